/*
 * Base row for world ranking lists: it stores the row's rank info and rank type and keeps an
 * IsClear flag that SetRankInfo resets and ClearContent sets. Subclasses override both, call the
 * base first, and then fill or blank their own Text fields through SetTextContent, which logs
 * instead of throwing when a Text reference is missing.
 */
using UnityEngine;
using UnityEngine.UI;
using Deploy;
using CommonProto;
using PkgRes;

namespace brivetor
{
    public class BaseWorldRankUIListItem : MonoBehaviour
    {
        public RankInfo m_rankInfo = null;
        [HideInInspector]
        public RankType m_rankType = RankType.Null;

        [SerializeField]
        private bool m_isClear = false;
        public bool IsClear
        {
            get { return m_isClear; }
        }

        private void Awake()
        {

        }

        public virtual void SetRankInfo(RankInfo rankInfo, RankType rankType)
        {
            m_rankInfo = rankInfo;
            m_rankType = rankType;
            m_isClear = false;
        }

        public virtual void ClearContent()
        {
            m_isClear = true;
        }

        private void OnDestroy()
        {

        }

        public void RegisterDelegates()
        {

        }

        public void UnRegisterDelegates()
        {

        }

        protected void SetTextContent(Text go, string content)
        {
            if (go != null)
            {
                go.text = content;
            }
            else
            {
                Debug.LogError("[ExplorRankUIListItem] Text is null,content:" + content);
            }
        }
    }
}
