/*
 * After Delay seconds, ramps a directional blur radius from zero up to BlurRadius over
 * BlurDuration and back down to zero over BlurRevert, optionally removing itself afterwards.
 * OnEnable turns the component off and schedules DelayPlayingBlur. That method sets PlayingBlur
 * and re-enables the component, so the second OnEnable returns early and rendering starts.
 */
using System;
using UnityEngine;

namespace LANRARIA
{
	/// <summary>
	/// 镜头移动摇晃效果
	/// </summary>
	[AddComponentMenu("Image Effects/CameraDirectionalBlur")]
	public class CameraDirectionalBlur : CameraEffectBase
    {
        public float Delay = 2.0f;
        public float BlurDuration = 2.0f;
        public float BlurRadius = 0.005f;
        public float BlurRevert = 0.0f;

        private float PlayingTime;
        public bool AutoDestroy = false;
        public bool PlayingBlur = false;

        void OnEnable()
        {
            if (PlayingBlur)
            {
                return;
            }
            this.enabled = false;
            // Scheduling happens after disabling, because the OnDisable that disabling triggers
            // cancels pending invokes.
            Invoke("DelayPlayingBlur", this.Delay);
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            if (IsInvoking())
            {
                CancelInvoke();
            }
            PlayingBlur = false;
        }

        void OnRenderImage(RenderTexture source, RenderTexture destination)
        {
            if (PlayingTime > BlurDuration + BlurRevert)
            {
                PlayingBlur = false;
                if (AutoDestroy)
                {
                    UnityEngine.Object.Destroy(this);
                }
            }

            float p = PlayingTime;
            // Clamping keeps the fraction at or above zero after the revert phase ends.
            if (p> BlurDuration + BlurRevert)
            {
                p = BlurDuration + BlurRevert;
            }
            float _f = 0.0f;
            if (p <= BlurDuration)
            {
                _f = p / BlurDuration;
            }
            else
            {
                // With BlurDuration 2 and BlurRevert 1, p=2.5 gives 1-0.5/1 = 0.5. A zero
                // BlurRevert never reaches this branch, because p is clamped to BlurDuration.
                _f = 1 - (p - BlurDuration) / BlurRevert;
            }

            float blurRadius = _f * BlurRadius;

            // The increment comes after the radius is computed, so the first frame renders with
            // radius 0.
            PlayingTime += Time.deltaTime;

            material.SetFloat("_BlurRadius", blurRadius);

            Graphics.Blit(source, destination, material);
        }

        private void DelayPlayingBlur()
        {
            PlayingTime = 0;
            PlayingBlur = true;
            this.enabled = true;
        }
    }
}
