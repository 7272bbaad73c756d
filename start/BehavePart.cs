// The behaviour libraries: a creature GameObject with a CreatureAgent is handed to a tree of each
// behaviour library through the library's InstantiateTree; each frame ticks the trees, then every
// tree is reset, and its node 0 alone.
// Arguments: [library [TreeType [frames]]] (default: every library with its first tree, 3 frames).
using System;
using System.Collections.Generic;
using System.Linq;
using Behave.Runtime;
using UnityEngine;

namespace Start
{
    public static class BehavePart
    {
        /// <summary>A library's tree types that have a class, and its factory.</summary>
        public class Library
        {
            public readonly string[] TreeTypes;
            public readonly Func<string, IAgent, Tree> Create;
            public Library(string[] treeTypes, Func<string, IAgent, Tree> create) { TreeTypes = treeTypes; Create = create; }
        }

        /// <summary>
        /// Builds a Library from an enum. The listed values become their names in the given order,
        /// and Create turns a name back into a value with Enum.Parse&lt;T&gt;, which is
        /// case-sensitive and throws ArgumentException for a name that is not a member.
        /// </summary>
        static Library Of<T>(Func<T, IAgent, Tree> instantiate, params T[] types) where T : struct, Enum
        {
            // Example: for the "library" entry, "MLBehaviourLibrary" parses back to
            // TreeType.MLBehaviourLibrary, and InstantiateTree builds a BTBehaviourLibraryC0T1 for
            // the agent.
            return new Library(types.Select(t => t.ToString()).ToArray(), (name, agent) => instantiate(Enum.Parse<T>(name), agent));
        }

        /// <summary>
        /// Each entry's first type is the one Run picks when no type is given. pets lists its
        /// TreeType values in GetValues order minus the three FLYING_Dragon types and Unknown,
        /// because Except keeps the first sequence's order.
        /// </summary>
        public static readonly Dictionary<string, Library> Libraries = new Dictionary<string, Library>
        {
            { "pets", Of<BLBehaviourLibraryPets.TreeType>(BLBehaviourLibraryPets.InstantiateTree, Enum.GetValues<BLBehaviourLibraryPets.TreeType>().Except(new[] { BLBehaviourLibraryPets.TreeType.FLYING_DragonBehaviour, BLBehaviourLibraryPets.TreeType.FLYING_DragonAttackFly, BLBehaviourLibraryPets.TreeType.FLYING_DragonSpecialActionFly, BLBehaviourLibraryPets.TreeType.Unknown }).ToArray()) },
            { "wildangry", Of<BLBehaviourLibraryWildAngry.TreeType>(BLBehaviourLibraryWildAngry.InstantiateTree, BLBehaviourLibraryWildAngry.TreeType.WILD_BearBehaviour) },
            { "prehistoric", Of<BLBehaviourLibraryPrehistoric.TreeType>(BLBehaviourLibraryPrehistoric.InstantiateTree, BLBehaviourLibraryPrehistoric.TreeType.FLYING_DragonWanderFly) },
            { "epic", Of<BLBehaviourLibraryEpic.TreeType>(BLBehaviourLibraryEpic.InstantiateTree, BLBehaviourLibraryEpic.TreeType.EPIC_BarlogDeath, BLBehaviourLibraryEpic.TreeType.EPIC_BarlogEvade, BLBehaviourLibraryEpic.TreeType.EPIC_BarlogWander) },
            { "library", Of<BLBehaviourLibrary.TreeType>(BLBehaviourLibrary.InstantiateTree, BLBehaviourLibrary.TreeType.SLBehaviourLibrary, BLBehaviourLibrary.TreeType.MLBehaviourLibrary) },
        };

        /// <summary>Ticks its creature's tree every frame.</summary>
        class TreeTicker : MonoBehaviour
        {
            public Tree Tree;
            public CreatureAgent Agent;
            void Update() { Console.WriteLine("  " + Tree.Name + " -> " + Tree.Tick(Agent, null)); }
        }

        public static void Run(string[] args)
        {
            // frames defaults to 3. A non-number throws FormatException, and a count of 0 or less
            // skips the frame loop but still runs the resets.
            int frames = args.Length > 2 ? int.Parse(args[2]) : 3;
            // An unknown library is rejected before any GameObject is made.
            if (args.Length > 0 && !Libraries.ContainsKey(args[0]))
                throw new ArgumentException("unknown library '" + args[0] + "'; libraries: " + string.Join(", ", Libraries.Keys) + ".");
            var tickers = new List<TreeTicker>();
            foreach (KeyValuePair<string, Library> library in Libraries)
            {
                if (args.Length > 0 && args[0] != library.Key) continue;
                // A type argument only ever comes with a library argument, so it applies to that
                // one library. With no arguments, every library gets its TreeTypes[0].
                string type = args.Length > 1 ? args[1] : library.Value.TreeTypes[0];
                if (!library.Value.TreeTypes.Contains(type)) throw new ArgumentException("unknown tree type '" + type + "'; " + library.Key + " types: " + string.Join(", ", library.Value.TreeTypes) + ".");
                var creature = new GameObject(library.Key + " creature");
                CreatureAgent agent = creature.AddComponent<CreatureAgent>();
                // The queue answers the first tick with Running, and Answer then gives Success for
                // every later tick.
                agent.Answers.Enqueue(BehaveResult.Running);
                agent.Answer = BehaveResult.Success;
                Tree tree = library.Value.Create(type, agent);
                Console.WriteLine(library.Key + " " + type + ": " + (tree == null ? "no tree" : tree.GetType().Name + " \"" + tree.Name + "\""));
                // A null tree leaves its creature without a TreeTicker, so nothing ticks or resets
                // it.
                if (tree == null) continue;
                TreeTicker ticker = creature.AddComponent<TreeTicker>();
                ticker.Tree = tree;
                ticker.Agent = agent;
                tickers.Add(ticker);
            }
            for (int i = 0; i < frames; i++)
            {
                Console.WriteLine("frame " + (i + 1));
                Host.Step(0.1f);
            }
            Console.WriteLine("reset, then node 0 alone");
            foreach (TreeTicker t in tickers)
            {
                // The whole tree is reset first. ResetAgent is then called for node 0 with the
                // tree itself as sender, an empty string, 0 and null data.
                t.Tree.ResetTree(t.Agent, null);
                t.Tree.ResetAgent(t.Agent, 0, t.Tree, "", 0f, null);
            }
        }
    }
}
