using System.Collections.Generic;
using UnityEngine;

namespace brivetor
{
    public static class SpriteExtensions
    {
        private static Dictionary<string, AtlasMap> m_Atlases = new Dictionary<string, AtlasMap>();

        /// <summary>
        /// Sprite name from the atlas prefab Atlas/&lt;type&gt; (an AtlasMap); null when either is
        /// missing. Atlases stay loaded once found.
        /// </summary>
        public static Sprite GetSpriteByTypeAndName(this string type, string name)
        {
            AtlasMap atlas;
            if (!m_Atlases.TryGetValue(type, out atlas) || atlas == null)
            {
                GameObject go = Resources.Load(V.S.ResPathAtlas + type) as GameObject;
                atlas = go != null ? go.GetComponent<AtlasMap>() : null;
                if (atlas == null)
                {
                    return null;
                }
                m_Atlases[type] = atlas;
            }
            return atlas.GetSpriteByName(name);
        }
    }
}
