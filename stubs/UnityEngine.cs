// Stand-in simples do motor Unity, que nenhum registro serve e que aqui não é refeito:
// só os tipos e membros que os scripts de src/ chamam, com os nomes da própria Unity.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    }

    public class Transform
    {
        public Vector3 localPosition, localScale;
    }

    public class Behaviour
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public Transform transform { get; } = new Transform();
    }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;
    }

    public class Sprite { }

    public class Animator : Behaviour
    {
        public float speed = 1;
        Dictionary<string, bool> parametros = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) => parametros[name] = value;

        public bool GetBool(string name) => parametros.GetValueOrDefault(name);
    }

    public struct Matrix4x4
    {
        public float m00, m11, m22, m03, m13, m23, m33;

        // A projeção ortográfica que leva a caixa dada ao cubo de -1 a 1.
        public static Matrix4x4 Ortho(float left, float right, float bottom, float top, float zNear, float zFar)
        {
            return new Matrix4x4
            {
                m00 = 2 / (right - left),
                m11 = 2 / (top - bottom),
                m22 = -2 / (zFar - zNear),
                m03 = -(right + left) / (right - left),
                m13 = -(top + bottom) / (top - bottom),
                m23 = -(zFar + zNear) / (zFar - zNear),
                m33 = 1
            };
        }
    }

    public class Camera
    {
        /// <summary>
        /// Always the same non-null camera here, whereas Unity's Camera.main looks up the enabled
        /// camera tagged MainCamera and is null when there is none.
        /// </summary>
        public static Camera main { get; } = new Camera();
        public float nearClipPlane = 0.3f, farClipPlane = 1000;
        public Matrix4x4 projectionMatrix;
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text; }

    public class Image : MonoBehaviour { public Sprite sprite; }

    public class Slider : MonoBehaviour { public float value; }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name; }

    public static class SceneManager
    {
        static Scene cenaAtiva;

        /// <summary>
        /// The active scene changes at once in this stub; Unity completes LoadScene in the next
        /// frame.
        /// </summary>
        public static void LoadScene(string sceneName) => cenaAtiva.name = sceneName;

        public static Scene GetActiveScene() => cenaAtiva;
    }
}
