/*
 * Keeps a fixed pool of child cells under a ScrollRect and recycles them as the content scrolls,
 * so any number of logical positions needs only as many cells as there are children. A scroll
 * change becomes a count of whole cells passed, and MoveCells moves the top cell to the bottom or
 * the reverse. m_firstCell and m_lastCell act as a ring over the cell array. After a move,
 * UpdateMid finds the cell in the middle slot and fades and shrinks the others by their ring
 * distance from it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace LANRARIA
{
    public class EasyCircularList : MonoBehaviour
    {
        public float m_cellSide = 100;
        public int m_Mid = 3;//当前中间显示的序数
        /// <summary>
        /// Array slot of the cell now in the middle slot, and the centre of the fade ring.
        /// </summary>
        int m_GraphicMidIndex = 3;
        int m_CellShowNum = 0;
        public bool m_vertical = true;//是否垂直滚动
        public ScrollRect m_sr;
        EasyCircularListCell[] m_cells;
        /// <summary>
        /// Largest logical index held by any cell; it rises when a cell wraps to the bottom and
        /// falls when one wraps to the top.
        /// </summary>
        int m_maxIndex;//最大显示到哪一序数
        int m_firstCell;//放第一序数的单元
        int m_lastCell;//放最后序数的单元

        void OnEnable()
        {
            //获取所有的滚轮行组件
            m_cells = transform.GetComponentsInChildren<EasyCircularListCell>(true);
            m_CellShowNum = m_cells.Length; //单元显示数量

            // Cells start at logical indexes 0 to N-1, each placed one side below the previous.
            m_maxIndex = m_CellShowNum - 1;
            for (int i = 0; i < m_CellShowNum; i++)
            {
                m_cells[i].SetSide(i, m_cellSide);
                m_cells[i].SetIndex(i);
            }
            m_firstCell = 0;
            m_lastCell = m_CellShowNum - 1;

            RectTransform rtt = m_sr.content;
            rtt.sizeDelta = new Vector2(m_cellSide, m_CellShowNum * m_cellSide);
            rtt.anchoredPosition = Vector2.zero;
            float angle = 0;
            // Horizontal mode rotates the whole list by 90 degrees, so all scroll math stays on
            // the y axis.
            if (!m_vertical)
            {
                angle = 90;
            }
            Quaternion tmp = Quaternion.identity;
            tmp.eulerAngles = new Vector3(0, 0, angle);
            transform.rotation = tmp;
            // Runs the initial recycling and middle highlight without moving the content.
            AddMid(0);
        }

        public float GetCellSide()
        {
            return m_cellSide;
        }

        public void OnScrollRectValueChanged(Vector2 v2)
        {
            RectTransform rtt = m_sr.content;
            float y = rtt.anchoredPosition.y;
            // Counts whole cells scrolled past; for example, side 100 and y 250 give 2.
            int pass = (int)Mathf.Floor(y / m_cellSide);
            MoveCells(pass);
        }
        /// <summary>
        /// Loops until neither end cell needs moving, so a fast scroll past several cells is
        /// handled in one call. With 5 cells and pass 2, the top cell at index 0 is below 1, so it
        /// moves to index 5 and m_firstCell advances. After that no cell qualifies and the loop
        /// stops.
        /// </summary>
        void MoveCells(int pass)
        {
            bool change = false;
            while (true)
            {
                bool needBreak = true;//用来跳出死循环的状态位
                EasyCircularListCell cell = m_cells[m_firstCell];
                int fpos = cell.GetIndex();
                if (fpos < pass - 1)
                {
                    cell.SetIndex(++m_maxIndex);
                    m_lastCell = m_firstCell;
                    ++m_firstCell;
                    if (m_firstCell == m_CellShowNum)
                    {
                        m_firstCell = 0;
                    }
                    needBreak = false;
                    change = true;
                }
                cell = m_cells[m_lastCell];
                fpos = cell.GetIndex();
                // When scrolling back, the bottom cell is placed just above the current lowest.
                // For example, m_maxIndex 5 with 5 cells gives index 0, and both ring ends step
                // back.
                if (fpos > pass + m_CellShowNum - 1)
                {
                    cell.SetIndex(m_maxIndex - m_CellShowNum);
                    m_maxIndex--;
                    m_firstCell = m_lastCell;
                    --m_lastCell;
                    if (m_lastCell == -1)
                    {
                        m_lastCell = m_CellShowNum - 1;
                    }
                    needBreak = false;
                    change = true;
                }
                if (needBreak)
                {
                    break;
                }
            }
            
            if (change)
            {
               UpdateMid();
            }
        }

        /// <summary>
        /// 前进或后退一档
        /// </summary>
        /// <param name="dd">1 为前进，-1为后退</param>
        public void AddMid(int dd)
        {

            RectTransform rtt = m_sr.content;
            Vector2 oldpos = rtt.anchoredPosition;
            rtt.anchoredPosition = new Vector2(0, oldpos.y + dd * m_cellSide);
            // The argument is ignored; this call recycles cells for the new offset before the
            // middle is worked out.
            OnScrollRectValueChanged(Vector2.one);
            UpdateMid();
        }

       

        /// <summary>
        /// 更新中心图标特效
        /// </summary>
        public void UpdateMid()
        {
            RectTransform rtt = m_sr.content;
            float y = rtt.anchoredPosition.y;
            // Turns the content offset into the y a cell in the middle slot must have. With y 0,
            // m_Mid 3 and side 100 this is -200, which matches the cell at logical index 2.
            float mid = -y - m_cellSide * (m_Mid - 1);
            EasyCircularListCell cell = null;
            for (int i = 0; i < m_CellShowNum; i++)
            {
                cell = m_cells[i];
                // The first cell in array order within one side of that y wins; if no cell is, the
                // middle and the fade stay unchanged.
                if (Mathf.Abs((cell.transform as RectTransform).anchoredPosition.y - mid) < m_cellSide)
                {
                    m_GraphicMidIndex = cell.GetGraphicIndex();
                    UpdateCellSizeAndAlpha();
                    break;
                }
            }
        }

        /// <summary>
        /// 更新两端到中心的聚焦效果
        /// </summary>
        void UpdateCellSizeAndAlpha()
        {
            EasyCircularListCell cell = null;
            // Walks outward from the middle both ways around the cell array, wrapping with modulo.
            // This follows visual order because cells are recycled in ring order. Each step lowers
            // alpha and scale by 0.1, so with 7 cells the farthest pair ends at 0.7. Every cell
            // needs a CanvasGroup.
            for (int i = 0; i <= m_CellShowNum / 2; i++)
            {
                int upIndex = (m_GraphicMidIndex + i) % m_CellShowNum;
                int downIndex = (m_GraphicMidIndex - i + m_CellShowNum) % m_CellShowNum;

                cell = m_cells[upIndex];
                cell.GetComponent<CanvasGroup>().alpha = 1 - i * 0.1f;
                cell.transform.localScale = new Vector3(1 - i * 0.1f, 1 - i * 0.1f, 1f);
                

                cell = m_cells[downIndex];
                cell.GetComponent<CanvasGroup>().alpha = 1 - i * 0.1f;
                cell.transform.localScale = new Vector3(1 - i * 0.1f, 1 - i * 0.1f, 1f);
            }
        }

        /// <summary>
        /// Returns the array slot of the middle cell, not its logical index.
        /// </summary>
        public int GetMidIndex()
        {
            return m_GraphicMidIndex;
        }
    }
}
