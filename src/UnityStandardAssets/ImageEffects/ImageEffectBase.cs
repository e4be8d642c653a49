/*
 * A base for camera image effects. Start disables the component when the platform lacks
 * image-effect support or the shader is missing or unsupported. Subclasses get a material built
 * from shader on first use, and OnDisable destroys it.
 */
using UnityEngine;


namespace UnityStandardAssets.ImageEffects
{
    [RequireComponent(typeof (Camera))]
    [AddComponentMenu("")]
    public class ImageEffectBase : MonoBehaviour
    {
        public Shader shader;
        private Material m_Material;
        protected virtual void Start()
        {
            if (!SystemInfo.supportsImageEffects)
            {
                enabled = false;
                return;
            }

            if (!shader || !shader.isSupported)
                enabled = false;
        }

        protected Material material {
            get {
                if (m_Material == null) {
                    m_Material = new Material(shader);
                    // HideAndDontSave keeps the material out of the scene and out of saves, which
                    // is why OnDisable destroys it explicitly.
                    m_Material.hideFlags = HideFlags.HideAndDontSave;
                }
                return m_Material;
            }
        }

        protected virtual void OnDisable()
        {
            if (m_Material)
            {
                DestroyImmediate(m_Material);
            }
        }
    }
}
