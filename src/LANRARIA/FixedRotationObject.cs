using UnityEngine;

namespace LANRARIA
{
    /// <summary>
    /// Keeps its world rotation, and its world height when FixedYCoodinate, whatever its parent
    /// does.
    /// </summary>
    public class FixedRotationObject : MonoBehaviour
    {
        public bool FixedYCoodinate;
        Quaternion m_Rotation;
        float m_fY;

        void Start()
        {
            ResetTransformState();
        }

        void LateUpdate()
        {
            transform.rotation = m_Rotation;
            if (FixedYCoodinate)
            {
                Vector3 pos = transform.position;
                transform.position = new Vector3(pos.x, m_fY, pos.z);
            }
        }

        /// <summary>Takes the current rotation and height as the ones to keep.</summary>
        public void ResetTransformState()
        {
            m_Rotation = transform.rotation;
            m_fY = transform.position.y;
        }
    }
}
