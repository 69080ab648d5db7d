/*
 * Turns QTE (quick-time event) entries from the JSON files under the streaming-assets folder into
 * ready-to-use QTEInfo values, and keeps a list of script entries to pick from by index or at
 * random. The constructor reads QTEScript.json once and fills the script list. GetQTEInfo loads
 * qte.json the first time it is needed and keeps the parsed dictionary for later calls. For each
 * id it then copies the entry's type, shake flag, sounds and the settings of one interaction kind
 * into a QTEInfo. Editor pixel positions are divided by 1280 and 720 and flipped vertically along
 * the way.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using System.Reflection;
/// <summary>
/// 战斗操作信息
/// </summary>
public class QTEDataStore : brivetor.DataStore
{
    public enum QTEType
    {
        /// <summary>
        /// GetQTEInfo returns this type when the id is not in the loaded data; ResourceName gives
        /// an empty string for it.
        /// </summary>
        QTE_NONE = -1,
        /// <summary>
        /// 点击
        /// </summary>
        QTE_PRESS = 0,
        /// <summary>
        /// 长按
        /// </summary>
        QTE_LONGPRESS = 1,
        /// <summary>
        /// 滑动
        /// </summary>
        QTE_SLIDE = 2,
        /// <summary>
        /// 选项
        /// </summary>
        QTE_OPTIONS = 3,
    }

    public struct QTEInfo
    {
        public QTEInfo(QTEType type)
        {
            // Clearing the whole struct first leaves image null, since no later line of this
            // constructor sets it. Both lists are created fresh here, so use this constructor
            // rather than the default one if the lists will be filled.
            this = new QTEInfo();
            this.type = type;
            this.button_pos = Vector2.zero;
            this.content_pos = Vector2.zero;
            this.content_angle = 0;
            this.content = string.Empty;
            this.press_duration = 0;
            this.target_button_pos = Vector2.zero;
            this.audio_arr = new List<string>();
            this.buttons = new List<QTEButtonInfo>();
            this.Shake = false;
        }

        public QTEType type;
        /// <summary>
        /// (左下归一化坐标)
        /// </summary>
        public Vector2 button_pos;
        /// <summary>
        /// (左下归一化坐标)
        /// </summary>
        public Vector2 content_pos;
        public float content_angle;
        /// <summary>
        /// Angle in degrees from button_pos to target_button_pos, from Atan2 so it lies in
        /// -180..180. For example, from (0.2, 0.5) to (0.2, 0.8) the direction is (0, 0.3), which
        /// gives 90.
        /// </summary>
        public float ArrowAngle
        {
            get
            {
                Vector2 dir = this.target_button_pos - this.button_pos;
                float angle = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg;
                return angle;
            }
        }
        public string content;
        public string image;
        public bool Shake;
        /// <summary>
        /// 按住时间
        /// </summary>
        public float press_duration;
        /// <summary>
        /// 滑动目的按钮坐标
        /// </summary>
        public Vector2 target_button_pos;
        /// <summary>
        /// 播放音效列表
        /// </summary>
        public List<string> audio_arr;
        /// <summary>
        /// 选项按钮
        /// </summary>
        public List<QTEButtonInfo> buttons;
        /// <summary>
        /// Name of the resource for each type; any other value, QTE_NONE included, gives an empty
        /// string.
        /// </summary>
        public string ResourceName
        {
            get
            {
                switch (this.type)
                {
                    case QTEType.QTE_LONGPRESS:
                        return "QTELongPress";
                    case QTEType.QTE_PRESS:
                        return "QTEPress";
                    case QTEType.QTE_SLIDE:
                        return "QTESlide";
                    case QTEType.QTE_OPTIONS:
                        return "QTEOptions";
                    default:
                        return string.Empty;
                }
            }
        }



    }

    /// <summary>
    /// GetQTEInfo stores x and width as fractions of 1280 and y and height as fractions of 720,
    /// with y measured from the bottom.
    /// </summary>
    public struct QTEButtonInfo
    {
        public float x;
        public float y;
        public float width;
        public float height;
        public string image;
    }

    /// <summary>
    /// Size of the editor canvas that QTE positions are written in; every position read from
    /// qte.json is divided by these.
    /// </summary>
    private const int EDITOR_WIDTH = 1280;
    private const int EDITOR_HEIGHT = 720;

    /// <summary>
    /// Parsed qte.json, loaded on first use. If parsing gives null it stays null, so the next call
    /// loads the file again.
    /// </summary>
    private Dictionary<string, object> _dictionary;
    private List<QTEScriptData> _tipsList = new List<QTEScriptData>();

    public struct QTEScriptData
    {
        public string script;
        public QTEScriptData(string v1)
        {
            this = new QTEScriptData();
            this.script = v1;
        }
    }
    public QTEDataStore() : base((int)brivetor.DataStoreTags.QTEDataStore)
    {
        // A missing file leaves _tipsList empty.
        string scriptJson = brivetor.ResourcesMgr.StreamingAssetPath + "/JsonData/QTEScript.json";
        if (!File.Exists(scriptJson))
        {
            return;
        }
        StreamReader sr = new StreamReader(scriptJson);
        string fileStr = sr.ReadToEnd();
        sr.Close();
        var json = MiniJSON.Json.Deserialize(fileStr) as Dictionary<string, System.Object>;
        // The top-level keys are read as "0", "1", … up to the entry count minus one, so the file
        // must number its entries that way; each entry needs a "script" string.
        for (int i = 0; i < json.Count; i++)
        {
            var dataList = json[i.ToString()];
            var dataDict = dataList as Dictionary<string, System.Object>;
            _tipsList.Add(new QTEScriptData(dataDict["script"] as string));
        }
    }

    public override void ReLogin()
    {
    }

    public QTEScriptData GetScript(int index)
    {
        // An index past the end falls back to the last entry; e.g. with 3 scripts, index 7 returns
        // entry 2.
        index = index < _tipsList.Count ? index : _tipsList.Count - 1;
        return _tipsList[index];
    }

    public QTEScriptData RandomScript
    {
        get
        {
            // Range with int bounds excludes the upper bound, so every entry from 0 to Count-1 can
            // be chosen.
            int randomIndex = UnityEngine.Random.Range(0, _tipsList.Count);
            return _tipsList[randomIndex];
        }
    }


    public QTEInfo GetQTEInfo(string id)
    {
        QTEInfo qTEInfo = new QTEInfo(QTEType.QTE_NONE);
        // load json
        if (this._dictionary == null)
        {
            string json = brivetor.FileLoadUti.LoadJsonStr(brivetor.ResourcesMgr.StreamingAssetPath + "/JsonData/qte.json");
            this._dictionary = MiniJSON.Json.Deserialize(json) as Dictionary<string, object>;
        }
        object qteInfo;
        if (this._dictionary != null && this._dictionary.TryGetValue(id, out qteInfo))
        {
            var qte = qteInfo as Dictionary<string, object>;
            QTEType type = (QTEType)Convert.ToInt32(qte["type"]);
            qTEInfo.type = type;
            // A missing "shake" key means false; when present it must be a JSON boolean for the
            // cast to work.
            qTEInfo.Shake = qte.ContainsKey("shake") && (bool)qte["shake"];
            var audios = qte["audio_arr"] as List<object>;
            for (int i = 0; i < audios.Count; i++)
            {
                qTEInfo.audio_arr.Add(audios[i] as string);
            }
            Dictionary<string, object> qteData = null;
            string[] types = new string[]{
                "tap",
                "press",
                "slide",
                "buttons"
            };

            // Keys are checked in this order, and only the first one present is used; e.g. an
            // entry with both "press" and "buttons" gets only its press settings.
            foreach (var key in types)
            {
                if (qte.ContainsKey(key))
                {
                    if (key == "buttons")
                    {
                        var buttons = qte[key] as List<object>;

                        int i = buttons.Count;
                        qTEInfo.buttons.Clear();
                        // Buttons are read from last to first, so the Reverse after the loop puts
                        // them back in file order.
                        while (i-- > 0)
                        {
                            var data = buttons[i] as Dictionary<string, object>;
                            var info = new QTEButtonInfo();
                            info.image = data["image"] as string;
                            info.x = Convert.ToSingle(data["x"]) / EDITOR_WIDTH;
                            // The editor y grows downward; e.g. x = 640, y = 180 becomes (0.5,
                            // 0.75).
                            info.y = (EDITOR_HEIGHT - Convert.ToSingle(data["y"])) / EDITOR_HEIGHT;
                            info.width = Convert.ToSingle(data["width"]) / EDITOR_WIDTH;
                            info.height = Convert.ToSingle(data["height"]) / EDITOR_HEIGHT;
                            qTEInfo.buttons.Add(info);
                        }
                        qTEInfo.buttons.Reverse();
                    }
                    else
                    {
                        qteData = qte[key] as Dictionary<string, object>;
                    }
                    break;
                }
            }

            if (qteData != null)
            {

                // Only the names of the struct's public fields are taken here; values are written
                // straight to the local qTEInfo. A key in qteData that matches a field name but
                // has no case below is ignored.
                FieldInfo[] fs = qTEInfo.GetType().GetFields();
                foreach (FieldInfo field in fs)
                {
                    if (!qteData.ContainsKey(field.Name))
                    {
                        continue;
                    }
                    var value = qteData[field.Name];
                    switch (field.Name)
                    {
                        case "button_pos":
                            var buttonPos = value as Dictionary<string, object>;
                            qTEInfo.button_pos.x = Convert.ToSingle(buttonPos["x"]) / EDITOR_WIDTH;
                            qTEInfo.button_pos.y = (EDITOR_HEIGHT - Convert.ToSingle(buttonPos["y"])) / EDITOR_HEIGHT;
                            break;
                        case "content_pos":
                            var contentPos = value as Dictionary<string, object>;
                            qTEInfo.content_pos.x = Convert.ToSingle(contentPos["x"]) / EDITOR_WIDTH;
                            qTEInfo.content_pos.y = (EDITOR_HEIGHT - Convert.ToSingle(contentPos["y"])) / EDITOR_HEIGHT;
                            break;
                        case "target_button_pos":
                            var target = value as Dictionary<string, object>;
                            qTEInfo.target_button_pos.x = Convert.ToSingle(target["x"]) / EDITOR_WIDTH;
                            qTEInfo.target_button_pos.y = (EDITOR_HEIGHT - Convert.ToSingle(target["y"])) / EDITOR_HEIGHT;
                            break;
                        case "image":
                            qTEInfo.image = value as string;
                            // Everything from the first dot on is dropped; e.g. "arrow.png"
                            // becomes "arrow".
                            qTEInfo.image = qTEInfo.image.Split('.')[0];
                            break;
                        case "content_angle":
                            qTEInfo.content_angle = Convert.ToSingle(value);
                            break;
                        case "content":
                            qTEInfo.content = value as string;
                            break;
                        case "press_duration":
                            qTEInfo.press_duration = Convert.ToSingle(value);
                            break;
                    }
                }
            }
        }
        return qTEInfo;
    }
}
