// Part 004 (RAIN behaviour trees): a RAIN agent whose BehaviorTreeMind loads a tree from an XML file and
// runs it frame by frame; the tree's debug actions print their messages, and after each frame the
// watched context variables are printed.
// Arguments: [tree file [root name [frames [variable...]]]] (default: the shipped sample.xml, root
// "guard", 6 frames, variable "rounds"). The file is looked up in 004_RAIN/Assets/AI/Resources/BehaviorTrees/
// unless it is a path to an existing file.
using System;
using System.IO;
using System.Linq;
using RAIN.Core;
using RAIN.Minds;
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
            RAINAgent rig = CreateAgent("Guard", file, root);
            for (int i = 1; i <= frames; i++)
            {
                Console.WriteLine("frame " + i + ":");
                Host.Step(0.5f);
                Console.WriteLine("  " + string.Join(", ", watched.Select(v => v + " = " + rig.mind.actionContext.GetContextItem<object>(v))));
            }
        }

        /// <summary>
        /// The Unity project's Assets folder that the RAIN data files ship in: 004_RAIN/Assets.
        /// </summary>
        public static string DataPath()
        {
            DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "004_RAIN"))) dir = dir.Parent;
            return Path.Combine(dir.FullName, "004_RAIN", "Assets");
        }

        /// <summary>
        /// An agent as a loaded prefab has it: a BehaviorTreeMind naming its tree file and root, set before Awake.
        /// </summary>
        public static RAINAgent CreateAgent(string name, string treeFile, string rootName)
        {
            GameObject avatar = new GameObject(name);
            avatar.SetActive(false);
            BehaviorTreeMind mind = avatar.AddComponent<BehaviorTreeMind>();
            mind.behaviorTreeFilename = treeFile;
            mind.rootName = rootName;
            RAINAgent rig = avatar.AddComponent<RAINAgent>();
            rig.avatar = avatar;
            rig.mind = mind;
            avatar.SetActive(true);
            return rig;
        }
    }
}
