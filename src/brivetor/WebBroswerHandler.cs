/*
 * Opens the given URL through Unity's Application.OpenURL, adding no checks.
 */
using UnityEngine;

namespace brivetor
{
	public class WebBroswerHandler
	{
		public WebBroswerHandler()
		{
		}

        public void OpenWebBroswerWithUrl(string openUrl)
        {
            UnityEngine.Application.OpenURL(openUrl);
        }
	}
}
