using System;
using System.Collections.Generic;
using Behave.Runtime;
using Xunit;
using Pets = BLBehaviourLibraryPets;

namespace Tests
{
    public class BehavePetsTests
    {
        class Agent : IAgent
        {
            public readonly List<string> Log = new List<string>();
            public BehaveResult Tick(Tree sender, bool init) { Log.Add("tick"); return BehaveResult.Success; }
            public void Reset(Tree sender) { Log.Add("reset"); }
            public int SelectTopPriority(Tree sender, params int[] ids) { return ids.Length > 0 ? ids[0] : -1; }
            // Bound by name through the dog death tree's ReflectForwards (slot 0, Stop).
            public void ARFStop(IAgent agent, Tree sender, object data) { Log.Add("ARFStop"); }
        }

        [Fact]
        public void InstantiatedPetTreeTicksItsAgentAndResetReachesTheBoundResetHandler()
        {
            Agent agent = new Agent();
            Tree tree = Pets.InstantiateTree(Pets.TreeType.DOG_Death, agent);
            Assert.IsType<BTBehaviourLibraryPetsC3T1>(tree);

            Assert.Equal(BehaveResult.Success, tree.Tick(agent, null));
            Assert.Equal(new[] { "ARFStop", "reset", "tick" }, agent.Log);
        }

        [Fact]
        public void EveryPetTreeTypeWithAClassIsCreatedTickedAndReset()
        {
            int made = 0;
            foreach (Pets.TreeType type in Enum.GetValues(typeof(Pets.TreeType)))
            {
                Agent agent = new Agent();
                Tree tree = Pets.InstantiateTree(type, agent);
                bool hasClass = type != Pets.TreeType.FLYING_DragonBehaviour && type != Pets.TreeType.FLYING_DragonAttackFly
                    && type != Pets.TreeType.FLYING_DragonSpecialActionFly && type != Pets.TreeType.Unknown;
                Assert.True(hasClass == (tree != null), type.ToString());
                if (tree == null) continue;
                made++;
                tree.Tick(agent, null);
                tree.ResetTree(agent, null);
                for (int id = -1; id <= 47; id++) tree.ResetAgent(agent, id, tree, "", 0f, null);
                tree.Tick(agent, null);
                Assert.Contains("tick", agent.Log);
                Assert.Contains("reset", agent.Log);
            }
            Assert.Equal(44, made);
        }
    }
}
