using System.Linq;
using Behave.Runtime;
using Start;
using UnityEngine;
using Xunit;
using Pets = BLBehaviourLibraryPets;

public class BehavePetsTests
{
    // The start's creature, with the reset handler the dog death tree binds by name for its slot 0 (Stop).
    public class PetAgent : CreatureAgent
    {
        public void ARFStop(IAgent agent, Tree sender, object data) { Log.Add("ARFStop"); }
        public void ARFSeekPlayer(IAgent agent, Tree sender, object data) { Log.Add("ARFSeekPlayer"); }
        public BehaveResult DieEffect(IAgent agent, Tree sender, object data) { return BehaveResult.Success; }
        public BehaveResult Destroy(IAgent agent, Tree sender, object data) { return BehaveResult.Success; }
    }

    static PetAgent NewAgent()
    {
        Host.Reset();
        return new GameObject("pet").AddComponent<PetAgent>();
    }

    [Fact]
    public void InstantiatedPetTreeTicksItsAgentAndItsResetReachesTheBoundHandlerAndTheAgent()
    {
        PetAgent agent = NewAgent();
        Tree tree = BehavePart.Libraries["pets"].Create("DOG_Death", agent);
        Assert.IsType<BTBehaviourLibraryPetsC3T1>(tree);

        Assert.Equal(BehaveResult.Running, tree.Tick(agent, null));
        Assert.Equal(new[] { "ARFStop", "Reset BehaviourLibraryPets", "Tick BehaviourLibraryPets (init) -> Running" }, agent.Log);
        agent.Log.Clear();
        tree.ResetTree(agent, null);
        Assert.Equal(new[] { "Reset BehaviourLibraryPets" }, agent.Log);   // node resets run once per tree
    }

    // A pet that logs the action its tree last ticked.
    public class ActionAgent : PetAgent
    {
        public override BehaveResult Tick(Tree sender, bool init)
        {
            Log.Add("action " + sender.GetType().GetField("lastTickedAction", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(sender));
            return base.Tick(sender, init);
        }
    }

    // The spider follow-player tree links only node 5 to its root 0 by parent id; LoadIndices puts it under the root.
    [Fact]
    public void NodeListRootReachesTheNodesLinkedToItByParent()
    {
        Host.Reset();
        ActionAgent agent = new GameObject("pet").AddComponent<ActionAgent>();
        agent.Answer = BehaveResult.Success;
        Tree tree = Pets.InstantiateTree(Pets.TreeType.SPIDER_SpiderFollowPlayer, agent);
        Assert.Equal(BehaveResult.Success, tree.Tick(agent, null));
        // random sequence 5 ticks its two actions, in either order
        Assert.Equal(new[] { "action SeekPlayer", "action StartAnimation" }, agent.Log.Where(l => l.StartsWith("action")).OrderBy(l => l));
    }

    // The dog wander tree keeps slots 0-4 itself; its nodes 11 and 14 reset slots 12 and 13, which it hands to the base.
    [Fact]
    public void ResetAgentReachesTheResetForwardInTheBaseSlot()
    {
        PetAgent agent = NewAgent();
        Tree tree = Pets.InstantiateTree(Pets.TreeType.DOG_Wander, agent);
        tree.SetResetForward(12, (a, sender, data) => agent.Log.Add("slot 12"));
        tree.SetResetForward(13, (a, sender, data) => agent.Log.Add("slot 13"));
        tree.ResetAgent(agent, 11, tree, "", 0f, null);   // node 14 alone
        tree.ResetAgent(agent, 10, tree, "", 0f, null);   // node 11, and 14 already reset
        Assert.Equal(new[] { "slot 13", "slot 12" }, agent.Log);
    }

    // The skeleton dog follow-player tree: node 2 is its slot 1, SeekPlayer.
    [Fact]
    public void SkeletonTreeResetAgentReachesTheBoundHandler()
    {
        PetAgent agent = NewAgent();
        Tree tree = Pets.InstantiateTree(Pets.TreeType.DOG_FollowPlayer, agent);
        tree.ResetAgent(agent, 2, tree, "", 0f, null);
        Assert.Equal(new[] { "ARFSeekPlayer" }, agent.Log);
    }

    // The cat death tree stores DieEffect under 7, where the ActionType enum has Destroy; the ghost
    // follow-player tree binds each of the agent's methods into the slots of the action it names.
    [Theory]
    [InlineData(Pets.TreeType.CAT_Death)]
    [InlineData(Pets.TreeType.FLYING_TeleportToPlayer)]
    public void ReflectedDieEffectSlotBindsTheAgentsDieEffect(Pets.TreeType type)
    {
        Tree tree = Pets.InstantiateTree(type, NewAgent());
        var slot = (System.Delegate)tree.GetType().GetField("ATFDieEffect", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tree);
        Assert.Equal("DieEffect", slot?.Method.Name);
    }

    // The spider teleport tree's components: Stop, DieEffect, Wait, TeleportToPlayer.
    [Fact]
    public void ComponentTreeAsksOncePerComponentAndStopsAtTheFirstThatFails()
    {
        PetAgent agent = NewAgent();
        Tree tree = Pets.InstantiateTree(Pets.TreeType.SPIDER_TeleportToPlayer, agent);
        foreach (BehaveResult r in new[] { BehaveResult.Success, BehaveResult.Success, BehaveResult.Failure }) agent.Answers.Enqueue(r);
        Assert.Equal(BehaveResult.Failure, tree.Tick(agent, null));
        Assert.Equal(3, agent.Log.Count(l => l.StartsWith("Tick")));   // Wait fails: TeleportToPlayer is not asked
    }

    [Fact]
    public void EveryPetTreeTypeWithAClassIsCreatedTickedAndReset()
    {
        Pets.TreeType[] none = { Pets.TreeType.FLYING_DragonBehaviour, Pets.TreeType.FLYING_DragonAttackFly, Pets.TreeType.FLYING_DragonSpecialActionFly, Pets.TreeType.Unknown };
        foreach (Pets.TreeType type in System.Enum.GetValues<Pets.TreeType>())
        {
            PetAgent agent = NewAgent();
            agent.Answer = BehaveResult.Success;
            Tree tree = Pets.InstantiateTree(type, agent);
            Assert.True(none.Contains(type) == (tree == null), type.ToString());
            if (tree == null) continue;
            tree.Tick(agent, null);
            tree.ResetTree(agent, null);
            for (int id = -1; id <= (int)Pets.TreeType.Unknown; id++) tree.ResetAgent(agent, id, tree, "", 0f, null);
            tree.Tick(agent, null);
            Assert.Contains(agent.Log, l => l.StartsWith("Tick "));
            Assert.Contains(agent.Log, l => l.StartsWith("Reset "));
        }
    }
}
