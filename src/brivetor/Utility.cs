using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    /// <summary>
    /// Helpers shared by the UI, data stores and the update flow.
    /// </summary>
    public static class Utility
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private const string RandChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
        private static System.Random m_Random = new System.Random();

        /// <summary>
        /// Null-safe SetActive that skips objects already in the asked state.
        /// </summary>
        public static void CustomSetActive(this GameObject go, bool bActive)
        {
            if (go != null && go.activeSelf != bActive)
            {
                go.SetActive(bActive);
            }
        }

        /// <summary>
        /// Text of the TextConf row with this id; empty while the table is not loaded or has no
        /// such row.
        /// </summary>
        public static string GetTextConfigStringByID(int id)
        {
            DataConfigTable<PkgRes.TextConfList, PkgRes.TextConf, int> table = DataConfigMgr.Instance.TextListconfig;
            PkgRes.TextConf conf = table != null ? table.GetDataByKey(id) : null;
            return conf != null ? conf.Text : string.Empty;
        }

        /// <summary>
        /// Breadth-first search of the whole subtree below parent; the nearest match wins.
        /// </summary>
        public static Transform FindDeepChild(Transform parent, string name)
        {
            Queue<Transform> queue = new Queue<Transform>();
            queue.Enqueue(parent);
            while (queue.Count > 0)
            {
                Transform t = queue.Dequeue();
                for (int i = 0; i < t.childCount; i++)
                {
                    Transform child = t.GetChild(i);
                    if (child.name == name)
                    {
                        return child;
                    }
                    queue.Enqueue(child);
                }
            }
            return null;
        }

        /// <summary>
        /// Milliseconds since 1970-01-01 UTC; a time of unspecified kind counts as local.
        /// </summary>
        public static long toTimeStamp(DateTime time)
        {
            return (long)(time.ToUniversalTime() - UnixEpoch).TotalMilliseconds;
        }

        /// <summary>
        /// Local time of a server timestamp in seconds since 1970-01-01 UTC.
        /// </summary>
        public static DateTime UtcTime2Local(long timestamp)
        {
            return UnixEpoch.AddSeconds(timestamp).ToLocalTime();
        }

        public static T GetAddComponent<T>(GameObject go) where T : Component
        {
            T component = go.GetComponent<T>();
            if (component == null)
            {
                component = go.AddComponent<T>();
            }
            return component;
        }

        public static GameObject Instantiate(GameObject prefab)
        {
            return UnityEngine.Object.Instantiate(prefab);
        }

        /// <summary>
        /// Null when no prefab is found at path (under Resources).
        /// </summary>
        public static GameObject InstantiateFromResource(string path)
        {
            GameObject prefab = Resources.Load(path) as GameObject;
            return prefab != null ? Instantiate(prefab) : null;
        }

        /// <summary>
        /// Cuts str to at most maxLength wide characters and marks the cut with "...". The width
        /// is counted in characters of widthChar's class: a full-width character counts 1 when
        /// widthChar is full-width and 2 otherwise, a half-width character half of that.
        /// </summary>
        public static string NormalStringLength(Font font, string str, int maxLength, char widthChar = 'a')
        {
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }
            float unit = IsFullWidth(widthChar) ? 1f : 0.5f;
            float width = 0f;
            for (int i = 0; i < str.Length; i++)
            {
                width += (IsFullWidth(str[i]) ? 1f : 0.5f) / unit;
                if (width > maxLength)
                {
                    return str.Substring(0, i) + "...";
                }
            }
            return str;
        }

        private static bool IsFullWidth(char c)
        {
            return c > 0xff;
        }

        public static void SetImageSprite(this Image image, Sprite sprite, Material material = null)
        {
            if (image == null)
            {
                return;
            }
            image.sprite = sprite;
            if (material != null)
            {
                image.material = material;
            }
        }

        public static void ResetImageSprite(Image image)
        {
            if (image != null)
            {
                image.sprite = null;
            }
        }

        /// <summary>
        /// Shows replaceImage's sprite and color in image; an alpha of 0 or more replaces the
        /// color's alpha, a negative one keeps replaceImage's.
        /// </summary>
        public static void SetReplaceImage(Image image, Image replaceImage, float alpha = 1f)
        {
            image.sprite = replaceImage.sprite;
            Color color = replaceImage.color;
            if (alpha >= 0f)
            {
                color.a = alpha;
            }
            image.color = color;
        }

        /// <summary>
        /// Explicit navigation of selectable; null neighbours are left without a target.
        /// </summary>
        public static void SetNavigation(Selectable selectable, Selectable up, Selectable down, Selectable left, Selectable right = null)
        {
            if (selectable == null)
            {
                return;
            }
            Navigation navigation = new Navigation();
            navigation.mode = Navigation.Mode.Explicit;
            navigation.selectOnUp = up;
            navigation.selectOnDown = down;
            navigation.selectOnLeft = left;
            navigation.selectOnRight = right;
            selectable.navigation = navigation;
        }

        /// <summary>
        /// Fills the parent: anchors at the corners, no offsets, unit scale.
        /// </summary>
        public static void SetRectTransformDefaultStretch(RectTransform rt)
        {
            if (rt == null)
            {
                return;
            }
            rt.anchorMin = Vector2.zero;
            rt.anchorMax = Vector2.one;
            rt.offsetMin = Vector2.zero;
            rt.offsetMax = Vector2.zero;
            rt.localScale = Vector3.one;
        }

        public static void SetRectTransformPos(GameObject go, Vector3 pos)
        {
            go.transform.localPosition = pos;
        }

        public static void SetRectTransformPos3D(GameObject go, Vector3 pos)
        {
            RectTransform rt = go.transform as RectTransform;
            rt.anchoredPosition = new Vector2(pos.x, pos.y);
            Vector3 local = rt.localPosition;
            local.z = pos.z;
            rt.localPosition = local;
        }

        public static void SetRectTransformSize(GameObject go, Vector2 size)
        {
            RectTransform rt = go.transform as RectTransform;
            rt.sizeDelta = size;
        }

        /// <summary>
        /// Fades rt and everything below it to alpha over time; depth counts the nodes visited.
        /// </summary>
        public static void alphaRecrusive(RectTransform rt, float alpha, float time, ref int depth)
        {
            if (rt == null)
            {
                return;
            }
            depth++;
            LeanTween.alpha(rt, alpha, time);
            for (int i = 0; i < rt.childCount; i++)
            {
                alphaRecrusive(rt.GetChild(i) as RectTransform, alpha, time, ref depth);
            }
        }

        /// <summary>
        /// Random letters and digits, e.g. RandStr(4) gives "x7Qa".
        /// </summary>
        public static string RandStr(int length)
        {
            StringBuilder sb = new StringBuilder(length);
            for (int i = 0; i < length; i++)
            {
                sb.Append(RandChars[m_Random.Next(RandChars.Length)]);
            }
            return sb.ToString();
        }

        public static bool IsHttpRes(string url)
        {
            return url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
        }

        public static byte[] StringToUTF8Bytes(string str)
        {
            return Encoding.UTF8.GetBytes(str);
        }

        public static void StringToUTF8Bytes(string str, ref byte[] content)
        {
            content = Encoding.UTF8.GetBytes(str);
        }

        public static string UTF8BytesToString(byte[] bytes)
        {
            return Encoding.UTF8.GetString(bytes);
        }

        public static string GetDocumentPath()
        {
            return Application.persistentDataPath;
        }

        /// <summary>
        /// Deletes the files with extension ext (no dot) directly in path.
        /// </summary>
        public static void DeleteFile(string path, string ext)
        {
            if (!Directory.Exists(path))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(path, "*." + ext))
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Keeps the revision number that starts the text, e.g. "1234\n..." sets 1234.
        /// </summary>
        public static void DealSVNVersion(string version)
        {
            int len = 0;
            while (len < version.Length && char.IsDigit(version[len]))
            {
                len++;
            }
            if (len > 0)
            {
                GameVersionDefine.SvnVersion = ulong.Parse(version.Substring(0, len));
            }
        }
    }
}
