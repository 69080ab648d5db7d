/*
 * Reads raw bytes and JSON text through AndroidLoad, and maps JSON text to typed objects with
 * LitJson.
 */
using UnityEngine;
using LitJson;




namespace brivetor
{
    // 文件加载工具类
    public class FileLoadUti
    {
        public FileLoadUti()
        {

        }

        public byte[] LoadBytes(string path)
        {
            // Only LoadBytes prefixes streamingAssetsPath. The JSON methods pass the path to
            // AndroidLoad unchanged.
            path = Application.streamingAssetsPath + "/" + path;
            return AndroidLoad.Load(path);
        }

        public static T LoadJson<T>(string path)
        {
            string jsonStr = FileLoadUti.LoadJsonStr(path);
            return LitJson.JsonMapper.ToObject<T>(jsonStr);
        }

        public static string LoadJsonStr(string path)
        {
            string jsonStr =string.Empty;
            jsonStr = AndroidLoad.LoadText(path);
            return jsonStr;
        }
    }
}
