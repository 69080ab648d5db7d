/*
 * Draws and maintains a polyline from an anchor on one story block to an anchor on another,
 * rendered through a UILineRenderer found among its children. Link(from, to) registers the line in
 * the left block's OutLine and the right block's InLine and records one angle per segment. SetData
 * then loads saved points, resolves both anchor transforms and snaps the first and last points
 * onto them in this object's local space. Points and Angles are kept in parallel, and curAngles
 * holds the last applied angles so edits to Angles can be detected. NormAngle snaps the angles to
 * right angles and moves interior points to match, while SetState drives colour and, for lines
 * into small blocks, visibility.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

namespace brivetor
{
	public class BlockLine : MonoBehaviour {

        /// <summary>
        /// Chooses how ChangePoints and ChangeAngle treat an edited point: Single leaves the other
        /// points alone, Association shifts every later point by the same offset.
        /// </summary>
        public enum ChangePointType
        {
            Single,         //连接的某节点时，单独修改这个节点
            Association     //连接的某节点时，以拖拽这个节点为准调整整个线
        }

        [Header("直线左边连接点的类型")]
        public AchorType LeftAchorType;                  //直线左边连接点的类型
        [Header("直线右边连接点的类型")]
        public AchorType RightAchorType;                 //直线右边连接点的类型
        [Header("左边的Block")]
        public StoryBlockData LeftBlock;                     //直线左边的block
        [Header("右边的Block")]
        public StoryBlockData RightBlock;                    //直线右边的block
        /// <summary>
        /// Polyline vertices in this object's local space; once Link() has run, index 0 sits on the
        /// left anchor and the last index on the right anchor.
        /// </summary>
        [SerializeField]
        [Header("组成线段的点")]
        Vector2[] m_points;
        /// <summary>
        /// Normally Points.Length - 1 entries, one per segment; a segment pointing right reads 360
        /// rather than 0 because of how Angle_360 treats a zero cross product.
        /// </summary>
        [SerializeField]
        [Header("线段和x轴的夹角，顺时针")]
        public float[] Angles;                 //线段和x轴的夹角，顺时针
        [Header("修改点坐标的方式")]
        public ChangePointType ChangeType;
        /// <summary>
        /// Angles as last computed or applied; AngleEqual compares it with Angles to detect edits,
        /// and DeepCopy seeds it from the source's Angles.
        /// </summary>
        private float[] curAngles;              //线段和x轴的实际夹角，顺时针
        private UILineRenderer _lineRenderer;
        /// <summary>
        /// Anchor types for which leftAchor and rightAchor were last resolved, letting
        /// TryChangeAchor skip the lookup when nothing has changed.
        /// </summary>
        private AchorType  lastLeftAchorType;
        private AchorType  lastRightAchorType;
        /// <summary>
        /// Anchor transforms whose world positions become the line's end points in Link().
        /// </summary>
        private Transform leftAchor;
        private Transform rightAchor;

        [Header("状态")]
        public BlockState State = BlockState.Finished;
        [Header("激活但未完成状态颜色")]
        public Color UndoneColor = new Color(150 / 255f, 150 / 255f, 150 / 255f, 1);
        [Header("完成状态颜色")]
        public Color FinishedColor = new Color(255/255f,255/255f,255/255f,1);
        [Header("线段粗细")]
        public float LineThickness = 3f;
        /// <summary>
        /// Set from saved line data; in SetState it decides whether the line shows for unlocked
        /// states or only for Lock.
        /// </summary>
        bool isActiveLine = true;

        /// <summary>
        /// Snap targets for NormAngle; 360 is listed as well as 0, so angles near 360 snap up
        /// instead of jumping to 0.
        /// </summary>
        public float[] nromAngles = new float[] { 0, 90, 180, 270,360 };
        /// <summary>
        /// IsParallel compares this with a difference in radians, so it is about 5.7 degrees.
        /// </summary>
        private float parallelThreshold = 0.1f;       //判断平行的阈值

        /// <summary>
        /// Copies another line's data into this one and then takes its place in the two blocks'
        /// line lists. The point and angle arrays are rebuilt through List copies, so the two lines
        /// don't share arrays, but the block references are shared. A null source returns with no
        /// change. The source arrays and both blocks must be non-null, or the List constructor or
        /// the list walk throws. Every entry equal to the source is replaced, so the blocks end up
        /// referencing this object instead.
        /// </summary>
        public void DeepCopy(BlockLine sourceData)
        {
            if(sourceData == null)
            {
                return;
            }

            this.State = sourceData.State;
            this.LeftAchorType = sourceData.LeftAchorType;
            this.RightAchorType = sourceData.RightAchorType;
            this.LeftBlock = sourceData.LeftBlock;
            this.RightBlock = sourceData.RightBlock;

            List<Vector2> pointsList = new List<Vector2>(sourceData.m_points);
            this.m_points = pointsList.ToArray();
            List<float> angleList = new List<float>(sourceData.Angles);
            this.Angles = angleList.ToArray();
            List<float> curAngleList = new List<float>(sourceData.Angles);
            this.curAngles = curAngleList.ToArray();

            this.gameObject.name = sourceData.gameObject.name;

            //将左右Block指向旧数据的Line都替换成新的子类Line
            for (int i = 0, count = this.LeftBlock.OutLine.Count; i < count; i++)
            {
                if (this.LeftBlock.OutLine[i] == sourceData)
                {
                    this.LeftBlock.OutLine[i] = this;
                }
            }
            for (int i = 0, count = this.RightBlock.InLine.Count; i < count; i++)
            {
                if (this.RightBlock.InLine[i] == sourceData)
                {
                    this.RightBlock.InLine[i] = this;
                }
            }

        }


        /// <summary>
        /// Detaches the line from both blocks through their RemoveLine, then clears both
        /// references, so a second call no longer touches the blocks.
        /// </summary>
        public void Remove()
        {
            if(LeftBlock!=null)
            {
                LeftBlock.RemoveLine(this);
            }
            if(RightBlock!=null)
            {
                RightBlock.RemoveLine(this);
            }
            LeftBlock = RightBlock = null;
        }

        #region 获取属性
        /// <summary>
        /// The setter stores the given array itself, not a copy, so later writes to that array,
        /// such as those in RefreshPosByNormAngle, change the line's points directly; setting it
        /// does not redraw.
        /// </summary>
        public Vector2[] Points
        {
            set
            {
                if (m_points == value)
                {
                    return;
                }
                m_points = value;
            }

            get
            {
                return m_points;
            }
        }
        /// <summary>
        /// Found once among the children and cached for later calls.
        /// </summary>
        protected UILineRenderer lineRenderer
        {
            get
            {
                if (_lineRenderer == null)
                {
                    _lineRenderer = GetComponentInChildren<UILineRenderer>();
                }
                return _lineRenderer;
            }
        }
       
        #endregion

        #region 修改点方式1

        /// <summary>
        /// 修改节点坐标的方式
        /// </summary>
        void ChangePoints()
        {
            // In Association mode, each point that differs from the renderer's copy adds its
            // offset to a running bias, and that bias is added to every point after it. Example:
            // rendered (0,0),(10,0),(20,0) with point 1 edited to (10,5) gives a bias of (0,5)
            // from index 2 on, so the result is (0,0),(10,5),(20,5).
            if (ChangeType == ChangePointType.Association)
            {
                Vector2 bias = Vector2.zero;
                List<Vector2> curPoints = new List<Vector2>(lineRenderer.Points);
                for (int i = 0, count = m_points.Length; i < count; i++)
                {
                    Vector2 nBias = Vector2.zero;
                    if (curPoints.Count > i && !m_points[i].Equals(curPoints[i]))
                    {
                        nBias = m_points[i] - (Vector2)curPoints[i];
                    }
                    // The bias added here comes only from earlier indices; this point's own offset
                    // joins the bias afterwards, so it moves later points without moving this one
                    // twice.
                    m_points[i] += bias;
                    bias += nBias;
                }
            }

            List<Vector2> list = new List<Vector2>(m_points);
            // The renderer gets a copy, so later edits to m_points don't reach it and comparisons
            // against its points still show what changed.
            DrawLine(list.ToArray());
        }
        /// <summary>
        /// True only when both arrays have the same length and exactly equal entries;
        /// Vector2.Equals has no tolerance.
        /// </summary>
        bool PointsEqual()
        {
            if (m_points.Length != lineRenderer.Points.Length)
            {
                return false;
            }
            for (int i = 0, len = m_points.Length; i < len; i++)
            {
                if (!m_points[i].Equals(lineRenderer.Points[i]))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 修改点方式2
        /// <summary>
        /// Applies the same forward bias propagation as ChangePoints and redraws from a copy of
        /// m_points; Angles itself is not read.
        /// </summary>
        void ChangeAngle()
        {
            if (ChangeType == ChangePointType.Association)
            {
                Vector2 bias = Vector2.zero;
                List<Vector2> curPoints = new List<Vector2>(lineRenderer.Points);
                for (int i = 0, count = m_points.Length; i < count; i++)
                {
                    Vector2 nBias = Vector2.zero;
                    if (curPoints.Count > i && !m_points[i].Equals(curPoints[i]))
                    {
                        nBias = m_points[i] - (Vector2)curPoints[i];
                    }
                    m_points[i] += bias;
                    bias += nBias;
                }
            }
            List<Vector2> list = new List<Vector2>(m_points);
            DrawLine(list.ToArray());
        }
        /// <summary>
        /// On first use, while curAngles is null, both curAngles and Angles are filled from the
        /// rendered points and true is returned, so that call never reports a change. With fewer
        /// than two rendered points curAngles stays null and every call returns true. After that
        /// the two arrays are compared exactly, element by element.
        /// </summary>
        bool AngleEqual()
        {
            if(curAngles == null)
            {
                if(lineRenderer.Points.Length >= 2)
                {
                    List<float> angleList = new List<float>();
                    for (int i = 1; i < lineRenderer.Points.Length; i++)
                    {
                        Vector2 vec = lineRenderer.Points[i] - lineRenderer.Points[i - 1];
                        float ang = Angle_360(vec, Vector2.right);
                        angleList.Add(ang);
                    }
                    curAngles = angleList.ToArray();
                    Angles = angleList.ToArray();
                }
                
                return true;
            }
            if(Angles.Length != curAngles.Length)
            {
                return false;
            }
            for(int i = 0,len = Angles.Length;i < len; i++)
            {
                if(!Angles[i].Equals(curAngles[i]))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Recomputes one angle per segment from Points; with fewer than two points the result is
        /// empty. When requested, Angles gets its own array from a second ToArray, so editing it
        /// does not change curAngles.
        /// </summary>
        private void CaculateCurAngle(bool copyToAngles)
        {
            List<float> angleList = new List<float>();
            if (Points.Length >= 2)
            {
                for (int i = 1; i < Points.Length; i++)
                {
                    Vector2 vec = Points[i] - Points[i - 1];
                    float ang = Angle_360(vec, Vector2.right);
                    angleList.Add(ang);
                }
            }
            
            curAngles = angleList.ToArray();
            if (copyToAngles)
            {
                Angles = angleList.ToArray();
            }
        }
        /// <summary>
        /// Turns Unity's unsigned angle into a clockwise 0–360 value using the sign of the cross
        /// product's z, which is -from.y when to is Vector2.right. Example: (0,-1) gives z = 1 and
        /// returns 90; (0,1) gives z = -1 and returns 270; (1,0) gives z = 0 and returns 360.
        /// </summary>
        private float Angle_360( Vector3 from_, Vector3 to_ )
        {
            Vector3 v3 = Vector3.Cross( from_, to_ );
            if ( v3.z > 0 )
                return Vector3.Angle( from_, to_ );
            else
                return 360 - Vector3.Angle( from_, to_ );
        }

        /// <summary>
        /// 根据输入的顶点倾斜角度，计算顶点坐标，进而修改线
        /// 输入角度要和输入顶点数目一致
        /// </summary>
        void ChangePointsByAngle()
        {
            // Keeps the first point and every segment's length, and builds each next point by
            // rotating (length, 0) clockwise by Angles[i - 1] (about Vector3.back) and adding the
            // previous new point. Example: (0,0),(0,10) with Angles {90} becomes (0,0),(0,-10).
            // Angles needs at least Points.Length - 1 entries or the lookup throws
            // IndexOutOfRangeException.
            if(Points.Length >= 2)
            {
                List<Vector2> posList = new List<Vector2>();
                posList.Add(Points[0]);
                for (int i = 1; i < Points.Length; i++)
                {
                    Vector2 vec = Points[i] - Points[i - 1];
                    float len = vec.magnitude;
                    Vector3 res = Quaternion.AngleAxis(Angles[i - 1], Vector3.back) * new Vector2(len, 0f);
                    res += (Vector3)posList[i - 1];
                    posList.Add(res);
                }
                Points = posList.ToArray();
                DrawLine(posList.ToArray());
            }
            
            //重新赋值一次角度
            List<float> list = new List<float>(Angles);
            // curAngles now matches Angles, so AngleEqual reports no change until Angles is edited
            // again.
            curAngles = list.ToArray();
        }

        /// <summary>
        /// 固定某个顶点坐标，通过修改该顶点相邻的另一个坐标实现角度的目标值
        /// </summary>
        public void NormAngle( bool isForward = true )
        {
            //比较角度
            if(Angles.Length<Points.Length-1)
            {
                // When there are fewer angles than segments, Angles is rebuilt from the current
                // points before snapping, and the error is still logged.
                CaculateCurAngle(true);
                Debug.LogError("[RefreshPos] angle length less then pos length - 1!" + gameObject.name);
            }

            //处理角度值
            float[] newAngle = Angles.Clone() as float[];
            // Snapping writes into a copy, so Angles keeps its unsnapped values and only positions
            // are changed.
            for ( int i = 0; i < Angles.Length; i++ )
            {
                newAngle[i] = SelectNearAngle(Angles[i]);
            }

            //处理坐标值
            bool flag = RefreshPosByNormAngle(Points, newAngle, 0, Points.Length - 1, isForward );
            if(!flag)
            {
                Debug.LogError("RefreshPosByNormAngle error" + gameObject.name);
            }
        }

        /// <summary>
        /// 重设两个坐标，已达到目标角度
        /// </summary>
        public Vector2 ForceLineByAngle(Vector2 pos1,Vector2 pos2,float angle,bool modifyFirst = true)
        {
            // RefreshPosByNormAngle passes 360 minus a clockwise angle, which cos and sin read as
            // the same direction counter-clockwise. r is the projection of pos2 - pos1 onto that
            // unit direction. With modifyFirst true the result is pos2 projected onto the line
            // through pos1; otherwise it is pos1 projected onto the line through pos2. Example:
            // pos1 (0,0), pos2 (3,4), angle 0 gives r = 3 and returns (3,0) or (0,4).
            float angle1 = Angle2Radian(angle);
            Vector2 dir1 = new Vector2(Mathf.Cos(angle1),Mathf.Sin(angle1));
            Vector2 dir2 = pos2 - pos1;
            float r = Vector2.Dot(dir1, dir2);
            if(modifyFirst)
            {
                return pos1 + r * dir1;
            }
            else
            {
                return pos2 - r * dir1;
            }
        }

        /// <summary>
        /// 正向或逆向修改坐标值
        /// </summary>
        private bool RefreshPosByNormAngle( Vector2[] pos, float[] angle, int fromIndex,int endIndex, bool isForward = true )
        {
            // Works on the range fromIndex..endIndex and straightens one segment per recursion
            // until three points remain. A reversed or out-of-range range returns false; two
            // points or fewer succeed unchanged.
            if(fromIndex <= endIndex && endIndex < pos.Length)
            {
                if(endIndex - fromIndex > 2)
                {
                    if(isForward)
                    {
                        // Projects the next point onto the line through pos[fromIndex] at that
                        // segment's snapped angle, then narrows the range from the front.
                        pos[fromIndex + 1] = ForceLineByAngle(pos[fromIndex], pos[fromIndex + 1], 360 - angle[fromIndex]);
                        fromIndex++;
                    }
                    else
                    {
                        // Backward mirror: pos[endIndex] stays and the point before it is
                        // projected onto the line through it, then the range narrows from the
                        // back.
                        pos[endIndex - 1] = ForceLineByAngle(pos[endIndex],pos[endIndex - 1], 360 - angle[endIndex - 1],true);
                        endIndex--;
                    }
                    return RefreshPosByNormAngle(pos, angle, fromIndex, endIndex, isForward);
                }
                else if(endIndex - fromIndex == 2) // 三个坐标点求最后一个值
                {
                    Vector2 resPos;
                    // With three points left, the middle point goes where the first segment's line
                    // through the first point meets the second segment's line through the last
                    // point, so both snapped angles hold exactly. This reads Points, which is the
                    // same array as pos when called from NormAngle.
                    if (GetIntersection(Points[fromIndex],Angle2Radian( 360 - angle[fromIndex] ), Points[endIndex], Angle2Radian( 360 - angle[fromIndex + 1] ),out resPos))
                    {
                        pos[fromIndex + 1] = resPos;
                        return true;
                    }
                    else // 三个点平行，去掉中间点
                    {
                        // Parallel lines make the middle point redundant. It is removed from
                        // Points, Angles and the working angles together to keep one angle per
                        // segment, and the whole line is processed again forward from index 0,
                        // whatever direction was requested.
                        Points = RemoveArrayAtIndex(pos, fromIndex + 1);
                        Angles = RemoveArrayAtIndex(Angles, fromIndex + 1);
                        angle = RemoveArrayAtIndex(angle, fromIndex + 1);
                        return RefreshPosByNormAngle(Points,angle,0,Points.Length-1);
                    }
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns a new array without the element at index and leaves the input as it was; an
        /// index outside the array throws from List.RemoveAt.
        /// </summary>
        public T[] RemoveArrayAtIndex<T>(T[] arr,int index)
        {
            List<T> lst = new List<T>(arr);
            lst.RemoveAt(index);
            return lst.ToArray();
        }

        /// <summary>
        /// Degrees to radians; 90 gives about 1.5708.
        /// </summary>
        private float Angle2Radian( float angle )
        {
            return angle / 180 * 3.1415927f;
        }

        /// <summary>
        /// 计算两直线交点
        /// </summary>
        /// <param name="p1">第一条直线上一点</param>
        /// <param name="radian1">第一条直线的弧度</param>
        /// <param name="p2">第二条直线上一点</param>
        /// <param name="radian2">第二条直线的弧度</param>
        /// <param name="res">两直线交点</param>
        /// <returns>两条直线是否相交</returns>
        public bool GetIntersection( Vector2 p1, float radian1, Vector2 p2, float radian2 ,out Vector2 res)
        {
            // Writes each line as y = tan(radian)·x + b through its point and solves t1·x + b1 =
            // t2·x + b2. Example: (0,0) at 0 and (0,2) at π/4 give t1 = 0, b1 = 0, t2 = 1, b2 = 2,
            // so x = -2 and y = 0. When the lines are parallel, res is left at Vector2.zero.
            res = Vector2.zero;
            if ( IsParallel( radian1, radian2 ) )
                return false;
            float  t1 = Mathf.Tan( radian1 ),t2 = Mathf.Tan(radian2);
            float b1 = p1.y - t1 * p1.x;
            float b2 = p2.y - t2 * p2.x;
            res.x = ( b2 - b1 ) / ( t1 - t2 );
            res.y = t1 * res.x + b1;
            return true;
        }
        /// <summary>
        /// 判断两直线是否平行
        /// </summary>
        /// <param name="radian1">直线1弧度</param>
        /// <param name="radian2">直线2弧度</param>
        /// <returns>是否平行</returns>
        public  bool IsParallel( float radian1, float radian2 )
        {
            // The radian difference is reduced modulo π, so opposite directions count as parallel
            // too, and it must lie within parallelThreshold of 0 or π. Example: 0.05 and 3.1
            // differ by 3.05, above π - 0.1 ≈ 3.0416, so they are parallel.
            bool isParallel = false;
            float min = Mathf.Min( radian1, radian2 );
            float max = Mathf.Max( radian1, radian2 );
            float differ = ( max - min ) % Mathf.PI;
            if ( differ < parallelThreshold || differ > Mathf.PI - parallelThreshold )
            {
                isParallel = true;
            }
            return isParallel;
        }

        /// <summary>
        /// 给定一个角度，修正为最接近的目标角度
        /// </summary>
        /// <param name="inputAngle"></param>
        /// <returns></returns>
        private float SelectNearAngle(float inputAngle)
        {
            // Picks the nromAngles entry with the smallest absolute difference. The strict < keeps
            // the earlier entry on a tie, so 45 becomes 0 and 315 becomes 270. Inputs below 0 snap
            // to 0 and those above 360 snap to 360.
            float minAbs = float.MaxValue;
            float minAngle = 0;
            foreach (float angle in nromAngles)
            {
                float abs = Mathf.Abs( inputAngle - angle );
                if (abs < minAbs)
                {
                    minAbs = abs;
                    minAngle = angle;
                }
            }
            return minAngle;
        }
        #endregion

        /// <summary>
        /// Null blocks are logged and leave the line untouched. Otherwise anchor types come from
        /// the blocks' defaults, and the line is appended to from.OutLine and to.InLine, again on
        /// every call. Angles and curAngles are then rebuilt from the current Points, which must
        /// already be set.
        /// </summary>
        public void Link(StoryBlockData from,StoryBlockData to, bool isSmallUnactiveNode = false)
        {
            if(from == null || to == null)
            {
                Debug.LogError("StoryLine Link Error.");
                return;
            }
            LeftAchorType = from.GetDefaultRightAchorType();
            RightAchorType = to.GetDefaultLeftAchorType(isSmallUnactiveNode);
            from.OutLine.Add(this);
            to.InLine.Add(this);
            LeftBlock = from;
            RightBlock = to;
            CaculateCurAngle(true);
        }

        /// <summary>
        /// Looks anchor transforms up only when a type differs from the one last resolved, then
        /// stores the new types, so repeated calls do no lookups.
        /// </summary>
        void TryChangeAchor()
        {
            if(LeftBlock == null || RightBlock == null)
            {
                Debug.LogError("[BlockLine] TryChangeAchor() error, block is null");
                return;
            }
            if(lastLeftAchorType != LeftAchorType || lastRightAchorType != RightAchorType)
            {
                lastLeftAchorType = LeftAchorType;
                lastRightAchorType = RightAchorType;
                leftAchor = LeftBlock.GetAchorByType(LeftAchorType);
                rightAchor = RightBlock.GetAchorByType(RightAchorType);
            }
        }

        /// <summary>
        /// Needs both anchor transforms; without them nothing moves. Anchor world positions are
        /// converted into this object's local space, the space of Points. Example: with four points
        /// only indices 0 and 3 are replaced and the two bends stay; with two or fewer the line
        /// becomes just the two anchor points.
        /// </summary>
        void Link()
        {
            if(leftAchor == null || rightAchor == null)
            {
                return;
            }
            Vector3 pos1 = leftAchor.position;
            Vector3 pos2 = rightAchor.position;
            pos1 = transform.InverseTransformPoint(pos1);
            pos2 = transform.InverseTransformPoint(pos2);
            if (Points.Length <= 2)
            {
                List<Vector2> list = new List<Vector2>();
                list.Add(pos1);
                list.Add(pos2);
                Points = list.ToArray();
                DrawLine(list.ToArray());
            }
            else
            {
                List<Vector2> list = new List<Vector2>(Points);
                list[0] = pos1;
                list[list.Count - 1] = pos2;
                Points = list.ToArray();
                DrawLine(list.ToArray());
            }
            
        }
        /// <summary>
        /// Every redraw also reapplies thickness and the colour for the current State.
        /// </summary>
        void DrawLine(Vector2[] list)
        {
            lineRenderer.Points = list;
            lineRenderer.LineThickness = LineThickness;
            RefreshColor();
        }

        /// <summary>
        /// LeftBlock and RightBlock must already be set, because the anchors are looked up on them
        /// directly. Saved positions are cast to float, and Link() then replaces the first and last
        /// with the current anchor positions, so of the saved points only interior ones survive.
        /// </summary>
        public void SetData(StoryLine lineData)
        {
            List<Vector2> list = new List<Vector2>();
            for (int i = 0, count = lineData.Pos.Count; i < count; i++)
            {
                list.Add(new Vector2((float)lineData.Pos[i].x, (float)lineData.Pos[i].y));
            }
            LeftAchorType = lineData.LeftAchorType;
            RightAchorType = lineData.RightAchorType;
            leftAchor = LeftBlock.GetAchorByType(LeftAchorType);
            rightAchor = RightBlock.GetAchorByType(RightAchorType);
            isActiveLine = lineData.IsActiveLine;
            Points = list.ToArray();
            Link();
        }
        
	    /// <summary>
	    /// Colour changes for every line, but visibility changes only for lines whose right block
	    /// is a SmallBlock. An active line shows in Finished or Undone, and an inactive line shows
	    /// only in Lock. RightBlock must be non-null.
	    /// </summary>
	    public void SetState(BlockState state)
	    {
            State = state;
            RefreshColor();
            if (RightBlock.blockType == BlockType.SmallBlock)
            {
                if (isActiveLine)
                {
                    gameObject.SetActive(state == BlockState.Finished || state==BlockState.Undone);
                }
                else
                {
                    gameObject.SetActive(state == BlockState.Lock);
                }
            }
            
	    }
        
        public BlockState GetState()
        {
            return State;
        }
	    /// <summary>
	    /// Any state other than Finished, Lock included, uses UndoneColor.
	    /// </summary>
	    public void RefreshColor()
	    {
	        if(State == BlockState.Finished)
	        {
	            lineRenderer.color = FinishedColor;   
	        }
	        else
            {
                lineRenderer.color = UndoneColor;
            }
	    }
	}
}
