using System.Collections;
using UnityEngine;

namespace LANRARIA
{
    /// <summary>
    /// Leaves after images: still copies of a character's skinned mesh, drawn with GameMgr's
    /// transparent highlight shader, that fade out over FadeDuration and go.
    /// </summary>
    public class AfterImageEffect : MonoBehaviour
    {
        public float FadeDuration = 0.5f;

        public void Emit(SkinnedMeshRenderer skin)
        {
            StartCoroutine(Fade(skin));
        }

        IEnumerator Fade(SkinnedMeshRenderer skin)
        {
            GameObject holder = new GameObject("AfterImage");
            MeshRenderer image = Bake(skin, holder);
            holder.transform.SetParent(transform);
            for (float time = 0; ; time += Time.deltaTime)
            {
                float alpha = 1 - time / FadeDuration;
                SetAlpha(image, alpha);
                if (alpha <= 0)
                {
                    break;
                }
                yield return null;
            }
            Destroy(holder);
        }

        /// <summary>Puts a still copy of the skinned mesh as it stands now on holder, where the mesh is.</summary>
        internal static MeshRenderer Bake(SkinnedMeshRenderer skin, GameObject holder)
        {
            Mesh mesh = new Mesh();
            skin.BakeMesh(mesh);
            holder.AddComponent<MeshFilter>().sharedMesh = mesh;
            MeshRenderer image = holder.AddComponent<MeshRenderer>();
            image.sharedMaterial = new Material(skin.sharedMaterial);
            image.sharedMaterial.shader = GameMgr.Instance.m_TrasparentHighlightShader;
            holder.transform.position = skin.transform.position;
            holder.transform.rotation = skin.transform.rotation;
            holder.transform.localScale = skin.transform.lossyScale;
            return image;
        }

        internal static void SetAlpha(Renderer image, float alpha)
        {
            Color color = image.sharedMaterial.color;
            color.a = alpha;
            image.sharedMaterial.color = color;
        }
    }
}
