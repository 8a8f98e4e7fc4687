/*
 * Places one list cell. It has a fixed array slot, set once, and a logical index that puts it one
 * side-length per step below the top of the content. SetSide must run before SetIndex, which sizes
 * and places the cell from the stored side.
 */
using UnityEngine;

namespace LANRARIA
{
    public class EasyCircularListCell : MonoBehaviour
    {
        public int m_GraphicCellIndex = 0; //放置图标或文字的Text的序数
        public int m_LogicCellIndex = 0;
        float m_nSide = 100;

        void Awake()
        {
            RectTransform rect = this.transform as RectTransform;
            // A top-left pivot makes anchoredPosition mark the cell's top edge, so index 0 sits at
            // y 0.
            rect.pivot = new Vector2(0, 1);
        }

        public void SetSide(int index, float side)
        {
            m_GraphicCellIndex = index;
            m_nSide = side;
        }

        public void SetIndex(int index)
        {
            m_LogicCellIndex = index;
            RectTransform rect = this.transform as RectTransform;
            // For example, index 3 with side 100 puts the cell at y -300.
            rect.anchoredPosition = new Vector2(0, -index * m_nSide);
            rect.sizeDelta = new Vector2(m_nSide, m_nSide);
        }

        public int GetGraphicIndex()
        {
            return this.m_GraphicCellIndex;
        }

        public int GetIndex()
        {
            return m_LogicCellIndex;
        }

        /// <summary>
        /// 显示单元的值
        /// </summary>
        public void ShowValue()
        {
         
        }
    }
}
