/*
 * Shows one player's nickname and head image in a chapter rank list. Null info logs and blanks the
 * name, and an empty nickname shows a fixed placeholder.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Deploy;
using CommonProto;
using PkgRes;

namespace brivetor
{
    public class RankChapterUIListItem : MonoBehaviour
    {
        public Text playerName;                                         
        public GameObject playerIcon;
        public void SetRankUIListItem(PlayerLiteInfo playerInfo)
        {
            if(playerInfo == null)
            {
                Debug.LogError("RankUIListItem  ==  playerInfo is null!!!");
                playerName.text = String.Empty;
                return;
            }

            if (!String.IsNullOrEmpty(playerInfo.Nick))
            {
                playerName.text = playerInfo.Nick;
            }
            else
            {
                playerName.text = "未获取到";
            }

            // The head URL is set only if playerIcon carries a UI2dUserHead component, and it is
            // left unchanged when null info returns early above.
            UI2dUserHead curHead = playerIcon.GetComponent<UI2dUserHead>();
            if (curHead != null)
            {
                curHead.SetTextureUrl(playerInfo.Pic);
            }
        } 
    }
}
