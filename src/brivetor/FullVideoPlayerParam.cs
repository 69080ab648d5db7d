/*
 * Carries the title and video URL handed to FullVideoPlayerUIController.
 */
namespace brivetor
{
    public class FullVideoPlayerParam
    {
        public string Title;
        public string Url;

        public FullVideoPlayerParam(string title, string url)
        {
            Title = title;
            Url = url;
        }
    }
}
