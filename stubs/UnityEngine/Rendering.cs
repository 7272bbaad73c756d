// Stand-in for the Unity engine: cameras, renderers, meshes, materials, shaders, textures and the calls that draw.
// Nothing is rasterised: a camera's render sends the scripts' camera messages in Unity's order
// (OnWillRenderObject, OnPreRender, OnPostRender, OnRenderImage) and every draw is kept in Graphics.Drawn,
// the frame's list of what was drawn into which target with which material and pass.
// Shader.Find: there are no shader assets here, so any name gives a (cached) shader of that name.
using System;
using System.Collections.Generic;
using System.Linq;
using N = System.Numerics;

namespace UnityEngine
{
    public static partial class Host
    {
        /// <summary>Cameras render after LateUpdate.</summary>
        static partial void StepRender()
        {
            Graphics.Drawn.Clear();
            // Cameras render in the order Live returns them, while Unity orders cameras by their
            // depth, which this Camera does not have.
            foreach (Camera cam in Live().OfType<Camera>().ToList())
            {
                Render(cam, null);
            }
        }

        internal static void Render(Camera cam, Shader replacement)
        {
            RenderTexture.active = cam.targetTexture;
            foreach (Renderer r in Objects.Where(g => g.activeInHierarchy && (cam.cullingMask & (1 << g.layer)) != 0)
                .SelectMany(g => g.GetComponents<Renderer>()).ToList())
            {
                Send(r.gameObject, "OnWillRenderObject");
            }
            Send(cam.gameObject, "OnPreRender");
            Graphics.Drawn.Add(new Graphics.Draw("Render " + cam.name, null, cam.targetTexture, null, -1, replacement));
            Send(cam.gameObject, "OnPostRender");
            List<Behaviour> effects = cam.GetComponents<Behaviour>()
                .Where(b => b.enabled && Find(b.GetType(), "OnRenderImage", 2) != null).ToList();
            RenderTexture source = new RenderTexture(cam.pixelWidth, cam.pixelHeight, 24) { name = cam.name + " image" };
            for (int i = 0; i < effects.Count; i++)
            {
                RenderTexture destination = i == effects.Count - 1 ? cam.targetTexture : new RenderTexture(cam.pixelWidth, cam.pixelHeight, 24);
                Call(effects[i], "OnRenderImage", source, destination);
                source = destination;
            }
        }

        private static void Send(GameObject g, string message)
        {
            foreach (Behaviour b in g.GetComponents<Behaviour>().Where(b => b.enabled).ToList()) Call(b, message);
        }
    }

    public partial class Object
    {
        public HideFlags hideFlags { get; set; }
    }

