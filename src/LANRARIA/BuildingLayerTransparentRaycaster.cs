using System.Collections.Generic;
using UnityEngine;

namespace LANRARIA
{
    /// <summary>
    /// Each frame, the objects on RaycastLayer that stand between the camera (the one this sits
    /// on, else the main camera) and a character of m_Characters turn transparent, and turn back
    /// once they are no longer in the way.
    /// </summary>
    public class BuildingLayerTransparentRaycaster : MonoBehaviour
    {
        public Transform[] m_Characters = new Transform[0];
        public int RaycastLayer;

        const float TransparentAlpha = 0.3f;

        Dictionary<GameObject, MaterialSwap> m_Transparent = new Dictionary<GameObject, MaterialSwap>();

        public void AddCharacters(GameObject child)
        {
            System.Array.Resize(ref m_Characters, m_Characters.Length + 1);
            m_Characters[m_Characters.Length - 1] = child.transform;
        }

        void LateUpdate()
        {
            Camera cam = GetComponent<Camera>();
            if (cam == null)
            {
                cam = Camera.main;
            }
            Vector3 eye = cam.transform.position;
            HashSet<GameObject> inTheWay = new HashSet<GameObject>();
            foreach (Transform character in m_Characters)
            {
                // A character that has died and gone is skipped.
                if (character == null)
                {
                    continue;
                }
                Vector3 toCharacter = character.position - eye;
                foreach (RaycastHit hit in Physics.RaycastAll(new Ray(eye, toCharacter), toCharacter.magnitude, 1 << RaycastLayer))
                {
                    inTheWay.Add(hit.collider.gameObject);
                }
            }
            foreach (GameObject building in inTheWay)
            {
                if (!m_Transparent.ContainsKey(building))
                {
                    MaterialSwap swap = new MaterialSwap(building);
                    swap.SetShader(GameMgr.Instance.m_TintColorShader);
                    swap.Tint(Color.white, TransparentAlpha);
                    m_Transparent[building] = swap;
                }
            }
            foreach (GameObject building in new List<GameObject>(m_Transparent.Keys))
            {
                if (!inTheWay.Contains(building))
                {
                    m_Transparent[building].Restore();
                    m_Transparent.Remove(building);
                }
            }
        }
    }
}
