using UnityEngine;

namespace LANRARIA
{
    /// <summary>
    /// Tints and fades the character with GameMgr's tint colour shader until RevertEffect.
    /// </summary>
    public class CharacterTransparentEffect : MonoBehaviour
    {
        MaterialSwap m_Swap;

        void Awake()
        {
            m_Swap = new MaterialSwap(gameObject);
        }

        public void setTintColor(Color color, float alpha)
        {
            m_Swap.SetShader(GameMgr.Instance.m_TintColorShader);
            m_Swap.Tint(color, alpha);
        }

        public void RevertEffect()
        {
            m_Swap.Restore();
        }
    }
}
