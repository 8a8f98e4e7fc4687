/*
 * Shows one after image on this object: Play starts a coroutine that bakes the skin's current pose
 * onto it with AfterImageEffect.Bake. Each frame, the coroutine then scales the object and sets
 * its material alpha by the share of duration elapsed. When that share reaches 1, the object
 * destroys itself.
 */
using System.Collections;
using UnityEngine;

namespace LANRARIA
{
    /// <summary>
    /// One after image of a character that changes size and alpha over a duration, then goes.
    /// MaterialAnimationAssistant.CreateAfterImageWithScaleEffect makes each from a template.
    /// </summary>
    public class AfterImageWithScaleEffect : MonoBehaviour
    {
        public void Play(SkinnedMeshRenderer skin, float fromScale, float toScale, float duration, float fromAlpha, float toAlpha)
        {
            StartCoroutine(Run(skin, fromScale, toScale, duration, fromAlpha, toAlpha));
        }

        IEnumerator Run(SkinnedMeshRenderer skin, float fromScale, float toScale, float duration, float fromAlpha, float toAlpha)
        {
            MeshRenderer image = AfterImageEffect.Bake(skin, gameObject);
            // Read after Bake, so the scale factors multiply the skin's world scale; a lossy scale
            // of 2 with fromScale 1.5 starts at 3.
            Vector3 size = transform.localScale;
            for (float time = 0; ; time += Time.deltaTime)
            {
                float done = Mathf.Clamp01(time / duration);
                transform.localScale = size * Mathf.Lerp(fromScale, toScale, done);
                AfterImageEffect.SetAlpha(image, Mathf.Lerp(fromAlpha, toAlpha, done));
                // Because done is clamped, the last frame is drawn at exactly toScale and toAlpha
                // before the object goes.
                if (done >= 1)
                {
                    break;
                }
                yield return null;
            }
            Destroy(gameObject);
        }
    }
}
