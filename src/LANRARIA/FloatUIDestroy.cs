using UnityEngine;

namespace LANRARIA
{
    /// <summary>
    /// A floating UI, such as a damage number: it rises from where it is put and m_DestroyObj is
    /// destroyed once it has finished.
    /// </summary>
    public class FloatUIDestroy : MonoBehaviour
    {
        public GameObject m_DestroyObj;
        Vector3 m_StartPosition;
        float m_fHeight;
        float m_fDuration;
        float m_fTime;

        void Update()
        {
            if (m_fDuration > 0)
            {
                m_fTime += Time.deltaTime;
                transform.position = m_StartPosition + Vector3.up * (m_fHeight * Mathf.Min(m_fTime / m_fDuration, 1));
                if (m_fTime >= m_fDuration)
                {
                    OnDestroyCache();
                }
            }
        }

        /// <summary>Names the object after the prefab it was made from, instead of "(Clone)".</summary>
        public void SetPrefabName(string name)
        {
            gameObject.name = name;
        }

        /// <summary>Destroys it now, as when the cache holding it is dropped.</summary>
        public void OnDestroyCache()
        {
            Destroy(m_DestroyObj);
        }

        /// <summary>Puts it at pos, from where it rises height in duration seconds.</summary>
        public void SetFloatPosition(Vector3 pos, float height, float duration)
        {
            transform.position = pos;
            m_StartPosition = pos;
            m_fHeight = height;
            m_fDuration = duration;
            m_fTime = 0;
        }
    }
}
