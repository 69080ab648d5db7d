/*
 * Reconnect check that returns false on every path; when the net state says it is not in network
 * mode, it reads the current account info first.
 */
using UnityEngine;
using Apollo;

namespace brivetor
{
    public static class LoginUtil
    {
        // 检测是否能断线重连
        public static bool IsChangeToNoNetLogin(bool checkplatform = false)
        {
            if (!NetStateMgr.Instance.IsNetMode)
            {
                ApolloAccountInfo curUserInfo = ApolloWrapper.Login.GetAccountInfo();
                if (curUserInfo == null)
                {
                    return false;
                }
            }
            return false;
        }
    }
}
