// Stand-in for the Unity engine: Resources.Load, TextAsset and Application.CaptureScreenshot.
// There is no renderer, so a screenshot captures nothing.
using System.IO;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        public byte[] bytes { get; internal set; }
    }

    public static partial class Resources
    {
        /// <summary>A text asset from the Resources folder under the data path (.txt or .bytes), or null.</summary>
        public static Object Load(string path)
        {
            foreach (string ext in new[] { ".txt", ".bytes" })
            {
                string file = Path.Combine(Application.dataPath, "Resources", path + ext);
                if (File.Exists(file)) return new TextAsset { name = Path.GetFileName(path), bytes = File.ReadAllBytes(file) };
            }
            return null;
        }
    }

    public static partial class Application
    {
        public static void CaptureScreenshot(string filename) { }
    }
}
