/*
 * A scroll view that, when a drag ends, snaps the content to a whole number of cell sides and then
 * refreshes the middle highlight. It needs an EasyCircularList on the same object.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace LANRARIA
{
    public class EasyCircularListScroll : ScrollRect
    {
        public override void OnEndDrag(PointerEventData eventData)
        {
            base.OnEndDrag(eventData);

            RectTransform rtt = content;

            var val = rtt.anchoredPosition.y;
            var listCom = GetComponent<EasyCircularList>();
            var side  = listCom.GetCellSide();
            // Rounds to the nearest step, e.g. side 100: 257 gives 300, -30 gives 0.
            int pass = (int)Mathf.Round(val / side);
            rtt.anchoredPosition = new Vector2(0, pass * side);
            listCom.UpdateMid();
        }
    }
}
