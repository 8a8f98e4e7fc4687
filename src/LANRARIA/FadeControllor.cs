/*
 * Starts the fade-in or fade-out of one FadeControl, chosen by its index in FadeControlList.
 */
using System.Collections.Generic;
using UnityEngine;

namespace LANRARIA
{
    /// <summary>Starts the fades of its FadeControlList by index.</summary>
    public class FadeControllor : MonoBehaviour
    {
        public List<FadeControl> FadeControlList = new List<FadeControl>();

        public void FadeInControl(int index)
        {
            // An index outside the list throws ArgumentOutOfRangeException.
            FadeControlList[index].BeginFadeIn();
        }

        public void FadeOutControl(int index)
        {
            FadeControlList[index].BeginFadeOut();
        }
    }
}
