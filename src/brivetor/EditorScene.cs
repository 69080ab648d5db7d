/*
 * Editor scene that initialises ApolloWrapper, starts the pre-framework with InitStart as its
 * callback, then runs BaseScene's Init.
 */
using UnityEngine;
using System;
using System.Runtime;

namespace brivetor
{
public class EditorScene : BaseScene<StoryLineEditorUIScene>
{
    public static StoryLineEditorUIScene m_editorUIScence = null;
    protected override void Init()
    {
        ApolloWrapper.Init();
        ApolloWrapper.Notice.GetBeforeNoticeDataForResourceUpate();
        GameFramework.InitPreframework(InitStart);
        // This runs as soon as InitPreframework returns, not inside its callback as in LoginScene.
        base.Init();
    }

 

    private void InitStart()
    {
        // The static field makes the first callback create the editor UI scene, and every later
        // instance reuses it.
        if (EditorScene.m_editorUIScence == null)
        {
            EditorScene.m_editorUIScence = Activator.CreateInstance(typeof(StoryLineEditorUIScene)) as StoryLineEditorUIScene;
            EditorScene.m_editorUIScence.Init();
        }
    }

    protected override void UnInit()
    {
       base.UnInit();
    }
}
}
