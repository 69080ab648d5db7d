/*
 * Fills one important event entry: text and picture come from the config found by the event's Id,
 * and the gray state hides the title and shows the mask.
 */
using Deploy;
using PkgRes;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class ImportEventUIItem : MonoBehaviour
    {
        public Text TextTitle;
        public Image ImgPic;

        public GameObject ObjTitle;
        public Image Mask;
        public void Refresh(ImportantEventInfo data)
        {
            ImportantEventConf config = DataConfigMgr.Instance.ImportantEventConfig.GetDataByKey(data.Id);
            // With no config the text and picture keep their previous values, but the gray state
            // is still applied.
            if (config != null)
            {
                TextTitle.text = config.EventDesc;
                ImgPic.sprite = SpriteExtensions.GetSpriteByTypeAndName("ImportEvent", config.Pic);
            }

            Utility.CustomSetActive(ObjTitle, !(data.State == IEState.IeGray));
            Utility.CustomSetActive(Mask.gameObject, data.State == IEState.IeGray);
        }
    }
}
