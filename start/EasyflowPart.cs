// A camera with the motion-blur effect, one still and one moving object, some frames.
// Arguments: [speed in units per second] [frames] (defaults 6 and 4).
using System;
using System.Linq;
using UnityEngine;

namespace Start
{
    public static class EasyflowPart
    {
        public static void Run(string[] args)
        {
            float speed = args.Length > 0 ? float.Parse(args[0]) : 6f;
            int frames = args.Length > 1 ? int.Parse(args[1]) : 4;
            // At least one step must run before the registered components are listed and the drawn
            // passes are read.
            if (frames < 1) throw new ArgumentException("frames must be at least 1.");
            // The moving box starts at x = -2 and the still one at x = 2, both in front of the
            // camera at z = -10.
            GameObject moving = Box("Moving", new Vector3(-2f, 0f, 0f));
            moving.AddComponent<Mover>().Speed = speed;
            Box("Still", new Vector3(2f, 0f, 0f));
            GameObject cam = new GameObject("Main Camera", typeof(Camera));
            cam.transform.position = new Vector3(0f, 1f, -10f);
            Easyflow effect = cam.AddComponent<Easyflow>();
            for (int frame = 1; frame <= frames; frame++)
            {
                Host.Step();
                // The effect's per-object components are listed only after the first step, each
                // with the _ObjectId carried by its renderer's material.
                if (frame == 1)
                {
                    foreach (EasyflowObjectBase t in UnityEngine.Object.FindObjectsOfType<EasyflowObjectBase>())
                    {
                        Console.WriteLine("registered " + t.GetType().Name + " on " + t.name + ", id " + t.GetComponent<Renderer>().material.GetFloat("_ObjectId"));
                    }
                }
                // MultiplyPoint3x4 of the origin gives the matrix's translation, which is the
                // previous position printed beside the current one.
                Matrix4x4 previous = moving.GetComponent<Renderer>().material.GetMatrix("_PrevObjectToWorld");
                Console.WriteLine("frame " + frame + ": " + moving.name + " previous " + previous.MultiplyPoint3x4(Vector3.zero) + ", current " + moving.transform.position);
            }
            Console.WriteLine("passes of the last frame:");
            foreach (Graphics.Draw d in Graphics.Drawn) Console.WriteLine("  " + d);
            // First throws InvalidOperationException when no drawn pass has a shader whose name
            // ends in "Blur".
            Material blur = Graphics.Drawn.First(d => d.Material != null && d.Material.shader.name.EndsWith("Blur")).Material;
            Console.WriteLine("motion scale " + blur.GetFloat("_MotionScale").ToString("F2") + " (MotionScale " + effect.MotionScale + ", frame time " + Time.deltaTime.ToString("F4") + ")");
        }

        private static GameObject Box(string name, Vector3 position)
        {
            GameObject g = new GameObject(name);
            g.transform.position = position;
            // Renderer.material later gives each box its own copy of the material, so the shared
            // Diffuse material built here is not the one the prints read.
            g.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Diffuse"));
            return g;
        }

        /// <summary>Moves along x each frame, as game objects usually do.</summary>
        private class Mover : MonoBehaviour
        {
            public float Speed;

            private void Update()
            {
                // Example: at speed 6, a 0.1 s frame moves the box 0.6 units, from x = -2 to x =
                // -1.4.
                transform.position += Vector3.right * Speed * Time.deltaTime;
            }
        }
    }
}
