/*
 * Recolors every vertex of the sibling Text's mesh with a vertical two-color gradient. ModifyMesh
 * copies the vertices into a list, finds the lowest and highest y, then turns each vertex's height
 * into a 0 to 1 fraction and asks CenterColor for its color. The center field moves the height at
 * which the midway color sits.
 */
using System.Collections.Generic;
using UnityEngine;

using UnityEngine.UI;

[AddComponentMenu(

"UI/Effects/TextGradient")]

[RequireComponent(typeof(Text))]

public class UICustomTextGradient : BaseMeshEffect

{

public Color32 topColor = Color.white;//渐变开始颜色

public Color32 bottomColor = Color.black;//渐变结束颜色



[Range(0,1)]

public float center = 0.5f;//颜色中间值



//处理顶点

public override void ModifyMesh(VertexHelper vh)



{

if (!IsActive())

return;



int count = vh.currentVertCount;



if (count == 0)

return;



//用来存储顶点信息的缓存（List类型，保存的才是真正的顶点信息）

List<UIVertex> vertexsCacheList = new List<UIVertex>();

//遍历填充

for (int i = 0; i < count; i++)

{

UIVertex vertex = new UIVertex();

vh.PopulateUIVertex(ref vertex, i);

vertexsCacheList.Add(vertex);

}



float max = vertexsCacheList[0].position.y;//文本顶部

float min = vertexsCacheList[0].position.y;//文本底部



//遍历顶点，获取文本中的顶部和底部坐标
for (int i = 1; i < count; i++)

{

float y = vertexsCacheList[i].position.y;

if (y > max)

{

max = y;

}

else if (y < min)

{

min = y;

}

}



//文本高度

float height = max - min;



//遍历，赋颜色值

for (int i = 0; i < count; i++)

{

UIVertex uiVertex = vertexsCacheList[i];

// Fraction 0 is the bottom and 1 the top; for example min 0, max 20 and y 5 give 0.25.
Color32 color = CenterColor(bottomColor, topColor, (uiVertex.position.y - min) / height);

uiVertex.color = color;

vh.SetUIVertex(uiVertex, i);

}

}



Color32 CenterColor(Color32 bc, Color32 tc, float time)

{

//如果中间值等于0，直接返回开始颜色

if (center == 0)

return bc;



//如果中间值等于1，直接返回结束颜色

if (center == 1)

return tc;



//获取开始和结束颜色之间的中间颜色

Color32 centerColor = Color32.Lerp(bottomColor, topColor, 0.5f);



Color32 color = tc;



//文本坐标百分比小于center，则显示bc和centerColor的渐变，反之显示centerColor和tc的渐变

if (time < center)

{

// With center 0.5 and time 0.25 this lerps from bottom to the midway color at 0.5.
color = Color32.Lerp(bottomColor, centerColor, time / center);

}

else

{

// The span above center is rescaled to 0 to 1; for example center 0.5 and time 0.75 give 0.25 /
// 0.5 = 0.5.
color = Color32.Lerp(centerColor, topColor, (time - center) / (1 - center));

}



return color;

}

}
