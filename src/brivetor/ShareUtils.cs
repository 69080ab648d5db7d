/*
 * Share helpers: DataStore finds or binds the share data store on every access, and the scene
 * conversion returns the Apollo Session scene for every input, including Zone and None.
 */
using UnityEngine;

namespace brivetor
{
    public static class ShareUtils
    {
        public static ShareDataStore DataStore
        {
            get
            {
                return ClientDataStoreManger.Instance.FindOrBindDataStore<ShareDataStore>();
            }
        }

        public enum ShareSceneType
        {
            None = -1,
            Session = 1, //聊天
            Zone = 2,    //朋友圈
        }

        public static Apollo.ApolloShareScene ShareSceneType2ApolloShareScene(ShareSceneType shareSceneType)
        {
            return Apollo.ApolloShareScene.Session;
        }
    }
}
