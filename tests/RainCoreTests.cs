/*
 * Exercises the RAIN core through the Start host. It covers agents built by RainPart or by
 * AdaptToParent and advanced by Host.Step, the Kinematic speed, acceleration and rotation caps,
 * the order in which SimpleMind runs its behaviours, the file lifecycle of the singleton Logger,
 * and RecastGenerator's debug-mesh switches. Tests that build scene objects call Host.Reset first,
 * while the Kinematic tests use bare instances and need no scene. The private Recorder behaviour
 * writes into a shared list so that call order can be asserted.
 */
using System.Collections.Generic;
using System.IO;
using RAIN.Core;
using RAIN.Minds;
using RAIN.Motion;
using Recast;
using Start;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class RainCoreTests
    {
        [Fact]
        public void AgentIsSetUpInAwakeAndMovesByItsMindEachFrame()
        {
            Host.Reset();
            RAINAgent rig = RainPart.CreateAgent("Agent", new Vector3(3f, 1f, 4f), 4f);
            // The transform is moved after creation. The expected y of 1 below shows that the
            // agent keeps moving from its kinematic position and writes that position back to the
            // avatar, overriding this value.
            rig.avatar.transform.position = new Vector3(1f, 0f, 0f);
            Assert.NotNull(rig.Agent);
            Assert.NotNull(rig.mind.actionContext);
            Assert.Equal(4f, rig.Agent.Kinematic.MaxSpeed);

            Host.Step(0.5f);
            Host.Step(0.5f);

            Assert.Equal(new Vector3(3.4f, 1f, 3.2f), rig.avatar.transform.position);
            Assert.Equal(new Vector3(3.4f, 1f, 3.2f), rig.Agent.Kinematic.Position);
        }

        [Fact]
        public void AdaptToParentBuildsMindControllerSensorsAndPersonalityThatRun()
        {
            Host.Reset();
            GameObject avatar = new GameObject("Avatar", typeof(CharacterController));
            RAINAgent rig = avatar.AddComponent<RAINAgent>();
            // A bare RAINAgent component has no Agent until AdaptToParent builds one.
            Assert.Null(rig.Agent);
            // 10 is above the 2 units per second requested below, so the speed cap does not shape
            // the expected position.
            rig.maxSpeed = 10f;
            rig.AdaptToParent("SimpleMind");
            Assert.IsType<SimpleMind>(rig.mind);
            Assert.Same(avatar, rig.mind.transform.parent.gameObject);
            Assert.NotNull(avatar.GetComponent<AICharacterController>());
            Assert.NotNull(avatar.GetComponentInChildren<RAIN.Sensors.SphereSensor>());
            Assert.NotNull(rig.Personality);
            RainPart.SetVelocity behavior = avatar.AddComponent<RainPart.SetVelocity>();
            behavior.velocity = new Vector3(2f, 0f, 0f);
            ((SimpleMind)rig.mind).Add(behavior);

            // One 0.5 s step at velocity (2, 0, 0) moves the avatar 1 unit along x from the
            // origin.
            Host.Step(0.5f);

            Assert.Equal(new Vector3(1f, 0f, 0f), avatar.transform.position);
        }

        [Fact]
        public void KinematicCapsOnlyTheHorizontalUnlessMaxAppliesToY()
        {
            Kinematic k = new Kinematic { MaxSpeed = 5f, MaxAcceleration = 100f };
            // Only x and z are capped here. The horizontal part (6, 8) has length 10 and is scaled
            // to 5, giving (3, 4), while y 10 passes through unchanged; Update(1) then moves the
            // position by the whole velocity.
            k.SetVelocity(new Vector3(6f, 10f, 8f), Vector3.zero);
            k.Update(1f);
            Assert.Equal(new Vector3(3f, 10f, 4f), k.Velocity);
            Assert.Equal(new Vector3(3f, 10f, 4f), k.Position);

            // With this flag set, y counts toward MaxSpeed too, so (0, 10, 0) is cut to length 5.
            k.MaxAppliesToY = true;
            k.SetVelocity(new Vector3(0f, 10f, 0f), Vector3.zero);
            k.Update(1f);
            Assert.Equal(new Vector3(0f, 5f, 0f), k.Velocity);
            Assert.Equal(5f, k.Speed);
        }

        [Fact]
        public void KinematicIntegratesCappedAccelerationAndWrapsOrientation()
        {
            Kinematic k = new Kinematic { MaxSpeed = 10f, MaxAcceleration = 2f, MaxRotationRate = 90f, MaxAngularAcceleration = 1000f };
            // The linear force 8 exceeds MaxAcceleration 2. The angular force 200 is under
            // MaxAngularAcceleration 1000, but the rotation it builds is held to MaxRotationRate
            // 90.
            k.SetForces(new Vector3(0f, 0f, 8f), new Vector3(0f, 200f, 0f));
            k.Update(1f);
            Assert.Equal(new Vector3(0f, 0f, 2f), k.Velocity);
            // Velocity goes from 2 to 2 + 2 * 0.5 = 3, and position adds the new velocity on each
            // step: 2 * 1 + 3 * 0.5 = 3.5.
            k.Update(0.5f);
            Assert.Equal(new Vector3(0f, 0f, 3f), k.Velocity);
            Assert.Equal(new Vector3(0f, 0f, 3.5f), k.Position);
            Assert.Equal(new Vector3(0f, 90f, 0f), k.Rotation);

            // 350 + 90 = 440 degrees, which wraps to 80.
            k.Orientation = new Vector3(0f, 350f, 0f);
            k.Update(1f);
            Assert.Equal(new Vector3(0f, 80f, 0f), k.Orientation);
        }

        [Fact]
        public void AddVelocitySumsOrLeavesTheExistingOnlyWhatTheNewOneLeavesFree()
        {
            Kinematic k = new Kinematic { MaxSpeed = 5f, MaxRotationRate = 90f };
            k.SetVelocity(new Vector3(4f, 0f, 0f), new Vector3(0f, 60f, 0f));
            // Without the flag the two are simply summed: (4, 0, 3) for velocity and 60 + 60 = 120
            // for rotation, which is above MaxRotationRate.
            k.AddVelocity(new Vector3(0f, 0f, 3f), new Vector3(0f, 60f, 0f), false);
            Assert.Equal(new Vector3(4f, 0f, 3f), k.Velocity);
            Assert.Equal(new Vector3(0f, 120f, 0f), k.Rotation);

            k.SetVelocity(new Vector3(4f, 0f, 0f), new Vector3(0f, 60f, 0f));
            // With the flag the existing part keeps only the room the new one leaves: 5 - 3 = 2
            // along x, and 90 - 60 = 30 of rotation. That gives (2, 0, 3) and 90.
            k.AddVelocity(new Vector3(0f, 0f, 3f), new Vector3(0f, 60f, 0f), true);
            Assert.Equal(new Vector3(2f, 0f, 3f), k.Velocity);
            Assert.Equal(new Vector3(0f, 90f, 0f), k.Rotation);

            // A new speed of 6 is above MaxSpeed, so it leaves no room; the old x part drops out
            // and the new velocity is kept as given.
            k.AddVelocity(new Vector3(0f, 0f, 6f), Vector3.zero, true);
            Assert.Equal(new Vector3(0f, 0f, 6f), k.Velocity);
        }

        [Fact]
        public void SimpleMindInitsAndActsItsBehavioursInOrderWhileTriggered()
        {
            Host.Reset();
            List<string> log = new List<string>();
            GameObject go = new GameObject("Mind");
            SimpleMind mind = go.AddComponent<SimpleMind>();
            foreach (string name in new[] { "a", "b", "c" })
            {
                Recorder r = go.AddComponent<Recorder>();
                r.id = name;
                r.log = log;
                mind.Add(r);
            }
            mind.Init(null);
            // The expected log shows that this Act, run before StartAI, and the one after
            // aiBehaviorTrigger is cleared add nothing. Only the Act between them runs the
            // behaviours, in the order they were added.
            mind.Act(null, 0.1f);
            mind.StartAI(null);
            mind.Act(null, 0.1f);
            mind.aiBehaviorTrigger = false;
            mind.Act(null, 0.1f);
            Assert.Equal(new[] { "init a", "init b", "init c", "act a", "act b", "act c" }, log);
        }

        [Fact]
        public void LoggerWritesItsFileFromRestartToStopAndStartsItAnewOnRestart()
        {
            string path = Path.Combine(Path.GetTempPath(), "RainCoreTests.log");
            // Logger is one shared instance, so the test sets its path here and turns logging back
            // off at the end.
            RAIN.Core.Logger logger = RAIN.Core.Logger.Instance;
            logger.logFilePath = path;
            logger.loggingEnabled = true;
            logger.Restart();
            logger.Log("old");
            // The expected file holds no "old", so this second Restart starts the file anew; the
            // Log after Stop is not written.
            logger.Restart();
            logger.Log("one");
            logger.Log("two");
            logger.Stop();
            logger.Log("after stop");
            logger.loggingEnabled = false;
            Assert.Equal(new[] { "one", "two" }, File.ReadAllLines(path));
            File.Delete(path);
        }

        [Fact]
        public void RecastShowsAndHidesAllRegionsOrOneByIndex()
        {
            Host.Reset();
            // Three debug regions. The State string lists the recast mesh, then the span mesh,
            // then each region in index order.
            RecastGenerator recast = RainPart.CreateRecast(3);
            recast.ShowAllDebugRegionMesh();
            recast.HideDebugRegionMesh(1);
            Assert.Equal("recast mesh off, span mesh off, regions on off on", RainPart.State(recast));
            Assert.Equal(new[] { true, false, true }, recast.DebugRegionSubMesh);

            recast.HideAllDebugRegionMesh();
            recast.ShowDebugRegionMesh(2);
            recast.ShowDebugRecastMesh();
            Assert.Equal("recast mesh on, span mesh off, regions off off on", RainPart.State(recast));
            Assert.True(recast.WalkableMeshObject.activeInHierarchy && recast.DebugRecastMesh);
        }

        /// <summary>
        /// Records each init and act call into the shared log as "init id" or "act id"; Act returns
        /// true every time.
        /// </summary>
        private class Recorder : AIBehavior
        {
            public string id;
            public List<string> log;

            public override void InitBehavior(Agent actor) { log.Add("init " + id); }

            public override bool Act(Agent actor, float deltaTime)
            {
                log.Add("act " + id);
                return true;
            }
        }
    }
}
