/*
 * Tests RAIN sensing. It covers an agent's mind finding decorated objects by aspect, memory in
 * sphere sensors, focus limits, stay-event timing, raycast occlusion, the expanding box sensor,
 * and dirty tracking on the navigation geometry collider. Objects come from RainSensePart.Decorate
 * with one aspect at a position, and sensors sit at the origin on their own GameObjects. Sensed
 * steps the host 0.1 s before each read, so every call is also simulated time that the timing
 * tests count on.
 */
using System.Linq;
using RAIN.Core;
using RAIN.Ontology;
using RAIN.Path.Dynamic;
using RAIN.Sensors;
using Start;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class RainSenseTests
    {
        /// <summary>
        /// Creates a sensor of type T on a new object and gives it a single focus aspect.
        /// </summary>
        private static T Sensor<T>(string focus) where T : Sensor
        {
            T sensor = new GameObject("Sensor").AddComponent<T>();
            sensor.AddFocus(focus);
            return sensor;
        }

        /// <summary>
        /// Steps 0.1 s, then senses and counts the objects carrying the aspect.
        /// </summary>
        private static int Sensed(Sensor sensor, string aspect)
        {
            Host.Step(0.1f);
            sensor.Sense();
            return sensor.GetObjectsWithAspect(aspect).Length;
        }

        [Fact]
        public void AgentsMindReportsTheDecoratedObjectItsSensorSenses()
        {
            Host.Reset();
            RAINAgent rig = RainSensePart.CreateAgent("Guard", 3f, 0f);
            rig.Agent.GainInterestIn("food");
            GameObject apple = RainSensePart.Decorate("Apple", "food", new Vector3(2f, 0f, 0f));
            GameObject rock = RainSensePart.Decorate("Rock", "stone", new Vector3(-2f, 0f, 0f));
            // The guard has gained interest only in food, so no stone is reported.
            Host.Step();
            rig.Agent.GetObjectWithAspect("food", out GameObject found);
            Assert.Same(apple, found);
            rig.mind.GetAllObjectsWithAspect("stone", out GameObject[] stones);
            Assert.Empty(stones);

            // Deactivating the apple's Entity hides it from sensing on the next step, and
            // reactivating it brings it back.
            apple.GetComponent<Entity>().DeactivateEntity();
            Host.Step();
            rig.Agent.GetObjectWithAspect("food", out found);
            Assert.Null(found);
            apple.GetComponent<Entity>().ActivateEntity();
            Host.Step();
            rig.Agent.GetObjectWithAspect("food", out found);
            Assert.Same(apple, found);

            // ConcentrateOn switches the interest to stone: the rock is now reported and the apple
            // no longer is.
            rig.mind.ConcentrateOn("stone");
            Host.Step();
            rig.mind.GetAllObjectsWithAspect("stone", out stones);
            Assert.Equal(new[] { rock }, stones);
            rig.Agent.GetObjectWithAspect("food", out found);
            Assert.Null(found);
        }

        [Fact]
        public void SensedObjectIsRememberedForPersistenceTimeAfterLeaving()
        {
            Host.Reset();
            SphereSensor sensor = Sensor<SphereSensor>("food");
            sensor.GetComponent<SphereCollider>().radius = 3f;
            // Radius 3 takes in the apple at x 2, and a persistence of 0.5 s keeps it remembered
            // after it leaves.
            sensor.persistenceTime = 0.5f;
            GameObject apple = RainSensePart.Decorate("Apple", "food", new Vector3(2f, 0f, 0f));
            Assert.Equal(1, Sensed(sensor, "food"));
            apple.transform.position = new Vector3(10f, 0f, 0f);
            Assert.Equal(1, Sensed(sensor, "food"));
            // Five 0.1 s steps after the move (0.5 s) still count the apple. After eight steps
            // (0.8 s) it is gone.
            for (int i = 0; i < 3; i++) Host.Step(0.1f);
            Assert.Equal(1, Sensed(sensor, "food"));
            for (int i = 0; i < 2; i++) Host.Step(0.1f);
            Assert.Equal(0, Sensed(sensor, "food"));
        }

        [Fact]
        public void FocusKeepsMaxFocusNewestAspectsAndOnlySensesThose()
        {
            Host.Reset();
            SphereSensor sensor = Sensor<SphereSensor>("food");
            sensor.GetComponent<SphereCollider>().radius = 3f;
            // Focus now holds at most two aspects, so adding enemy and toy pushes out the oldest
            // one, food.
            sensor.maxFocus = 2;
            sensor.AddFocus("enemy");
            sensor.AddFocus("toy");
            RainSensePart.Decorate("Apple", "food", new Vector3(1f, 0f, 0f));
            RainSensePart.Decorate("Wolf", "enemy", new Vector3(-1f, 0f, 0f));
            Assert.Equal(new[] { "enemy", "toy" }, sensor.focusOfAttention);
            Assert.Equal(0, Sensed(sensor, "food"));
            Assert.Equal(1, Sensed(sensor, "enemy"));
            sensor.LoseFocus("enemy");
            Assert.Equal(0, Sensed(sensor, "enemy"));
            // FocusOn replaces the whole list with food alone.
            sensor.FocusOn("food");
            Assert.Equal(new[] { "food" }, sensor.focusOfAttention);
            Assert.Equal(1, Sensed(sensor, "food"));
        }

        private class SlowSensor : SphereSensor
        {
            /// <summary>
            /// Stay events wait at least 0.25 s between them.
            /// </summary>
            public SlowSensor() { _stayDelayMinimumLapse = 0.25f; }
        }

        [Fact]
        public void StaySensesOnlyAfterTheStayDelayThatUpdateCounts()
        {
            Host.Reset();
            SlowSensor sensor = Sensor<SlowSensor>("food");
            RainSensePart.Decorate("Apple", "food", new Vector3(0.5f, 0f, 0f));
            // With 0.1 s per call, the apple counts on calls 1, 4 and 7. Each third step brings
            // the time since the last count to 0.3, which passes 0.25.
            Assert.Equal(new[] { 1, 0, 0, 1, 0, 0, 1, 0 }, Enumerable.Range(0, 8).Select(i => Sensed(sensor, "food")).ToArray());
        }

        [Fact]
        public void RaycastTestHidesAnObjectBehindAWall()
        {
            Host.Reset();
            SphereSensor sensor = Sensor<SphereSensor>("food");
            sensor.GetComponent<SphereCollider>().radius = 5f;
            sensor.useRaycastTest = true;
            GameObject wall = new GameObject("Wall");
            wall.transform.position = new Vector3(2f, 0f, 0f);
            wall.AddComponent<BoxCollider>();
            // The unit wall at x 2 stands between the sensor at the origin and the apple at x 4,
            // which is inside radius 5.
            RainSensePart.Decorate("Apple", "food", new Vector3(4f, 0f, 0f));
            Assert.Equal(0, Sensed(sensor, "food"));
            // Raised to y 5, the wall no longer blocks the line to the apple.
            wall.transform.position = new Vector3(2f, 5f, 0f);
            Assert.Equal(1, Sensed(sensor, "food"));
        }

        [Fact]
        public void ExpandingBoxGrowsUntilItReachesAnObject()
        {
            Host.Reset();
            ExpandingBoxSensor sensor = Sensor<ExpandingBoxSensor>("food");
            RainSensePart.Decorate("Apple", "food", new Vector3(4f, 0f, 0f));
            int frames = 0;
            while (Sensed(sensor, "food") == 0 && frames < 20) frames++;
            Vector3 size = sensor.GetComponent<BoxCollider>().size;
            Assert.False(sensor.searching);
            // The apple at x 4 needs the box to reach about 4 to each side, so its width is near
            // 8. Once the apple is found, searching stops and the size holds.
            Assert.InRange(size.x, 7f, 9f);
            Sensed(sensor, "food");
            Assert.Equal(size, sensor.GetComponent<BoxCollider>().size);
        }

        [Fact]
        public void NavigationColliderIsDirtyWhenGraphModifiersComeAndGo()
        {
            Host.Reset();
            NavigationGeometryCollider nav = new GameObject("Nav").AddComponent<NavigationGeometryCollider>();
            nav.Resize(3f);
            GameObject crate = new GameObject("Crate");
            crate.transform.position = new Vector3(2f, 0f, 0f);
            crate.AddComponent<BoxCollider>();
            // A plain BoxCollider does not mark the collider dirty. A GraphModifier does, and so
            // does moving its object away to x 9.
            Host.Step();
            Assert.False(nav.IsDirty);
            crate.AddComponent<GraphModifier>();
            Host.Step();
            Assert.True(nav.IsDirty);
            nav.MarkClean();
            Assert.False(nav.IsDirty);
            crate.transform.position = new Vector3(9f, 0f, 0f);
            Host.Step();
            Assert.True(nav.IsDirty);
            nav.MarkClean();
            // After MarkClean with nothing changing, a step leaves it clean.
            Host.Step();
            Assert.False(nav.IsDirty);
        }
    }
}
