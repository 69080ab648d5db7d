// Stands in for the FancyScrollView library: a scroller base that lays data items onto recycled cells by scroll position.
using System.Collections.Generic;
using UnityEngine;

namespace FancyScrollView
{
    public abstract class FancyScrollViewCell<TData, TContext> : MonoBehaviour where TContext : class
    {
        public int DataIndex { get; set; }
        public virtual void SetContext(TContext context) { }
        public abstract void UpdateContent(TData itemData);
        /// <summary>
        /// position: 0..1 across the view.
        /// </summary>
        public abstract void UpdatePosition(float position);
        public virtual void UpdateSelect(int index) { }
    }

    /// <summary>
    /// A scroll position p puts item i at (i - p) * cellInterval + cellOffset; items inside 0..1 get a cell.
    /// </summary>
    public abstract class FancyScrollView<TData, TContext> : MonoBehaviour where TContext : class
    {
        [SerializeField] protected float cellInterval = 0.2f;
        [SerializeField] protected float cellOffset = 0.5f;
        [SerializeField] protected bool loop;
        [SerializeField] protected GameObject cellBase;
        [SerializeField] protected Transform cellContainer;

        protected List<TData> cellData = new List<TData>();
        protected TContext context;
        protected readonly List<FancyScrollViewCell<TData, TContext>> cells = new List<FancyScrollViewCell<TData, TContext>>();
        protected float currentPosition;
        bool dirty;

        protected void SetContext(TContext context)
        {
            this.context = context;
            foreach (var cell in cells) cell.SetContext(context);
        }

        protected void UpdateContents()
        {
            dirty = true;
            UpdatePosition(currentPosition);
        }

        protected void UpdatePosition(float position)
        {
            currentPosition = position;
            int count = cellData.Count, n = 0;
            int first = Mathf.CeilToInt(position - cellOffset / cellInterval);
            int last = (int)System.Math.Floor(position + (1f - cellOffset) / cellInterval);
            for (int i = first; i <= last; i++)
            {
                int index = loop && count > 0 ? (i % count + count) % count : i;
                if (index < 0 || index >= count) continue;
                if (n == cells.Count) cells.Add(CreateCell());
                var cell = cells[n++];
                if (dirty || cell.DataIndex != index || !cell.gameObject.activeSelf)
                {
                    cell.DataIndex = index;
                    cell.gameObject.SetActive(true);
                    cell.UpdateContent(cellData[index]);
                }
                cell.UpdatePosition((i - position) * cellInterval + cellOffset);
            }
            for (; n < cells.Count; n++) cells[n].gameObject.SetActive(false);
            dirty = false;
        }

        FancyScrollViewCell<TData, TContext> CreateCell()
        {
            GameObject go = Instantiate(cellBase, cellContainer);
            go.SetActive(true);
            var cell = go.GetComponent<FancyScrollViewCell<TData, TContext>>();
            cell.SetContext(context);
            cell.DataIndex = -1;
            return cell;
        }
    }
}
