// RAIN behaviour trees: a RAIN agent whose BehaviorTreeMind loads a tree from an XML file and
// runs it frame by frame; the tree's debug actions print their messages, and after each frame the
// watched context variables are printed, with the guard's position. The guard moves on the shipped nav
// grid (startgrid.nav) from (1.5, 1.5) and senses through two sphere sensors, "Eyes" (range 10) and
// "Ears" (range 3); an apple (aspect "food") lies at (8.5, 1.5), so a tree can detect it and move to it.
// Arguments: [tree file [root name [frames [variable...]]]] (default: the shipped sample.xml, root
// "guard", 6 frames, variable "rounds"). The file is looked up in Assets/AI/Resources/BehaviorTrees/
// unless it is a path to an existing file.
using System;
using System.IO;
using System.Linq;
using RAIN.Core;
using RAIN.Minds;
using RAIN.Motion;
using RAIN.Path;
using RAIN.Sensors;
using UnityEngine;

namespace Start
{
    public static class RainBtPart
    {
        public static void Run(string[] args)
        {
            string file = args.Length > 0 ? args[0] : "sample.xml";
            if (File.Exists(file)) file = Path.GetFullPath(file);
            string root = args.Length > 1 ? args[1] : "guard";
            int frames = args.Length > 2 ? int.Parse(args[2]) : 6;
            string[] watched = args.Length > 3 ? args.Skip(3).ToArray() : new[] { "rounds" };

            Application.dataPath = DataPath();
            RAINAgent rig = CreateAgent("Guard", file, root, Equip);
            RainSensePart.Decorate("Apple", "food", new Vector3(8.5f, 0f, 1.5f));
            for (int i = 1; i <= frames; i++)
            {
                Console.WriteLine("frame " + i + ":");
                Host.Step(0.1f);
                Console.WriteLine("  " + string.Join(", ", watched.Select(v => v + " = " + rig.mind.actionContext.GetContextItem<object>(v))) + "; guard at " + rig.avatar.transform.position);
            }
        }

        /// <summary>
        /// The Unity project's Assets folder that the RAIN data files ship in.
        /// </summary>
        public static string DataPath()
        {
            DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "Assets", "AI"))) dir = dir.Parent;
            return Path.Combine(dir.FullName, "Assets");
        }

        /// <summary>
        /// The guard of the start's scene: on the shipped nav grid, with two sensors and a mover's speeds.
        /// </summary>
        public static void Equip(RAINAgent rig)
        {
            GameObject avatar = rig.avatar;
            avatar.transform.position = new Vector3(1.5f, 0f, 1.5f);
            avatar.AddComponent<AIKinematicController>();
            foreach ((string sense, float range) in new[] { ("Eyes", 10f), ("Ears", 3f) })
            {
                GameObject sensor = new GameObject(sense);
                sensor.transform.parent = avatar.transform;
                sensor.AddComponent<SphereSensor>().GetComponent<SphereCollider>().radius = range;
            }
            RAINPathManager paths = avatar.AddComponent<RAINPathManager>();
            paths.useNavigationGrid = true;
            paths.navgridFilename = "startgrid.nav";
            rig.maxSpeed = 3f;
            rig.maxAcceleration = 10f;
            rig.maxRotationRate = 360f;
            rig.maxAngularAcceleration = 720f;
        }

        /// <summary>
        /// An agent as a loaded prefab has it: a BehaviorTreeMind naming its tree file and root, and what setup adds, set before Awake.
        /// </summary>
        public static RAINAgent CreateAgent(string name, string treeFile, string rootName, Action<RAINAgent> setup = null)
        {
            GameObject avatar = new GameObject(name);
            avatar.SetActive(false);
            BehaviorTreeMind mind = avatar.AddComponent<BehaviorTreeMind>();
            mind.behaviorTreeFilename = treeFile;
            mind.rootName = rootName;
            RAINAgent rig = avatar.AddComponent<RAINAgent>();
            rig.avatar = avatar;
            rig.mind = mind;
            setup?.Invoke(rig);
            avatar.SetActive(true);
            return rig;
        }
    }
}
