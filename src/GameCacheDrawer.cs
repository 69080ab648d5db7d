/*
 * Draws a horizontal timeline of cached segments using LineRenderers cloned from a template. Init
 * spreads the segments across lineSumaryLength in proportion to their durations, centred on zero.
 * Each run of consecutive available segments becomes its own line, and earlier clones are reused
 * before new ones are made. Drawing stops at the first unavailable segment that ends past
 * currentTimePercentage.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameCacheDrawer : MonoBehaviour
{
    public LineRenderer template;
    public LineRenderer bg;
    /// <summary>
    /// Total x span of the timeline in local units; the line runs from minus half to plus half of
    /// this value.
    /// </summary>
    public float lineSumaryLength = 800;


    private List<LineRenderer> lineRenderers = new List<LineRenderer>();

	public GameCacheDrawer()
	{
	}

    LineRenderer CurrentLineRenderer
    {
        get
        {
            // Returns the last enabled renderer, or null when none is enabled, which is the state
            // right after Init resets them.
            int i = lineRenderers.Count;
            while (i-- > 0)
            {
                if (lineRenderers[i].enabled == true)
                    return lineRenderers[i];
            }
            return null;
        }
    }

    // Use this for initialization
    void Start()
    {
        template.gameObject.SetActive(false);
        bg.endWidth = bg.startWidth = template.endWidth = template.startWidth = 0.05f;
    }

    // Update is called once per frame
    void Update()
    {
    
    }

    /// <summary>
    /// caches_available must have at least as many entries as caches; an empty caches list draws
    /// nothing.
    /// </summary>
    public void Init(List<float> caches, List<bool> caches_available, float currentTimePercentage)
    {
        int i = caches.Count;
        float totalTime = 0;
        while (i-- > 0)
        {
            totalTime += caches[i];
        }

        // Every renderer is emptied and disabled before redrawing, so no stale line survives from
        // a longer earlier call.
        i = lineRenderers.Count;
        while (i-- > 0)
        {
            lineRenderers[i].positionCount = 0;
            lineRenderers[i].enabled = false;
        }

        Vector3 v3 = Vector3.zero;
        Vector3 lastV3 = Vector3.zero;
        // Each segment advances x by its share of the length. Durations 2, 3 and 5 with length 800
        // put the segment ends at -240, 0 and 400.
        v3.x -= lineSumaryLength * 0.5f;
        bool lastAvailable = false;
        bool nowing = true;
        float now = 0;
        for (int j = 0; j < caches.Count; j++)
        {
            float curTime = caches[j];
            float curTimePercentage = curTime / totalTime;
            now += curTimePercentage;
            bool available = caches_available[j];
            v3.x += curTimePercentage * lineSumaryLength;

            if (available == true)
            {
                if (nowing == true)
                {
                    if (lastAvailable == false)
                    {
                        // With every renderer disabled, IndexOf(null) gives -1, so the first run
                        // reuses index 0, or adds a clone if the list is empty.
                        int index = lineRenderers.IndexOf(CurrentLineRenderer);
                        if (index + 1 < lineRenderers.Count)
                        {
                            lineRenderers[index + 1].enabled = true;
                        }
                        else
                        {
                            lineRenderers.Add(CloneObj(template.gameObject).GetComponent<LineRenderer>());
                        }

                        if (j == 0)
                        {
                            HandleFirstPosition();
                        }
                        else
                        {
                            // A run that starts mid-timeline begins at the previous segment's end
                            // point.
                            CurrentLineRenderer.positionCount += 1;
                            CurrentLineRenderer.SetPosition(CurrentLineRenderer.positionCount - 1, lastV3);
                        }
                    }

                    CurrentLineRenderer.positionCount += 1;
                    CurrentLineRenderer.SetPosition(CurrentLineRenderer.positionCount - 1, v3);
                }
            }
            else
            {
                // With currentTimePercentage 0.3 and availability true, false, true for the
                // durations above, the second segment ends at 0.5 and stops drawing. The third
                // segment is then skipped even though it is available.
                if (now > currentTimePercentage)
                {
                    nowing = false;
                }
            }

            lastAvailable = available;
            lastV3 = v3;
        }
    }


    void HandleFirstPosition()
    {
        CurrentLineRenderer.positionCount = 1;
        CurrentLineRenderer.SetPosition(0, new Vector3(-lineSumaryLength * 0.5f, 0, 0));
        CurrentLineRenderer.enabled = true;
    }

    GameObject CloneObj(GameObject tempObj)
    {
        GameObject obj = GameObject.Instantiate(tempObj) as GameObject;
        obj.SetActive(true);
        obj.transform.SetParent(tempObj.transform.parent, false);
        obj.transform.localScale = Vector3.one;
        obj.transform.localRotation = Quaternion.identity;
        obj.transform.localPosition = Vector3.zero;
        obj.GetComponent<LineRenderer>().positionCount = 0;
        return obj;
    }
}
