/*
 * A UI Graphic that draws the recorded gesture as a ribbon mesh. OnPopulateMesh maps each stored
 * PointR back into local coordinates and drops points lying within 5 units of the last kept one.
 * It then appends, for each kept point, a copy pushed lineW along the path's normal, and joins
 * each centre point to its copy with two triangles per segment. The mapping depends on
 * UIScaler.scale.x and a 1334x750 reference layout.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using Recognizer.DTW;

public class GestureShowCS : Graphic
{
    /// <summary>
    /// Ribbon width: the offset edge lies this far to one side of the centre line, not centred on
    /// it.
    /// </summary>
    private float lineW = 10;
    //描绘路径
    List<Vector2> uList = new List<Vector2>();
    /// <summary>
    /// Assigned through SetList and read directly during play, so it must be set before the first
    /// mesh rebuild.
    /// </summary>
    ArrayList mList;
    protected override void OnPopulateMesh(VertexHelper vh)
    {
        // Outside play mode the list is never set, so the editor preview draws nothing.
        if (!Application.isPlaying)
        {
            return;
        }
        Color32 color32 = color;
        vh.Clear();
        int count = mList.Count;
        uList.Clear();
        // Screen extent beyond the scaled reference size; half of it is removed to centre the
        // stroke. Example: scale 1 and width 1434 give offsetX 100, so x shifts left by 50.
        float offsetY = Screen.height - 750 * UIScaler.scale.x;
        float offsetX = Screen.width - 1334 * UIScaler.scale.x;
        var old = Vector2.zero;
        for (int i = 0; i < count; i++)
        {
            var p = (PointR)mList[i];
            // Negation undoes the y flip applied when the point was recorded, then shifts down a
            // further 100 scaled units.
            float y = (float)(0 - p.Y - 100 * UIScaler.scale.x);
            float x = (float)p.X;
            if (offsetY > 0)
            {
                y = y - offsetY / 2;
            }
            if (offsetX > 0)
            {
                x = x - offsetX / 2;
            }
            var nick = new Vector2(x / UIScaler.scale.x, y / UIScaler.scale.x);
            if (i == 0)
            {
                uList.Add(nick);
                old = nick;
            }
            else
            {
                var len = (old - nick).magnitude;
                // Decimation: with a 5-unit threshold, short jittery moves add no vertices.
                if (len > 5f)
                {
                    uList.Add(nick);
                    old = nick;
                }
            }
        }
        // count is the number of centre points. The loop below appends count offset points after
        // them, so vertex count+i is the partner of centre vertex i.
        count = uList.Count;


        // 最后一个点没有方向感，就不画了
        for (int i = 0; i < count - 1; i++)
        {
            Vector2 c = uList[i];
            Vector2 n = uList[i + 1];
            Vector2 d = n - c;
            // Rotating the segment 90 degrees gives its normal.
            Vector2 down = new Vector2(-d.y, d.x);
            down = down.normalized;
            if (i == 0)
            {
                uList.Add(c + down * lineW);
            }
            // Interior points average the normals of both adjacent segments so joints bend
            // smoothly; the last point uses only its own segment.
            if (i < count - 2)
            {
                var nn = uList[i + 2];
                var nd = nn - n;
                var nDown = new Vector2(-nd.y, nd.x);
                nDown = nDown.normalized;
                down = (down + nDown) / 2;
                down = down.normalized;
            }
            uList.Add(n + down * lineW);
        }
        for (int i = 0; i < uList.Count; ++i)
        {
            var p = uList[i];
            vh.AddVert(
                new Vector3(p.x, p.y, 0),
                color32,
                new Vector2(0.0f, 0.0f)
            );
        }

        // Each segment forms a quad from centre points i and i+1 and their offsets; with fewer
        // than two points no triangles are added.
        for (int i = 0; i < count - 1; i++)
        {
            vh.AddTriangle(i, i + 1, count + i);
            vh.AddTriangle(count + i, i + 1, count + i + 1);
        }
    }

    public void SetDirty()
    {
        SetAllDirty();
    }

    public void SetList(ArrayList lst)
    {
        mList = lst;
    }
}
