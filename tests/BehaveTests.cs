/*
 * Tests the behaviour-tree libraries end to end: each test builds a fresh CreatureAgent, makes a
 * tree through a library's InstantiateTree or the start's BehavePart.Libraries table, then ticks
 * and resets it and compares the lines the agent logs. The agent answers every leaf it is asked
 * with the next queued entry in Answers or otherwise its fixed Answer, so a test can choose which
 * branches succeed, fail or keep running. Host.Step moves time on, which matters because a tree
 * only ticks again once its frequency has passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Behave.Runtime;
using Start;
using UnityEngine;
using Xunit;

public class BehaveTests
{
    /// <summary>
    /// The host is reset first, so logs, time and objects left by an earlier test do not leak into
    /// this one.
    /// </summary>
    static CreatureAgent NewAgent()
    {
        Host.Reset();
        return new GameObject("creature").AddComponent<CreatureAgent>();
    }

    // Each library through the start's table: its tree's tick reaches the agent, its reset the agent's hooks.
    [Theory]
    [InlineData("wildangry", "WILD_BearBehaviour")]
    [InlineData("prehistoric", "BehaviourLibraryPrehistoricBehaviours")]
    [InlineData("epic", "BehaviourLibraryEpic")]
    [InlineData("library", "BehaviourLibrary")]
    public void LibraryTreeTicksAndResetsItsAgent(string library, string name)
    {
        CreatureAgent agent = NewAgent();
        // TreeTypes[0] is the first tree type the library lists; the test expects the tree built
        // from it to carry the given Name.
        Tree tree = BehavePart.Libraries[library].Create(BehavePart.Libraries[library].TreeTypes[0], agent);
        Assert.Equal(name, tree.Name);
        Assert.Equal(BehaveResult.Running, tree.Tick(agent, null));
        // The very first tick resets the tree before the agent's init tick, so Reset is logged
        // ahead of Tick.
        Assert.Equal(new[] { "Reset " + name, "Tick " + name + " (init) -> Running" }, agent.Log);
        agent.Log.Clear();
        // ResetTree alone logs the reset and does not tick the agent.
        tree.ResetTree(agent, null);
        Assert.Equal(new[] { "Reset " + name }, agent.Log);
    }

    // BehaviourLibrary C0T0: sequence 3 holds selector 4 (leaves 5, 6) and selector 7 (leaves 8, 9).
    [Fact]
    public void SequencesStopAtFirstNonSuccessSelectorsAtFirstNonFailure()
    {
        CreatureAgent agent = NewAgent();
        Tree tree = BLBehaviourLibrary.InstantiateTree(BLBehaviourLibrary.TreeType.SLBehaviourLibrary, agent);
        agent.Answer = BehaveResult.Failure;
        Assert.Equal(BehaveResult.Failure, tree.Tick(agent, null));
        Assert.Equal(2, agent.Log.Count(l => l.StartsWith("Tick")));   // 5 and 6 fail, selector 7 is never reached

        agent.Log.Clear();
        // One answer is used per leaf asked, in tick order: 5 takes Success, 8 takes Failure, 9
        // takes Success.
        foreach (BehaveResult r in new[] { BehaveResult.Success, BehaveResult.Failure, BehaveResult.Success }) agent.Answers.Enqueue(r);
        Assert.Equal(BehaveResult.Success, tree.Tick(agent, null));
        Assert.Equal(3, agent.Log.Count(l => l.StartsWith("Tick")));   // 5 succeeds (6 skipped), 8 fails, 9 succeeds

        agent.Log.Clear();
        agent.Answers.Enqueue(BehaveResult.Running);
        Assert.Equal(BehaveResult.Running, tree.Tick(agent, null));
        agent.Answer = BehaveResult.Success;
        // Two tree ticks log three lines: the leaf left Running is resumed without init, and then
        // selector 7's first leaf starts with init.
        Assert.Equal(BehaveResult.Success, tree.Tick(agent, null));
        Assert.Equal(new[] { "Tick BehaviourLibrary (init) -> Running", "Tick BehaviourLibrary -> Success", "Tick BehaviourLibrary (init) -> Success" }, agent.Log);
    }

    [Fact]
    public void InitComesOncePerResetAndTicksFollowFrequency()
    {
        CreatureAgent agent = NewAgent();
        Tree tree = BLBehaviourLibraryPrehistoric.InstantiateTree(BLBehaviourLibraryPrehistoric.TreeType.FLYING_DragonWanderFly, agent);
        tree.Tick(agent, null);
        tree.Tick(agent, null);                 // within the tree's 0.1 s: not ticked
        // A step of exactly 0.1 s is enough for the next tick to run.
        Host.Step(0.1f);
        tree.Tick(agent, null);
        tree.ResetTree(agent, null);
        Host.Step(0.2f);
        tree.Tick(agent, null);
        // Four Tick calls give three logged ticks, since the second came too soon; the first tick
        // and the one after ResetTree carry init, and the tree name and Running result are
        // stripped so only the order is compared.
        Assert.Equal(new[] { "Reset", "Tick (init)", "Tick", "Reset", "Tick (init)" },
            agent.Log.Select(l => l.Replace(" BehaviourLibraryPrehistoricBehaviours", "").Replace(" -> Running", "")));
    }

    // Pets spider attack: duration 0 > sequence 11 > sequence 14 > gate 5 (a converter) > condition 8.
    [Fact]
    public void DecoratorsGateTheirChild()
    {
        CreatureAgent agent = NewAgent();
        agent.Answer = BehaveResult.Failure;
        Tree tree = BLBehaviourLibraryPets.InstantiateTree(BLBehaviourLibraryPets.TreeType.SPIDER_SpiderAttack, agent);
        Assert.Equal(BehaveResult.Failure, tree.Tick(agent, null));
        Assert.Single(agent.Log, l => l.StartsWith("Tick"));      // gate 5 says no: condition 8 is not asked

        agent.Log.Clear();
        // Only gate 5 takes the queued Success; condition 8 then gets the fixed Failure, so the
        // tree still fails.
        agent.Answers.Enqueue(BehaveResult.Success);
        Assert.Equal(BehaveResult.Failure, tree.Tick(agent, null));
        Assert.Equal(2, agent.Log.Count(l => l.StartsWith("Tick"))); // gate 5 passes, 8 answers
    }

    // C0T0 and C0T1 reflected the agent's Reset*Action/Decorator hooks by name; ResetAgent picks one by node id.
    [Fact]
    public void ResetAgentReachesTheHandlerBoundByName()
    {
        CreatureAgent agent = NewAgent();
        Tree tree = BLBehaviourLibrary.InstantiateTree(BLBehaviourLibrary.TreeType.SLBehaviourLibrary, agent);
        tree.ResetAgent(agent, 9, tree, "", 0f, null);
        tree.ResetAgent(agent, 19, tree, "s", 1f, null);
        // Four ResetAgent calls give three log lines, so node 2 of this tree reaches no logging
        // hook.
        tree.ResetAgent(agent, 2, tree, "", 0f, null);
        Tree ml = BLBehaviourLibrary.InstantiateTree(BLBehaviourLibrary.TreeType.MLBehaviourLibrary, agent);
        ml.ResetAgent(agent, 16, ml, "", 0f, null);
        Assert.Equal(new[] { "ResetStopAction", "ResetDurationDecorator", "ResetSeekTargetAction" }, agent.Log);
    }

    /// <summary>
    /// Yields a factory and the type name for every enum value of four libraries; each lambda gets
    /// its own t because a foreach variable is fresh on every iteration.
    /// </summary>
    public static IEnumerable<object[]> AllTreeTypes()
    {
        foreach (var t in Enum.GetValues<BLBehaviourLibraryWildAngry.TreeType>()) yield return new object[] { (Func<IAgent, Tree>)(a => BLBehaviourLibraryWildAngry.InstantiateTree(t, a)), t.ToString() };
        foreach (var t in Enum.GetValues<BLBehaviourLibraryPrehistoric.TreeType>()) yield return new object[] { (Func<IAgent, Tree>)(a => BLBehaviourLibraryPrehistoric.InstantiateTree(t, a)), t.ToString() };
        foreach (var t in Enum.GetValues<BLBehaviourLibraryEpic.TreeType>()) yield return new object[] { (Func<IAgent, Tree>)(a => BLBehaviourLibraryEpic.InstantiateTree(t, a)), t.ToString() };
        foreach (var t in Enum.GetValues<BLBehaviourLibrary.TreeType>()) yield return new object[] { (Func<IAgent, Tree>)(a => BLBehaviourLibrary.InstantiateTree(t, a)), t.ToString() };
    }

    [Fact]
    public void EveryTreeTypeWithAClassIsCreatedTickedAndReset()
    {
        var made = new List<string>();
        foreach (object[] row in AllTreeTypes())
        {
            CreatureAgent agent = NewAgent();
            Tree tree = ((Func<IAgent, Tree>)row[0])(agent);
            // Types whose InstantiateTree returns null have no tree class and are skipped, not
            // counted as failures.
            if (tree == null) continue;
            made.Add((string)row[1]);
            agent.Answer = BehaveResult.Success;
            Assert.Equal(BehaveResult.Success, tree.Tick(agent, null));
            tree.ResetTree(agent, null);
            // Resetting node ids 0 to 19 must not throw, including ids a tree does not use.
            for (int id = 0; id < 20; id++) tree.ResetAgent(agent, id, tree, "", 0f, null);
            // A full second passes, so the tree's frequency has elapsed and the second Tick really
            // runs.
            Host.Step(1f);
            Assert.Equal(BehaveResult.Success, tree.Tick(agent, null));
        }
        // The list is compared in enumeration order, so exactly these seven types, and no others,
        // must yield a tree.
        Assert.Equal(new[] { "WILD_BearBehaviour", "FLYING_DragonWanderFly", "EPIC_BarlogDeath", "EPIC_BarlogEvade", "EPIC_BarlogWander", "SLBehaviourLibrary", "MLBehaviourLibrary" }, made);
    }
}
