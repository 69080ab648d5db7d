/*
 * Keeps sprites as child GameObjects, each named after its sprite and carrying a SpriteRenderer,
 * and finds a sprite again by looking up the child with that name; a missing child or renderer
 * gives null.
 */
using UnityEngine;

public class AtlasMap : MonoBehaviour
{
    public AtlasMap()
    { }

    public Sprite GetSpriteByName(string name)
    {
        Transform tfm = transform.Find(name);
        if (tfm)
        {
            SpriteRenderer spr = tfm.GetComponent<SpriteRenderer>();
            if (spr != null)
            {
                return spr.sprite;
            }
        }
        return null;
    }

    public void AddSprite(Sprite sp)
    {
        GameObject node = new GameObject();
        node.name = sp.name;
        SpriteRenderer spr = node.AddComponent<SpriteRenderer>();
        spr.sprite = sp;
        node.transform.SetParent(this.transform);
    }
}
