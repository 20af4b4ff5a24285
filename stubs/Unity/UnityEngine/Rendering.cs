// Stands in for the Unity engine: Camera, renderers, materials, textures, meshes, text meshes, particles (state only, nothing is drawn).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;
        public bool orthographic = true;
        public float orthographicSize = 1f;
        public float depth;
        public int cullingMask = -1;
        public Color backgroundColor = Color.black;
        public Rect rect = new Rect(0, 0, 1, 1);
        public int pixelWidth { get { return (int)(Screen.width * rect.width); } }
        public int pixelHeight { get { return (int)(Screen.height * rect.height); } }

        // Main camera: the first live camera tagged MainCamera, else the first live camera.
        public static Camera main
        {
            get
            {
                var all = Object.FindObjectsOfType(typeof(Camera));
                foreach (Camera c in all) if (c.enabled && c.tag == "MainCamera") return c;
                // With no enabled camera tagged MainCamera, this stub falls back to any enabled
                // camera, while Unity's Camera.main gives null then.
                foreach (Camera c in all) if (c.enabled) return c;
                return null;
            }
        }
        /// <summary>
        /// Always main here, while in Unity current is the camera now rendering, else null.
        /// </summary>
        public static Camera current { get { return main; } }

        // Screen <-> world as a linear map: the view's height covers 2 * orthographicSize world units around the camera.
        float Unit { get { return 2f * orthographicSize / (pixelHeight == 0 ? 1 : pixelHeight); } }
        /// <summary>
        /// Ignores orthographic, fieldOfView and the camera's rotation and always maps
        /// orthographically, while Unity projects through a perspective frustum when orthographic
        /// is false.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            var c = transform.position; float u = Unit;
            return new Vector3(c.x + (p.x - rect.x * Screen.width - pixelWidth / 2f) * u, c.y + (p.y - rect.y * Screen.height - pixelHeight / 2f) * u, c.z + p.z);
        }
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            var c = transform.position; float u = Unit;
            return new Vector3((p.x - c.x) / u + pixelWidth / 2f + rect.x * Screen.width, (p.y - c.y) / u + pixelHeight / 2f + rect.y * Screen.height, p.z - c.z);
        }
        public Ray ScreenPointToRay(Vector3 p) { return new Ray(ScreenToWorldPoint(new Vector3(p.x, p.y, 0)), transform.rotation * Vector3.forward); }
    }

    public class Shader : Object
    {
        /// <summary>
        /// Any name gives a new shader here, while Unity gives null for a shader it cannot find.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Texture : Object
    {
        public int width { get; set; } = 2;
        public int height { get; set; } = 2;
    }
    public class Texture2D : Texture
    {
        public Texture2D() { }
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public class Material : Object
    {
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        public Shader shader;
        public Texture mainTexture;
        public int renderQueue = 2000;
        public Color color = Color.white;
        public Material() { }
        public Material(Shader shader) { this.shader = shader; name = shader == null ? "" : shader.name; }
        public Material(Material source) { shader = source.shader; mainTexture = source.mainTexture; renderQueue = source.renderQueue; color = source.color; name = source.name; foreach (var kv in source.floats) floats[kv.Key] = kv.Value; }
        public void SetFloat(string property, float value) { floats[property] = value; }
        public Vector2 mainTextureOffset, mainTextureScale = Vector2.one;
        public void SetTextureOffset(string property, Vector2 offset) { if (property == "_MainTex") mainTextureOffset = offset; }
        public void SetTextureScale(string property, Vector2 scale) { if (property == "_MainTex") mainTextureScale = scale; }
        public float GetFloat(string property) { float v; return floats.TryGetValue(property, out v) ? v : 0f; }
    }

    public class Renderer : Component
    {
        Material shared, own;
        public bool enabled = true;
        public Material sharedMaterial { get { return own ?? (shared ?? (shared = new Material { name = "Default-Material" })); } set { shared = value; own = null; } }
        // material gives this renderer its own copy of the shared material (made once), as the engine does.
        public Material material
        {
            get { if (own == null) { own = new Material(sharedMaterial); own.name += " (Instance)"; } return own; }
            set { own = value; }
        }
        // Bounds around the transform; a text mesh is measured by its text (no font here: one character is as wide as characterSize).
        public Bounds bounds
        {
            get
            {
                var tm = GetComponent<TextMesh>();
                var s = tm == null ? Vector3.zero : new Vector3(tm.characterSize * (tm.text ?? "").Length, tm.characterSize, 0);
                s = Vector3.Scale(s, transform.lossyScale);
                return new Bounds(transform.position + new Vector3(s.x / 2, -s.y / 2, 0), s);
            }
        }
    }
    public class MeshRenderer : Renderer { }

    public class Mesh : Object
    {
        public Vector3[] vertices = new Vector3[0];
        public Vector2[] uv = new Vector2[0];
        public int[] triangles = new int[0];
    }
    public class MeshFilter : Component
    {
        Mesh own, shared;
        public Mesh sharedMesh { get { return shared ?? (shared = new Mesh()); } set { shared = value; } }
        /// <summary>
        /// Gives the shared mesh itself, so edits also change sharedMesh, while Unity's mesh getter
        /// makes this filter its own copy.
        /// </summary>
        public Mesh mesh { get { return own ?? (own = sharedMesh); } set { own = value; shared = value; } }
    }

    public class TextMesh : Component
    {
        public string text = "";
        public float characterSize = 1f;
        public int fontSize;
        public Color color = Color.white;
    }

    public class GUIText : Behaviour
    {
        public string text = "";
    }

    public class ParticleSystem : Component
    {
        public float startRotation;
        public bool isPlaying;
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class ParticleEmitter : Component
    {
        public float minSize = 0.1f, maxSize = 0.1f, angularVelocity, rndAngularVelocity;
        public Vector3 worldVelocity, localVelocity, rndVelocity;
        public bool emit = true;
    }
}
