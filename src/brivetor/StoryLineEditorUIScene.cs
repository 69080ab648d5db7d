/*
 * Scene for the story line editor; InitUIScene creates its single window controller and keeps it
 * in the public field.
 */
namespace brivetor
{
    /// <summary>
    /// 故事线编辑器场景UI
    /// </summary>
    public class StoryLineEditorUIScene : UIScene
    {
        public StoryLineEditorUIController m_storyLineEditorUIController = null;

        public StoryLineEditorUIScene()
        {
        }

        protected override void InitUIScene()
        {
            m_storyLineEditorUIController = CreateWindowController<StoryLineEditorUIController>();
        }
    }
}
