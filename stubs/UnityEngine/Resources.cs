// Stand-in for the Unity engine: Resources.Load, TextAsset and Application.CaptureScreenshot.
// There is no renderer, so a screenshot is an empty file, written at the end of the frame.
using System;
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
        static string s_capture;

        /// <summary>The folder a device's app data lives in: the working folder unless the host sets another.</summary>
        public static string persistentDataPath { get; set; } = Environment.CurrentDirectory;

        /// <summary>Asks for a screenshot, written once the frame has rendered: in the editor at filename (in the working folder), on a device under persistentDataPath.</summary>
        public static void CaptureScreenshot(string filename) { s_capture = filename; }

        /// <summary>Writes the capture asked for this frame; there is no renderer, so the file is empty.</summary>
        internal static void WriteCapture()
        {
            if (s_capture == null) return;
            File.WriteAllBytes(isEditor ? s_capture : Path.Combine(persistentDataPath, s_capture), new byte[0]);
            s_capture = null;
        }
    }
}
