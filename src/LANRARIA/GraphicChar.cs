using UnityEngine;

namespace LANRARIA
{
    /// <summary>A character's shown body, which its head UI (FightUIData) follows.</summary>
    public class GraphicChar : MonoBehaviour
    {
        /// <summary>Height of the head above the character's position.</summary>
        public float m_HeadHeight = 2;
    }
}