    public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSave = 4, NotEditable = 8, HideAndDontSave = 13 }

    public static class Screen
    {
        /// <summary>
        /// The size can be set here, while Unity's Screen.width and Screen.height are read-only and
        /// come from the display.
        /// </summary>
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
    }

    /// <summary>What the host sets: what the graphics card can do (all of it by default).</summary>
    public static class SystemInfo
    {
        public static bool supportsImageEffects { get; set; } = true;
        public static bool supportsRenderTextures { get; set; } = true;

        /// <summary>
        /// Every format gets the same answer in this stub, while Unity answers for each format.
        /// </summary>
        public static bool SupportsRenderTextureFormat(RenderTextureFormat format) { return supportsRenderTextures; }
    }

    public partial class Transform
    {
        public Matrix4x4 localToWorldMatrix
        {
            get
            {
                Matrix4x4 local = Matrix4x4.TRS(localPosition, localRotation, localScale);
                return parent == null ? local : parent.localToWorldMatrix * local;
            }
        }
    }

    public sealed class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public int cullingMask { get; set; } = -1;
        public bool hdr { get; set; }
        public RenderTexture targetTexture { get; set; }

        public int pixelWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
        public int pixelHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }
        public float aspect { get { return (float)pixelWidth / pixelHeight; } }

        public Matrix4x4 projectionMatrix { get { return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane); } }

        /// <summary>OpenGL's convention, as Unity's: the camera looks down its negative z.</summary>
        public Matrix4x4 worldToCameraMatrix
        {
            get { return Matrix4x4.Scale(new Vector3(1f, 1f, -1f)) * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse; }
        }

        /// <summary>Copies the camera's settings, pose and layer, as Unity does; not its enabled state.</summary>
        public void CopyFrom(Camera other)
        {
            fieldOfView = other.fieldOfView;
            nearClipPlane = other.nearClipPlane;
            farClipPlane = other.farClipPlane;
            cullingMask = other.cullingMask;
            hdr = other.hdr;
            targetTexture = other.targetTexture;
            transform.position = other.transform.position;
            transform.rotation = other.transform.rotation;
            gameObject.layer = other.gameObject.layer;
        }

        /// <summary>
        /// The replacement tag is ignored in this stub, while Unity uses it to choose which
        /// subshader of the replacement shader draws each object; here the draw only records the
        /// shader.
        /// </summary>
        public void RenderWithShader(Shader shader, string replacementTag) { Host.Render(this, shader); }
    }

    public class Renderer : Component
    {
        private bool m_instanced;

        public bool isPartOfStaticBatch { get; set; }
        public Material sharedMaterial { get; set; }

        /// <summary>The renderer's own copy of its material, made on first use, as in Unity.</summary>
        public Material material
        {
            get
            {
                if (!m_instanced && sharedMaterial != null)
                {
                    sharedMaterial = new Material(sharedMaterial);
                    m_instanced = true;
                }
                return sharedMaterial;
            }
        }
    }

    public class MeshRenderer : Renderer { }

    public class ClothRenderer : Renderer { }

    public class SkinnedMeshRenderer : Renderer
    {
        public Transform[] bones { get; set; } = new Transform[0];
        public Mesh sharedMesh { get; set; }
    }

    /// <summary>No simulation: the host moves the cloth's world-space vertices.</summary>
    public class InteractiveCloth : Component
    {
        public Mesh mesh { get; set; }
        public Vector3[] vertices { get; set; } = new Vector3[0];
    }

    public struct BoneWeight
    {
        public int boneIndex0, boneIndex1, boneIndex2, boneIndex3;
        public float weight0, weight1, weight2, weight3;
    }

    public sealed class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public int[] triangles { get; set; } = new int[0];
        public Color[] colors { get; set; } = new Color[0];
        public BoneWeight[] boneWeights { get; set; } = new BoneWeight[0];
        public Matrix4x4[] bindposes { get; set; } = new Matrix4x4[0];
        public int vertexCount { get { return vertices.Length; } }
    }

    public sealed class Shader : Object
    {
        private static readonly Dictionary<string, Shader> s_shaders = new Dictionary<string, Shader>();

        public static Shader Find(string name)
        {
            if (!s_shaders.TryGetValue(name, out Shader shader)) s_shaders[name] = shader = new Shader { name = name };
            return shader;
        }

        /// <summary>
        /// The value is ignored in this stub, while Unity stores it as a global shader property.
        /// </summary>
        public static void SetGlobalMatrix(string propertyName, Matrix4x4 value) { }
    }

    /// <summary>A shader and its properties, set and kept.</summary>
    public class Material : Object
    {
        private readonly Dictionary<string, object> m_properties;

        public Material(Shader shader)
        {
            this.shader = shader;
            m_properties = new Dictionary<string, object>();
        }

        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            m_properties = new Dictionary<string, object>(source.m_properties);
        }

        public Shader shader { get; set; }

        public void SetFloat(string propertyName, float value) { m_properties[propertyName] = value; }
        /// <summary>
        /// A property that was never set throws KeyNotFoundException in this stub, and an unboxing
        /// cast fails on a value of another type, while Unity returns a value instead of throwing.
        /// </summary>
        public float GetFloat(string propertyName) { return (float)m_properties[propertyName]; }
        public void SetMatrix(string propertyName, Matrix4x4 value) { m_properties[propertyName] = value; }
        public Matrix4x4 GetMatrix(string propertyName) { return (Matrix4x4)m_properties[propertyName]; }
        public void SetTexture(string propertyName, Texture value) { m_properties[propertyName] = value; }
        public Texture GetTexture(string propertyName) { return (Texture)m_properties[propertyName]; }

        /// <summary>Makes this material's pass the one the next DrawMeshNow uses.</summary>
        public bool SetPass(int pass)
        {
            Graphics.s_material = this;
            Graphics.s_pass = pass;
            return true;
        }
    }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2 }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format = RenderTextureFormat.ARGB32)
        {
            this.width = width;
            this.height = height;
            this.format = format;
        }

        public static RenderTexture active { get; set; }

        public RenderTextureFormat format { get; private set; }

        public override string ToString() { return (name ?? "") + " " + width + "x" + height + " " + format; }
    }

    public class Texture2D : Texture
    {
        private byte[] m_data;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        /// <summary>The image's bytes are kept as they are; nothing is decoded, and the texture keeps its size.</summary>
        public bool LoadImage(byte[] data)
        {
            m_data = data;
            return true;
        }
    }

    public static class Graphics
    {
        internal static Material s_material;
        internal static int s_pass;

        /// <summary>One draw: what, from which texture, into which target (null: the screen), with which material and pass.</summary>
        public sealed class Draw
        {
            public readonly string What;
            public readonly Texture Source;
            public readonly RenderTexture Target;
            public readonly Material Material;
            public readonly int Pass;
            public readonly Shader Replacement;

            public Draw(string what, Texture source, RenderTexture target, Material material, int pass, Shader replacement)
            {
                What = what;
                Source = source;
                Target = target;
                Material = material;
                Pass = pass;
                Replacement = replacement;
            }

            public override string ToString()
            {
                return What + (Source != null ? " " + Source : "") + " -> " + (Target != null ? Target.ToString() : "screen")
                    + (Material != null ? " with " + Material.shader.name + " pass " + Pass : "")
                    + (Replacement != null ? " with " + Replacement.name : "");
            }
        }

        /// <summary>This frame's draws, in order; emptied when the frame's cameras start to render.</summary>
        public static readonly List<Draw> Drawn = new List<Draw>();

        public static void Blit(Texture source, RenderTexture dest, Material mat = null, int pass = -1)
        {
            RenderTexture.active = dest;
            Drawn.Add(new Draw("Blit", source, dest, mat, pass, null));
        }

        public static void DrawMeshNow(Mesh mesh, Matrix4x4 matrix)
        {
            // The mesh is only recorded by name with the current material and pass, and the matrix
            // is dropped, while Unity draws the mesh at that matrix.
            Drawn.Add(new Draw("DrawMeshNow " + mesh.name, null, RenderTexture.active, s_material, s_pass, null));
        }
    }

    /// <summary>Unity's column-vector matrix, kept as its System.Numerics transpose (row vectors).</summary>
    public struct Matrix4x4
    {
        private N.Matrix4x4 m;

        private Matrix4x4(N.Matrix4x4 m) { this.m = m; }

        public static Matrix4x4 identity { get { return new Matrix4x4(N.Matrix4x4.Identity); } }

        public Matrix4x4 inverse
        {
            get
            {
                N.Matrix4x4.Invert(m, out N.Matrix4x4 r);
                return new Matrix4x4(r);
            }
        }

        public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
        {
            return new Matrix4x4(N.Matrix4x4.CreateScale(s.x, s.y, s.z) * N.Matrix4x4.CreateFromQuaternion(new N.Quaternion(q.x, q.y, q.z, q.w))
                * N.Matrix4x4.CreateTranslation(pos.x, pos.y, pos.z));
        }

        public static Matrix4x4 Scale(Vector3 s) { return TRS(Vector3.zero, Quaternion.identity, s); }

        /// <summary>OpenGL's projection, as Unity's: depth -1..1, the camera looking down its negative z.</summary>
        public static Matrix4x4 Perspective(float fov, float aspect, float zNear, float zFar)
        {
            float f = 1f / (float)Math.Tan(fov * Mathf.Deg2Rad / 2f), d = zNear - zFar;
            return new Matrix4x4(new N.Matrix4x4(f / aspect, 0f, 0f, 0f, 0f, f, 0f, 0f, 0f, 0f, (zFar + zNear) / d, -1f, 0f, 0f, 2f * zFar * zNear / d, 0f));
        }

        public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b) { return new Matrix4x4(b.m * a.m); }

        public Vector3 MultiplyPoint3x4(Vector3 p)
        {
            N.Vector3 r = N.Vector3.Transform(new N.Vector3(p.x, p.y, p.z), m);
            return new Vector3(r.X, r.Y, r.Z);
        }
    }
}
