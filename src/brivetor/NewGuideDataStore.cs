/*
 * Keeps the client's copy of per-type guide values, each a ulong keyed by Novice_Type, filled from
 * server notifications and emptied on relogin. SetNewGuideData either merges a partial
 * notification or replaces the whole map when IsAll is set, then raises a UI event. The text-tip
 * helpers read the NoviceTextTips value as a bit mask. CheckGuideValue tests one bit,
 * SetGuideValue sets a bit locally and sends the whole mask back to the server, and two fixed bits
 * are read directly.
 */
using UnityEngine;
using System.Collections.Generic;
using PkgRes;
using Deploy;

namespace brivetor
{
    public class NewGuideDataStore : DataStore
    {
        /// <summary>
        /// A type with no entry reads as 0 through GetNewGuideValue, so it behaves like a mask with
        /// no bits set.
        /// </summary>
        public Dictionary<Novice_Type, ulong> noviceDataMap = new Dictionary<Novice_Type, ulong>();
        public NewGuideDataStore() : base((int)DataStoreTags.NewGuideDataStore)
        {
        }
        public override void ReLogin()
        {
            noviceDataMap.Clear();
        }
        
        public ulong GetNewGuideValue(Novice_Type novice_Type)
        {
            if (noviceDataMap.ContainsKey(novice_Type))
            {
                return noviceDataMap[novice_Type];
            }

            return 0;
        }

        /// <summary>
        /// Overwrites rather than ORs, so a caller keeping a bit mask must merge the old value
        /// first, as SetGuideValue does.
        /// </summary>
        public void SetNewGuideValue(Novice_Type novice_Type, ulong value)
        {
            if (noviceDataMap.ContainsKey(novice_Type))
            {
                noviceDataMap[novice_Type] = value;
            }
            else
            {
                noviceDataMap.Add(novice_Type, value);
            }
        }

        public void SetNewGuideData(NoviceDataNtf ntf)
        {
            if (ntf != null)
            {
                // IsAll marks a full snapshot, so clearing first drops types the server no longer
                // sends. Without it, the received entries are merged into the existing map.
                if (ntf.IsAll)
                {
                    noviceDataMap.Clear();
                }

                Novice_Type novice_Type = Novice_Type.NoviceNull;
                foreach (var item in ntf.NoviceMap)
                {
                    // Keys arrive as integers and are cast straight to the enum, so values with no
                    // named member are stored as they are.
                    novice_Type = (Novice_Type) item.Key;
                    Debug.LogError("NoviceNtf====type=" + novice_Type + ",value=" + item.Value);
                    SetNewGuideValue(novice_Type, item.Value);
                }
                // Sent once for every non-null notification, whether it is full or partial.
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint) GameEventID.EVENT_NEWGUIDE_NTF_ALL);
            }
        }

        /// <summary>
        /// True while the tip's bit is still clear. For example, type 3 gives tar = 8, so a flag of
        /// 0b1000 returns false. C# takes a ulong shift count modulo 64, so type 64 would test bit
        /// 0.
        /// </summary>
        public bool CheckGuideValue(NewGuideTextTipsType type)
        {
            ulong flag = GetNewGuideValue(Novice_Type.NoviceTextTips);
            ulong tar= (ulong)1 << (int)type;
            return (flag & tar) == 0;
        }
        
        public void SetGuideValue(NewGuideTextTipsType type)
        {
            // The bit is set locally before the request, so CheckGuideValue sees it at once; the
            // full mask is then sent in a one-entry map under key 100.
            ulong flag = GetNewGuideValue(Novice_Type.NoviceTextTips);
            flag =  flag | ((ulong)1 << (int)type);
            SetNewGuideValue(Novice_Type.NoviceTextTips,flag);
            Dictionary<int, ulong> value = new Dictionary<int, ulong>
            {
                {100,flag}
            };
            GameNetHandler.Instance.NetWorkChannel.NoviceReq(value);
        }

        /// <summary>
        /// Reads bit 10 and returns true when it is set, the opposite sense from CheckGuideValue.
        /// </summary>
        public bool IsFirstChoiceOption()
        {
            ulong flag = GetNewGuideValue(Novice_Type.NoviceTextTips);
            ulong tar = (ulong)1 << 10;
            return (flag & tar) != 0;
        }
        
        /// <summary>
        /// Reads bit 11 in the same way, true when the bit is set.
        /// </summary>
        public bool IsFisrtStartGame()
        {
            ulong flag = GetNewGuideValue(Novice_Type.NoviceTextTips);
            ulong tar = (ulong)1 << 11;
            return (flag & tar) != 0;
        }
    }
}
