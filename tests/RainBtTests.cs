/*
 * Runs the behaviour-tree mind end to end. Small trees are written as XML node elements, loaded,
 * handed to an agent's mind and stepped in half-second frames. Results are then read back from the
 * mind's context variables. Tick resets the host on every call, so several Tick calls within one
 * test are independent runs. Other tests call the expression, condition and assignment parsers
 * directly, and check that parse failures print a warning and evaluate to zero or false. Further
 * tests drive animation, audio, sensing, path movement and goal-driven task choice through tree
 * actions.
 */
using System;
using System.IO;
using RAIN.Action;
using RAIN.BehaviorTrees;
using RAIN.Belief;
using RAIN.Core;
using RAIN.Minds;
using RAIN.Path;
using Start;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class RainBtTests
    {
        /// <summary>Runs the tree written as node elements under one root for some frames and returns the mind's context.</summary>
        private static ActionContext Tick(string nodes, int frames, params (string name, float value)[] variables)
        {
            // Each run starts from an empty scene, so no agent or context carries over from an
            // earlier Tick.
            Host.Reset();
            RAINAgent rig = RainBtPart.CreateAgent("Agent", null, null);
            // Variables are set before the tree is given, so its first frame already sees them.
            foreach ((string name, float value) v in variables) rig.mind.actionContext.SetContextItem(v.name, v.value);
            Tree(rig, nodes);
            // Frames are half a second each, and the timer and audio expectations count on that
            // step.
            for (int i = 0; i < frames; i++) Host.Step(0.5f);
            return rig.mind.actionContext;
        }

        /// <summary>Gives the agent's mind the tree written as node elements under one root.</summary>
        private static void Tree(RAINAgent rig, string nodes)
        {
            ((BehaviorTreeMind)rig.mind).SetBehavior(rig.Agent, BTLoader.Load("<trees><root>" + nodes + "</root></trees>", null));
        }

        /// <summary>
        /// Attributes are pasted in as written. Values must therefore use single quotes, and a
        /// greater-than sign must be written as &amp;gt;, as the precondition and feast nodes do.
        /// </summary>
        private static string Node(string type, string attributes, params string[] children)
        {
            return "<node type='" + type + "' " + attributes + ">" + string.Concat(children) + "</node>";
        }

        /// <summary>
        /// more adds further attributes to the assign action, such as a precondition.
        /// </summary>
        private static string Assign(string expression, string more = "") { return Node("action", "class='AssignVariableAction' expression='" + expression + "' " + more); }

        /// <summary>
        /// A debug action that returns the given status, used to force SUCCESS, FAILURE or RUNNING
        /// at a chosen point in a tree.
        /// </summary>
        private static string Result(string result) { return Node("action", "class='DebugAction' debugMessage='" + result + "' returnValue='" + result + "'"); }

        private static float Get(ActionContext c, string name) { return c.GetContextItem<float>(name); }

        /// <summary>
        /// Swaps Console.Out for a buffer while the action runs and restores it even if the action
        /// throws. Debug and warning messages are then read from the returned text.
        /// </summary>
        internal static string CaptureConsole(System.Action run)
        {
            TextWriter old = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try { run(); } finally { Console.SetOut(old); }
            return output.ToString();
        }

        [Fact]
        public void SampleTreeFileIsLoadedByTheMindAndTickedEachFrame()
        {
            Host.Reset();
            Application.dataPath = RainBtPart.DataPath();
            // Loads the tree named guard from sample.xml under the data path set just above.
            RAINAgent rig = RainBtPart.CreateAgent("Guard", "sample.xml", "guard");
            string output = CaptureConsole(() =>
            {
                Host.Step(0.5f);
                // After one frame rounds is 1. After three frames it is back to 0, and the console
                // shows two patrols followed by one rest.
                Assert.Equal(1f, Get(rig.mind.actionContext, "rounds"));
                Host.Step(0.5f);
                Host.Step(0.5f);
            });
            Assert.Equal(0f, Get(rig.mind.actionContext, "rounds"));
            Assert.Equal(new[] { "guard patrols", "guard patrols", "guard rests" }, output.Trim().Split(Environment.NewLine));
        }

        [Fact]
        public void SequenceSelectorAndRandomRunTheirChildrenByResult()
        {
            // A failing child stops the sequence, so a is set but b never is.
            ActionContext c = Tick(Node("sequencer", "", Assign("a = 1"), Result("FAILURE"), Assign("b = 1")), 1);
            Assert.Equal((1f, false), (Get(c, "a"), c.ContextItemExists("b")));

            // the sequence resumes at the child that was running: a is not counted again
            c = Tick(Node("sequencer", "", Assign("a += 1"), Node("yield", ""), Assign("b += 1")), 2);
            Assert.Equal((1f, 1f), (Get(c, "a"), Get(c, "b")));

            // A selector stops at its first success: the first child fails, a succeeds, and b
            // never runs.
            c = Tick(Node("selector", "", Result("FAILURE"), Assign("a = 1"), Assign("b = 1")), 1);
            Assert.Equal((1f, false), (Get(c, "a"), c.ContextItemExists("b")));

            // Both random branches fail, so both ran and the random node failed. That keeps the
            // outer sequence from setting done, whichever order the branches were tried in.
            c = Tick(Node("sequencer", "", Node("random", "", Node("sequencer", "", Assign("a = 1"), Result("FAILURE")),
                Node("sequencer", "", Assign("b = 1"), Result("FAILURE"))), Assign("done = 1")), 1);
            Assert.Equal((1f, 1f, false), (Get(c, "a"), Get(c, "b"), c.ContextItemExists("done")));
        }

        /// <summary>
        /// The rows show the rules. With no flags, two successes against one failure succeed, and a
        /// one-to-one tie also succeeds. failOnTie turns that tie into a failure. failOnSingle
        /// fails on one failure even when successes outnumber it. succeedOnSingle succeeds on one
        /// success among failures.
        /// </summary>
        [Theory]
        [InlineData("failOnSingle='true'", "SUCCESS,FAILURE,SUCCESS", false)]
        [InlineData("succeedOnSingle='true'", "FAILURE,SUCCESS,FAILURE", true)]
        [InlineData("", "SUCCESS,FAILURE,SUCCESS", true)]
        [InlineData("", "SUCCESS,FAILURE", true)]
        [InlineData("failOnTie='true'", "SUCCESS,FAILURE", false)]
        public void ParallelCombinesItsChildrenByItsFlags(string flags, string results, bool succeeds)
        {
            // Each status in the list becomes a debug child returning it, and ok is written only
            // when the parallel succeeds.
            ActionContext c = Tick(Node("sequencer", "", Node("parallel", flags, Array.ConvertAll(results.Split(','), Result)), Assign("ok = 1")), 1);
            Assert.Equal(succeeds, c.ContextItemExists("ok"));
        }

        [Fact]
        public void ParallelRunsOnWhileAChildRunsWithoutRerunningFinishedOnes()
        {
            // below the root's own children a yield runs through
            ActionContext c = Tick(Node("sequencer", "", Node("parallel", "", Node("yield", ""), Assign("a += 1")), Assign("ok = 1")), 1);
            // ok is set within the single frame, so below the root the parallel did not wait on
            // the yield.
            Assert.Equal(1f, Get(c, "ok"));
            // the root's child yields a frame: a is counted once in the run of frames 1 and 2, again in frame 3
            Assert.Equal(1f, Get(Tick(Node("parallel", "", Node("yield", ""), Assign("a += 1")), 2), "a"));
            Assert.Equal(2f, Get(Tick(Node("parallel", "", Node("yield", ""), Assign("a += 1")), 3), "a"));
        }

        [Fact]
        public void ParentEndingEarlyEndsTheRunningChildOfItsDecorator()
        {
            // In the first frame the second child succeeds, so the parallel succeeds while the
            // repeater's sequence is still running, and that sequence is ended. Had it been left
            // running, the second frame would resume at its RUNNING child and a would stay 1.
            // Instead it restarts, giving a = 2.
            ActionContext c = Tick(Node("parallel", "succeedOnSingle='true'", Node("repeater", "repeatUntilState='SUCCESS'",
                Node("sequencer", "", Assign("a += 1"), Result("RUNNING"))), Result("SUCCESS")), 2);
            Assert.Equal(2f, Get(c, "a"));
        }

        [Fact]
        public void IteratorRepeaterTimerLastStateAndPreconditionCount()
        {
            // The count is an expression: k = 2 gives 3 iterations, so n reaches 3 within one
            // frame.
            ActionContext c = Tick(Node("iterator", "count='k + 1'", Assign("n += 1")), 1, ("k", 2));
            Assert.Equal(3f, Get(c, "n"));

            // the repeater runs its child once a frame until the child succeeds
            string repeat = Node("sequencer", "", Node("repeater", "repeatUntilState='SUCCESS'",
                Node("sequencer", "", Assign("n += 1"), Node("condition", "expression='n >= 3'"))), Assign("done += 1"));
            c = Tick(repeat, 2);
            // The condition first holds on the third frame, when n reaches 3. So after two frames
            // done is unset, and after three frames it is 1.
            Assert.Equal((2f, false), (Get(c, "n"), c.ContextItemExists("done")));
            c = Tick(repeat, 3);
            Assert.Equal((3f, 1f), (Get(c, "n"), Get(c, "done")));

            // frames are 0.5 s: the timer fails until a second has passed, then lets the tree on once
            string timer = Node("sequencer", "", Node("timer", "waitTime='1'"), Assign("fired += 1"));
            Assert.False(Tick(timer, 1).ContextItemExists("fired"));
            // One half-second frame never lets it through, while four frames are expected to let
            // it through twice.
            Assert.Equal(2f, Get(Tick(timer, 4), "fired"));

            // the last-state node reports the child's last finished result while the child runs on
            c = Tick(Node("selector", "", Node("laststate", "lastState='FAILURE'", Node("sequencer", "", Assign("a += 1"), Result("RUNNING"))), Assign("other += 1")), 2);
            // The sequence resumes at its RUNNING debug action in the second frame, so a stays 1.
            // Meanwhile the reported FAILURE sends the selector on to other in both frames.
            Assert.Equal((2f, 1f), (Get(c, "other"), Get(c, "a")));

            // With go = 0 the precondition fails, the first assign counts as a failure without
            // writing a, and the selector goes on to b.
            c = Tick(Node("selector", "", Assign("a = 1", "precondition='go &gt; 0'"), Assign("b = 1")), 1, ("go", 0));
            Assert.Equal((false, 1f), (c.ContextItemExists("a"), Get(c, "b")));
        }

        [Fact]
        public void ExpressionsKeepPrecedenceAndBrackets()
        {
            ActionContext c = new ActionContext();
            c.SetContextItem("x", 4);
            // 2 + 12 - 3 = 11 shows that multiplication and division bind tighter. The next lines
            // show brackets, and left-to-right grouping in 10 - 4 - 3 = 3 and 8 / 2 / 2 = 2.
            Assert.Equal(11f, ExpressionParser.Parse("2 + 3 * 4 - 6 / 2").Evaluate(0, c));
            Assert.Equal(20f, ExpressionParser.Parse("(2 + 3) * 4").Evaluate(0, c));
            Assert.Equal(3f, ExpressionParser.Parse("10 - 4 - 3").Evaluate(0, c));
            Assert.Equal(2f, ExpressionParser.Parse("8 / 2 / 2").Evaluate(0, c));
            // time is the first Evaluate argument: 2 * (4 - 1.5) + 1.5 = 6.5.
            Assert.Equal(6.5f, ExpressionParser.Parse("2 * (x - 1.5) + time").Evaluate(1.5f, c));
            // Brackets first, then multiplication: 1 - 2 * 7 = -13.
            Assert.Equal(-13f, ExpressionParser.Parse("1 - 2 * (x + 3)").Evaluate(0, c));
        }

        [Fact]
        public void ConditionsCompareAndAssignmentsWriteTheContext()
        {
            ActionContext c = new ActionContext();
            c.SetContextItem("hunger", 3);
            c.SetContextItem("limit", 6f);
            ConditionalExpression condition = new ConditionalExpression { ExpressionAsEntered = "hunger * 2 >= limit" };
            // 3 * 2 >= 6 holds. After hunger becomes 2.5, 5 >= 6 does not.
            Assert.True(condition.Evaluate(0, c));
            c.SetContextItem("hunger", 2.5f);
            Assert.False(condition.Evaluate(0, c));
            Assert.True(ConditionalExpressionParser.Parse("hunger != limit").Evaluate(0, c));
            // ~= passes for 0.1 + 0.2 against 0.3, where float rounding could defeat an exact
            // equality.
            Assert.True(ConditionalExpressionParser.Parse("0.1 + 0.2 ~= 0.3").Evaluate(0, c));

            // 2.5 * (6 - 4) would be 5, yet 4 is expected, the same value as the third argument
            // passed to Evaluate.
            AssignmentExpressionParser.Parse("hunger *= limit - 4").Evaluate(0, 0, 4, c, c);
            Assert.Equal(4f, Get(c, "hunger"));
        }

        [Fact]
        public void UnparseableTextIsReportedAndNeverTrueOrWritten()
        {
            ActionContext c = new ActionContext();
            float value = 1;
            bool holds = true;
            string output = CaptureConsole(() =>
            {
                // Each malformed text prints a warning naming its kind and the text. The
                // expression then yields 0 and the condition false, overwriting the starting
                // values of 1 and true.
                value = ExpressionParser.Parse("3 + * 2").Evaluate(0, c);
                holds = ConditionalExpressionParser.Parse("x >< 2").Evaluate(0, c);
                AssignmentExpressionParser.Parse("2 = x").Evaluate(0, 0, 10, c, c);
            });
            Assert.Equal((0f, false), (value, holds));
            Assert.Contains("Warning: Expression could not be parsed: 3 + * 2", output);
            Assert.Contains("Warning: Condition could not be parsed: x >< 2", output);
            Assert.Contains("Warning: Assignment could not be parsed: 2 = x", output);

            // A condition that cannot be parsed fails inside a tree, so the selector falls through
            // to the next child.
            c = Tick(Node("selector", "", Node("condition", "expression='(x'"), Assign("else = 1")), 1);
            Assert.Equal(1f, Get(c, "else"));
        }

        /// <summary>An avatar's animation handler that keeps the requests it gets.</summary>
        public class RecordingHandler : RAIN.Animation.AnimationRequestHandler
        {
            /// <summary>
            /// Requests kept in the order received, for the animation test to inspect.
            /// </summary>
            public System.Collections.Generic.List<RAIN.Animation.AnimationParams> requests = new System.Collections.Generic.List<RAIN.Animation.AnimationParams>();

            public override void HandleAIAnimationStateTransition(RAIN.Animation.AnimationParams animparams) { requests.Add(animparams); }
        }

        [Fact]
        public void AnimateAndPlayAudioActionsAskTheAvatarAndPlayAfterTheirDelay()
        {
            Host.Reset();
            AudioSource speaker = new GameObject("Speaker").AddComponent<AudioSource>();
            // 44100 samples at 44100 Hz make a one-second clip, which is two frames long.
            speaker.clip = AudioClip.Create("bark", 44100, 1, 44100, false);
            RAINAgent rig = RainBtPart.CreateAgent("Agent", null, null);
            RecordingHandler handler = rig.avatar.AddComponent<RecordingHandler>();
            Tree(rig, Node("sequencer", "",
                Node("action", "class='AnimateAction' animation='wave' layer='1' wrapMode='Loop' fadeIn='0.3'"),
                Node("action", "class='PlayAudioAction' audioSourceName='Speaker' delay='1' waitUntilDone='true'"),
                Assign("done = 1")));

            // The animate action sends its request in the first frame, and the audio action starts
            // its one-second delay.
            Host.Step(0.5f);
            RAIN.Animation.AnimationParams request = Assert.Single(handler.requests);
            Assert.Equal(("wave", RAIN.Animation.AnimationPlayRequest.FADEIN, 1, WrapMode.Loop, 0.3f),
                (request.animationState, request.animationPlayRequest, request.animationLayer, request.animationWrapMode, request.animationFadeTime));
            Assert.False(speaker.isPlaying);
            Host.Step(0.5f);
            Assert.False(speaker.isPlaying);
            Host.Step(0.5f);
            // Not playing after frames one and two, playing after frame three.
            Assert.True(speaker.isPlaying);
            Host.Step(0.5f);
            // waitUntilDone holds the sequence while the one-second clip plays, so done appears
            // only two frames after playback began.
            Assert.False(rig.mind.actionContext.ContextItemExists("done"));
            Host.Step(0.5f);
            Assert.Equal(1f, Get(rig.mind.actionContext, "done"));
        }

        [Fact]
        public void TreeDetectsAnObjectWithTheAgentsSensorAndMovesToItAlongThePath()
        {
            Host.Reset();
            RAINPathManager.ClearSharedGraphs();
            // The wall spans z from -2 to 4 at x = 5. It stands between the origin and the apple,
            // so the route must go round through the waypoints at z = 6.
            RainPathPart.Box("Wall", new Vector3(5f, 0f, 1f), new Vector3(1f, 2f, 6f));
            GameObject collection = RainPathPart.WaypointCollection("Waypoints", new[] { Vector3.zero, new Vector3(0f, 0f, 6f), new Vector3(10f, 0f, 6f), new Vector3(10f, 0f, 0f) });
            GameObject apple = RainSensePart.Decorate("Apple", "food", new Vector3(10f, 0f, 0f));
            RAINAgent rig = BtAgent(avatar =>
            {
                RAINPathManager paths = avatar.AddComponent<RAINPathManager>();
                paths.useWaypointCollection = true;
                paths.waypointCollection = collection;
                GameObject eyes = new GameObject("Eyes");
                eyes.transform.parent = avatar.transform;
                // A radius of 20 reaches the apple 10 units away.
                eyes.AddComponent<RAIN.Sensors.SphereSensor>().GetComponent<SphereCollider>().radius = 20f;
            });
            Tree(rig, Node("sequencer", "",
                Node("action", "class='DetectAction' aspect='food' assignTo='food'"),
                Node("action", "class='MoveAction' moveContextVariableName='food'"), Assign("arrived = 1")));

            // Stops as soon as arrived is written, with at most 200 frames of 0.1 s.
            for (int i = 0; i < 200 && !rig.mind.actionContext.ContextItemExists("arrived"); i++) Host.Step(0.1f);
            Assert.Same(apple, rig.mind.actionContext.GetContextItem<GameObject>("food"));
            Assert.True(Vector3.Distance(rig.avatar.transform.position, apple.transform.position) <= 0.3f);
            // The MoveAction stored its path in the context, and the route is expected to use all
            // four waypoints.
            Assert.Equal(4, rig.mind.actionContext.GetContextItem<PathBase>("path").GetWaypointCount());
        }

        /// <summary>An agent with a behaviour-tree mind and a kinematic controller, and what setup adds to its avatar before Awake.</summary>
        private static RAINAgent BtAgent(System.Action<GameObject> setup)
        {
            return RainBtPart.CreateAgent("Agent", null, null, rig =>
            {
                rig.avatar.AddComponent<RAIN.Motion.AIKinematicController>();
                setup(rig.avatar);
                // These agent-wide limits are what the move test later expects to find unchanged,
                // while its move action runs at its own lower speeds.
                rig.maxSpeed = rig.maxAcceleration = 5f;
                rig.maxRotationRate = rig.maxAngularAcceleration = 720f;
            });
        }

        [Fact]
        public void DetectActionAsksOnlyTheSensorItNames()
        {
            Host.Reset();
            // Equip fits the guard with its sensors, and the tree asks only the one named Ears.
            RAINAgent rig = RainBtPart.CreateAgent("Guard", null, null, RainBtPart.Equip);
            GameObject apple = RainSensePart.Decorate("Apple", "food", new Vector3(10f, 0f, 0f));
            Tree(rig, Node("action", "class='DetectAction' sensorObject='Ears' aspect='food' assignTo='food'"));
            for (int i = 0; i < 3; i++) Host.Step(0.5f);
            // At 10 units the apple is out of Ears' reach, so food stays null. After moving the
            // apple to 2 units, one frame finds it.
            Assert.Null(rig.mind.actionContext.GetContextItem<GameObject>("food"));
            apple.transform.position = new Vector3(2f, 0f, 0f);
            Host.Step(0.5f);
            Assert.Same(apple, rig.mind.actionContext.GetContextItem<GameObject>("food"));
        }

        [Fact]
        public void MoveActionMovesAndTurnsAtItsOwnSpeedsWhileItLooksAtItsLookTarget()
        {
            Host.Reset();
            RAINPathManager.ClearSharedGraphs();
            GameObject collection = RainPathPart.WaypointCollection("Waypoints", new[] { Vector3.zero, new Vector3(3f, 0f, 0f) });
            RAINAgent rig = BtAgent(avatar => { RAINPathManager paths = avatar.AddComponent<RAINPathManager>(); paths.useWaypointCollection = true; paths.waypointCollection = collection; });
            rig.mind.actionContext.SetContextItem("goal", new Vector3(3f, 0f, 0f));
            rig.mind.actionContext.SetContextItem("sight", new Vector3(3f, 0f, -100f));
            Tree(rig, Node("sequencer", "",
                Node("action", "class='MoveAction' moveContextVariableName='goal' lookContextVariableName='sight' moveSpeed='1' lookSpeed='90'"), Assign("arrived = 1")));

            float fastest = 0f;
            int frame = 0;
            for (; frame < 100 && !rig.mind.actionContext.ContextItemExists("arrived"); frame++)
            {
                Host.Step(0.1f);
                fastest = Mathf.Max(fastest, rig.Agent.Kinematic.Speed);
                // lookSpeed 90 at 0.1 s frames allows at most 9 degrees per frame, so after frame
                // n the heading is at most 9n degrees.
                Assert.InRange(rig.avatar.transform.eulerAngles.y, 0f, 9f * (frame + 1) + 0.01f);
            }
            // 3 units at speed 1 take about 30 frames of 0.1 s, and the range leaves room for
            // speeding up and arriving.
            Assert.InRange(frame, 28, 40);
            Assert.InRange(fastest, 0.9f, 1.0001f);
            // The look target lies far along -z, so the avatar ends up turned about 180 degrees.
            Assert.InRange(rig.avatar.transform.eulerAngles.y, 176f, 181f);
            // The action's own speeds do not replace the kinematic limits, which remain the 5 and
            // 720 set by BtAgent.
            Assert.Equal((5f, 720f), (rig.Agent.Kinematic.MaxSpeed, rig.Agent.Kinematic.MaxRotationRate));
        }

        [Fact]
        public void ActionNodeOfAnUnknownClassIsLoadedWithItsAttributesAndFails()
        {
            // An action class that does not exist still loads with its attributes, and the node
            // fails, so the selector runs other.
            ActionContext c = Tick(Node("selector", "", Node("action", "class='NoSuchAction' speed='2'"), Assign("other = 1")), 1);
            Assert.Equal(1f, Get(c, "other"));
        }

        [Fact]
        public void GoalTreeRunsTheBestTaskForTheMostInsistentGoal()
        {
            string gob = Node("gob", "",
                Node("goal", "name='hunger'", Node("insistence", "expression='food_need' minValue='0' maxValue='10'")),
                Node("goal", "name='sleep'", Node("insistence", "expression='tiredness * 2' minValue='0' maxValue='10'")),
                Node("task", "name='snack'", Node("utility", "expression='hunger -= 2'"), Assign("snacked += 1")),
                Node("task", "name='dine'", Node("utility", "expression='hunger -= 6'"), Assign("dined += 1")),
                Node("task", "name='feast'", Node("condition", "expression='money &gt; 0'"), Node("utility", "expression='hunger -= 9'"), Assign("feasted += 1")),
                Node("task", "name='nap'", Node("utility", "expression='sleep -= 5'"), Assign("napped += 1")));

            // Insistence is 7 for hunger and 3 * 2 = 6 for sleep, so hunger wins. Feast's
            // condition fails with no money, and of snack's -2 and dine's -6, dine is expected to
            // run.
            ActionContext c = Tick(gob, 1, ("food_need", 7), ("tiredness", 3), ("money", 0));
            Assert.Equal((1f, false, false, false), (Get(c, "dined"), c.ContextItemExists("snacked"), c.ContextItemExists("feasted"), c.ContextItemExists("napped")));

            // With tiredness 4, sleep's insistence is 8, above hunger's 7, so nap runs instead of
            // dine.
            c = Tick(gob, 1, ("food_need", 7), ("tiredness", 4), ("money", 0));
            Assert.Equal((1f, false), (Get(c, "napped"), c.ContextItemExists("dined")));
        }
    }
}
