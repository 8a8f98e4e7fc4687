using UnityEngine;
using UnityEngine.UI;

namespace LANRARIA
{
    /// <summary>
    /// A blood bar: the Image on this object is filled to BloadValue (0 to 1), and Fire, a child
    /// marker, sits at the end of the filled part.
    /// </summary>
    public class BloodBottom : MonoBehaviour
    {
        public float BloadValue;
        public Transform Fire;

        void Update()
        {
            setBloadValue(BloadValue);
        }

        public void setBloadValue(float value)
        {
            BloadValue = value;
            Image bar = GetComponent<Image>();
            bar.fillAmount = value;
            Rect rect = (transform as RectTransform).rect;
            Vector3 pos = Fire.localPosition;
            Fire.localPosition = new Vector3(rect.x + rect.width * bar.fillAmount, pos.y, pos.z);
        }
    }
}
