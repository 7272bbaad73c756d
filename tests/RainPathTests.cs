/*
 * Checks RAIN pathfinding from agents down to graphs. It covers waypoint and navigation-grid
 * graphs, LPAPathFinder searches over them, SimplePath measurement, the FindPathToTarget action
 * run frame by frame, graph save and load with the manager's shared-graph cache, GraphModifier
 * updates to a live grid, the joining of grid regions, the Arrive steering rule and sphere
 * obstacle avoidance. Scene tests start from ResetScene. Agents come from RainPathPart with a
 * callback that sets options such as useNavigationGrid or waypointCollection.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RAIN.Core;
using RAIN.Motion.Instantaneous;
using RAIN.Path;
using RAIN.Path.Dynamic;
using RAIN.Sensors;
using Start;
using UnityEngine;
using Xunit;
using ActionResult = RAIN.Action.Action.ActionResult;

namespace Tests
{
    public class RainPathTests
    {
        /// <summary>
        /// The static graph cache and modifier list outlive a test, so each scene test clears them.
        /// The data path is set before any graph file is loaded by name.
        /// </summary>
        private static void ResetScene()
        {
            Host.Reset();
            Application.dataPath = RainBtPart.DataPath();
            RAINPathManager.ClearSharedGraphs();
            RAINPathManager.graphModifiers.Clear();
        }

        // Waypoints 0..n-1 at the given (x, z), linked as listed (both ways), without raycasts.
        private static WaypointPathGraph Graph(Vector3[] positions, params (int, int)[] links)
        {
            // The tests read node numbers as positions in this array, so links and asserted
            // indices refer to waypoints by their place in it.
            Waypoint[] points = positions.Select((p, i) =>
            {
                GameObject w = new GameObject("W" + i);
                w.transform.position = p;
                return w.AddComponent<Waypoint>();
            }).ToArray();
            foreach ((int a, int b) in links)
            {
                points[a].AddConnection(points[b].gameObject);
                points[b].AddConnection(points[a].gameObject);
            }
            WaypointPathGraph graph = new WaypointPathGraph();
            graph.InitGraph(points);
            return graph;
        }

        private static Vector3 P(float x, float z) { return new Vector3(x, 0f, z); }

        [Fact]
        public void AgentReachesItsMoveTargetAroundAWallAlongTheWaypointPath()
        {
            ResetScene();
            // The wall spans x 4.5 to 5.5 and z -2 to 4, so it crosses the straight line from (0,
            // 0) to (10, 0); the waypoints go round its end at z 6.
            RainPathPart.Box("Wall", P(5f, 1f), new Vector3(1f, 2f, 6f));
            GameObject collection = RainPathPart.WaypointCollection("Waypoints", new[] { P(0, 0), P(0, 6), P(10, 6), P(10, 0) });
            RAINAgent rig = RainPathPart.CreateAgent("Agent", P(0, 0), m => { m.useWaypointCollection = true; m.waypointCollection = collection; });
            rig.Agent.MoveTarget = new MoveLookTarget(P(10, 0));

            int frame = 0;
            // The loop allows up to 200 frames of 0.1 s, and each frame checks that the avatar
            // never stands inside the wall's footprint.
            while (frame < 200 && Vector3.Distance(rig.avatar.transform.position, P(10, 0)) > 0.3f)
            {
                Host.Step(0.1f);
                frame++;
                Vector3 p = rig.avatar.transform.position;
                Assert.False(p.x > 4.5f && p.x < 5.5f && p.z < 4f, "walked through the wall at " + p);
            }

            Assert.True(frame < 200, "did not arrive");
            SimplePath path = (SimplePath)rig.Agent.actionContext.GetContextItem<PathBase>("path");
            // The planned path runs through all four waypoints in order, up and over the wall's
            // end.
            Assert.Equal(new[] { P(0, 0), P(0, 6), P(10, 6), P(10, 0) }, Enumerable.Range(0, path.GetWaypointCount()).Select(path.GetWaypointPosition));
            // One more step after arrival leaves the agent at rest.
            Host.Step(0.1f);
            Assert.Equal(0f, rig.Agent.Kinematic.Speed);

            // A new target starts the search over from where the agent stands.
            rig.Agent.MoveTarget = new MoveLookTarget(P(0, 6));
            for (frame = 0; frame < 200 && Vector3.Distance(rig.avatar.transform.position, P(0, 6)) > 0.3f; frame++) Host.Step(0.1f);
            Assert.True(frame < 200, "did not arrive at the new target");
            path = (SimplePath)rig.Agent.actionContext.GetContextItem<PathBase>("path");
            Assert.Equal(new[] { P(10, 0), P(10, 6), P(0, 6) }, Enumerable.Range(0, path.GetWaypointCount()).Select(path.GetWaypointPosition));
        }

        [Fact]
        public void ShortestPathIsFoundAndDescribedAlongItsLength()
        {
            ResetScene();
            // 0 -> 3 directly through 1 (length 2 + 2) or around through 2 (length 5 + 5).
            WaypointPathGraph graph = Graph(new[] { P(0, 0), P(2, 0), P(0, 5), P(4, 0), P(4, 5) }, (0, 1), (1, 3), (0, 2), (2, 4), (4, 3));
            LPAPathFinder finder = new LPAPathFinder(graph);
            finder.SetStartAndGoal(0, 3);

            // Search(100) allows up to 100 iterations. GetPath returns the node list and its
            // summed edge cost, here 2 + 2 along x.
            Assert.True(finder.Search(100));
            float cost;
            List<int> nodes = finder.GetPath(out cost);
            Assert.Equal(new[] { 0, 1, 3 }, nodes);
            Assert.Equal(4f, cost);

            SimplePath path = (SimplePath)graph.CreatePath(nodes, cost);
            Assert.Equal(4f, path.Cost);
            Assert.Equal(4f, path.GetLength());
            int last, next;
            float percent;
            // At distance 3 the path is half way along its second leg, which runs from 2 to 4, so
            // the last waypoint is 1, the next is 2 and the percent is 0.5.
            path.GetPathDetail(3f, 0.25f, out last, out next, out percent);
            Assert.Equal((1, 2, 0.5f), (last, next, percent));
            // At 3.9 the end lies 0.1 away, within the 0.25 passed in, so the detail already
            // reports waypoint 2 as reached.
            path.GetPathDetail(3.9f, 0.25f, out last, out next, out percent);
            Assert.Equal((2, 2, 1f), (last, next, percent));
        }

        [Fact]
        public void PathOverAZeroCostLinkRunsFromStartToGoalWithoutRepeats()
        {
            ResetScene();
            // 1 -> 2 -> 0 -> 3, where 2 and 0 stand at one place, so the link between them costs nothing.
            WaypointPathGraph graph = Graph(new[] { P(1, 0), P(0, 0), P(1, 0), P(2, 0) }, (1, 2), (2, 0), (0, 3));
            LPAPathFinder finder = new LPAPathFinder(graph);
            finder.SetStartAndGoal(1, 3);
            Assert.True(finder.Search(100));
            float cost;
            // The cost is 1 + 0 + 1. The two nodes at one place each appear once, in travel order.
            Assert.Equal(new[] { 1, 2, 0, 3 }, finder.GetPath(out cost));
        }

        [Fact]
        public void SearchWithoutAPathFailsAndALongSearchRunsOverSeveralFrames()
        {
            ResetScene();
            // A chain 0-1-2-3-4-5 and an island 6.
            WaypointPathGraph graph = Graph(Enumerable.Range(0, 7).Select(i => P(i, 0)).ToArray(), (0, 1), (1, 2), (2, 3), (3, 4), (4, 5));
            RAINAgent rig = RainPathPart.CreateAgent("Agent", P(0, 0), m => { });
            FindPathToTarget find = new FindPathToTarget();
            find.pathGraph = graph;
            // One iteration per frame stretches the search, so Execute returns RUNNING over
            // several calls.
            find.maxIterationsPerFrame = 1;
            find.pathTarget = new Kinematic();

            // The target sits on island node 6, which no edge reaches. The search ends in FAILURE
            // and leaves foundPath null.
            find.pathTarget.Position = P(6, 0);
            find.Start(rig.Agent);
            List<ActionResult> results = new List<ActionResult>();
            // Execute is repeated until it stops returning RUNNING. The cap of 20 calls makes a
            // stuck search fail the asserts instead of hanging.
            do results.Add(find.Execute(rig.Agent, 0.1f)); while (results.Last() == ActionResult.RUNNING && results.Count < 20);
            Assert.Equal(ActionResult.FAILURE, results.Last());
            Assert.Null(find.foundPath);

            // Node 5 is five unit edges from the agent at node 0. With one iteration a frame the
            // search takes more than five frames, and the path costs 5.
            find.pathTarget.Position = P(5, 0);
            find.Start(rig.Agent);
            results.Clear();
            do results.Add(find.Execute(rig.Agent, 0.1f)); while (results.Last() == ActionResult.RUNNING && results.Count < 20);
            Assert.Equal(ActionResult.SUCCESS, results.Last());
            Assert.True(results.Count > 5, "ran in " + results.Count + " frames");
            Assert.Equal(5f, ((SimplePath)find.foundPath).Cost);
        }

        [Fact]
        public void WaypointGraphRaycastFromTheSceneIsSavedLoadedAndShared()
        {
            ResetScene();
            RainPathPart.Box("Wall", P(5f, 1f), new Vector3(1f, 2f, 6f));
            GameObject collection = RainPathPart.WaypointCollection("Waypoints", new[] { P(0, 0), P(0, 6), P(10, 6), P(10, 0) });
            Waypoint first = collection.GetComponentsInChildren<Waypoint>()[0];
            // Only the waypoint at (0, 6) links to the first one, because the wall lies across the
            // lines to (10, 0) and (10, 6).
            Assert.Equal(new[] { "Waypoints1" }, first.neighbors.Select(n => n.name));
            RainPathPart.Box("Floor", new Vector3(20f, -0.5f, 0f), new Vector3(2f, 1f, 2f));
            GameObject drop = new GameObject("Drop");
            drop.transform.position = new Vector3(20f, 3f, 0f);
            // The floor box has its centre at -0.5 and a height of 1, so its top is at y 0; the
            // waypoint dropped from y 3 lands there.
            drop.AddComponent<Waypoint>().DropToCollider();
            Assert.Equal(new Vector3(20f, 0f, 0f), drop.transform.position);

            RAINPathManager manager = new GameObject("Manager").AddComponent<RAINPathManager>();
            manager.LoadWaypointGraphFromCollection(collection, false);
            WaypointPathGraph built = manager.waypointPathGraph;
            string folder = Path.Combine(Path.GetTempPath(), "rainpath-" + System.Guid.NewGuid().ToString("N"));
            // The file goes in the NAVFILES folder beside Assets. Once dataPath points at Assets,
            // LoadWaypointGraphFromFile finds it by name alone.
            string navigation = Path.Combine(folder, RAIN.Core.FileManager.NAVFILES);
            Directory.CreateDirectory(navigation);
            try
            {
                built.Save(Path.Combine(navigation, "saved.graph"));
                Application.dataPath = Path.Combine(folder, "Assets");
                manager.LoadWaypointGraphFromFile("saved.graph", false);
                WaypointPathGraph loaded = manager.waypointPathGraph;

                Assert.NotSame(built, loaded);
                Assert.Equal(built.Size, loaded.Size);
                for (int i = 0; i < built.Size; i++)
                {
                    WaypointPathNode a = (WaypointPathNode)built.GetNode(i), b = (WaypointPathNode)loaded.GetNode(i);
                    Assert.Equal((a.position, a.nodeid), (b.position, b.nodeid));
                    // Node positions, ids, and each edge's ends and cost survive the round trip,
                    // in order.
                    Assert.Equal(a.edges.Select(e => (e.From, e.To, e.Cost)), b.edges.Select(e => (e.From, e.To, e.Cost)));
                }
                // The cheapest link is one of the two 6-unit legs along z; the top leg is 10.
                Assert.Equal(6f, loaded.MinEdgeCost);

                // Loading the same file again with false hands back the cached graph, while true
                // builds a new one.
                manager.LoadWaypointGraphFromFile("saved.graph", false);
                Assert.Same(loaded, manager.waypointPathGraph);
                manager.LoadWaypointGraphFromFile("saved.graph", true);
                Assert.NotSame(loaded, manager.waypointPathGraph);
            }
            finally
            {
                // The temporary folder is removed even when an assert fails.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void NavGridFileGivesCellNeighboursAndAnUnwalkableModifierClosesTheGap()
        {
            ResetScene();
            RAINPathManager manager = new GameObject("Manager").AddComponent<RAINPathManager>();
            manager.LoadNavigationGridGraphFromFile("startgrid.nav", false);
            NavGridMultiRegionGraph grid = manager.gridPathGraph;
            NavGridRegion region = grid.navGridArray.regions[0];
            // There are 80 nodes. The neighbours below show rows of 10 cells, so a cell's index is
            // row * 10 + column, and -1 means no neighbour.
            Assert.Equal(80, grid.Size);

            int top, right, bottom, left, topright, bottomright, topleft, bottomleft;
            region.GetNeighbors(0, out top, out right, out bottom, out left, out topright, out bottomright, out topleft, out bottomleft);
            Assert.Equal(new[] { 10, 1, -1, -1, 11, -1, -1, -1 }, new[] { top, right, bottom, left, topright, bottomright, topleft, bottomleft });
            // Cell (4, 2) beside the wall at x 5: no diagonal past the wall's corner, and no edge into it.
            region.GetNeighbors(24, out top, out right, out bottom, out left, out topright, out bottomright, out topleft, out bottomleft);
            // Cell 25 is unwalkable, so cell 24 has no right neighbour and no diagonal past that
            // corner. Its edges go only up, down, left and to the two left diagonals.
            Assert.Equal((25, -1, -1), (right, topright, bottomright));
            Assert.Null(grid.GetNode(25));
            Assert.Equal(new[] { 34, 14, 23, 33, 13 }, grid.GetNode(24).edges.Select(e => e.To));

            // The path from 21 (row 2, column 1) to 28 (row 2, column 8) has to cross the wall
            // through its gap.
            LPAPathFinder finder = new LPAPathFinder(grid);
            finder.SetStartAndGoal(21, 28);
            finder.Search(1000);
            Assert.True(finder.PathFound);

            // The block covers x 5 to 6 and z 6 to 8, which are cells 65 and 75, the cells of the
            // gap.
            GameObject block = RainPathPart.Box("Block", P(5.5f, 7f), new Vector3(1f, 1f, 2f));
            block.AddComponent<GraphModifier>();
            // One step lets the manager apply the modifier to the same grid object in place. The
            // gap nodes are removed, so the search fails.
            Host.Step(0.1f);
            Assert.Same(grid, manager.gridPathGraph);
            Assert.Null(grid.GetNode(65));
            Assert.Null(grid.GetNode(75));
            finder = new LPAPathFinder(grid);
            finder.SetStartAndGoal(21, 28);
            finder.Search(1000);
            Assert.False(finder.PathFound);

            // Once the modifier is destroyed, the next step restores the nodes.
            Object.Destroy(block);
            Host.Step(0.1f);
            Assert.NotNull(grid.GetNode(65));
        }

        [Fact]
        public void ModifierAddedOnTheFollowedGridPathMakesTheAgentPlanAgain()
        {
            ResetScene();
            RAINAgent rig = RainPathPart.CreateAgent("GridAgent", P(1.5f, 1.5f), m => { m.useNavigationGrid = true; m.navgridFilename = "startgrid.nav"; });
            rig.Agent.MoveTarget = new MoveLookTarget(P(8.5f, 1.5f));
            // Five frames are enough for a plan through the gap. The crate then covers cell 65
            // alone, and the agent still has to arrive by a path without it.
            for (int i = 0; i < 5; i++) Host.Step(0.1f);
            Assert.Contains(65, PathNodes(rig));   // through the lower cell of the gap in the wall

            RainPathPart.Box("Crate", P(5.5f, 6.5f), Vector3.one).AddComponent<GraphModifier>();
            int frame = 0;
            for (; frame < 200 && Vector3.Distance(rig.avatar.transform.position, P(8.5f, 1.5f)) > 0.3f; frame++) Host.Step(0.1f);
            Assert.True(frame < 200, "did not arrive");
            Assert.DoesNotContain(65, PathNodes(rig));
        }

        private static IEnumerable<int> PathNodes(RAINAgent rig)
        {
            // Maps each waypoint of the agent's current path, kept in its action context under
            // "path", to its grid node index.
            SimplePath path = (SimplePath)rig.Agent.actionContext.GetContextItem<PathBase>("path");
            return Enumerable.Range(0, path.GetWaypointCount()).Select(path.GetGraphNodeIndexOfWaypoint);
        }

        [Fact]
        public void NavGridRegionsJoinAcrossTheirEdgeWhereTheStepIsLowEnough()
        {
            NavGridArray array = new NavGridArray();
            // Three 2 x 1 regions lie side by side along x at heights 0, 0.3 and 1.
            array.regions = new[] { 0f, 0.3f, 1f }.Select((h, i) =>
            {
                NavGridRegion region = new NavGridRegion(2, 1, P(2 * i, 0), P(2 * i + 2, 1), 1f, 1f, true, true);
                region.heightField = new[] { h, h };
                region.connectionField = new byte[] { 255, 255 };
                return region;
            }).ToArray();
            array.numberOfRegions = 3;
            // Nodes are numbered across regions in array order, two per region: 0-1, 2-3 and 4-5.
            array.FixRegionIds();
            NavGridMultiRegionGraph grid = new NavGridMultiRegionGraph(array);
            grid.InitGraph();

            // Node 1 reaches node 2 across the 0.3 step. Node 3 has no edge to node 4 across the
            // 0.7 step, only back to node 2.
            Assert.Equal(new[] { 2, 0 }, grid.GetNode(1).edges.Select(e => e.To));
            Assert.Equal(new[] { 2 }, grid.GetNode(3).edges.Select(e => e.To));
        }

        [Fact]
        public void ArriveSlowsInsideItsSlowRadiusAndStopsCloseEnough()
        {
            Kinematic agent = new Kinematic();
            agent.MaxSpeed = 4f;
            Kinematic target = new Kinematic();
            // The agent is at the origin with MaxSpeed 4. A target 5 away gets full speed 4. A
            // target 1 away is inside the slow radius of 2 and gets 4 * 1 / 2 = 2. A target 0.05
            // away is inside 0.1 and gets zero.
            SB_Arrive arrive = new SB_Arrive(0f, 2f, 0.1f);

            target.Position = P(0, 5);
            Assert.Equal(P(0, 4), arrive.Steer(agent, target, null).Velocity);
            target.Position = P(1, 0);
            Assert.Equal(P(2, 0), arrive.Steer(agent, target, null).Velocity);
            target.Position = P(0.05f, 0);
            Assert.Equal(Vector3.zero, arrive.Steer(agent, target, null).Velocity);
        }

        [Fact]
        public void ObstacleEnteringTheAvoidanceTriggerPushesTheAgentAwayUntilItLeaves()
        {
            ResetScene();
            RAINAgent rig = RainPathPart.CreateAgent("Agent", P(0, 0), m => { m.avoidObstacles = true; });
            GameObject sensor = new GameObject("Avoidance");
            sensor.transform.parent = rig.avatar.transform;
            SphereObstacleAvoidanceCollider avoidance = sensor.AddComponent<SphereObstacleAvoidanceCollider>();
            // A trigger radius of 1.5 around the avatar at the origin takes in the post at x 1.
            sensor.GetComponent<SphereCollider>().radius = 1.5f;
            GameObject post = RainPathPart.Box("Post", P(1f, 0f), new Vector3(0.4f, 1f, 0.4f));
            Host.Step(0.1f);
            Assert.Equal(new[] { post.GetComponent<Collider>() }, avoidance.Obstacles.Select(o => o.Collider));

            RAINPathManager manager = rig.avatar.GetComponent<RAINPathManager>();
            // Called directly, Avoid steers away from the post on +x, so the x velocity turns
            // negative.
            manager.Avoid(rig.Agent, 0.1f);
            Assert.True(rig.Agent.Kinematic.Velocity.x < 0f, "velocity " + rig.Agent.Kinematic.Velocity);

            // At x 5 the post is outside the trigger, so after a step it is dropped from
            // Obstacles.
            post.transform.position = P(5f, 0f);
            Host.Step(0.1f);
            Assert.Empty(avoidance.Obstacles);
        }

        [Fact]
        public void AgentWithAMissingGridFileIsLoggedAndTheNextAgentOfTheFrameStillMoves()
        {
            ResetScene();
            RAINAgent lost = RainPathPart.CreateAgent("Lost", P(1.5f, 1.5f), m => { m.useNavigationGrid = true; m.navgridFilename = "nosuch.nav"; });
            RAINAgent walker = RainPathPart.CreateAgent("Walker", P(1.5f, 1.5f), m => { m.useNavigationGrid = true; m.navgridFilename = "startgrid.nav"; });
            lost.Agent.MoveTarget = new MoveLookTarget(P(8.5f, 1.5f));
            walker.Agent.MoveTarget = new MoveLookTarget(P(8.5f, 1.5f));
            // Both agents step in the same frames. The missing file's exception is written to the
            // console with its stack, and the walker still leaves its start.
            string log = RainBtTests.CaptureConsole(() => { for (int i = 0; i < 5; i++) Host.Step(0.1f); });
            Assert.Contains("Error: System.IO.FileNotFoundException", log);
            Assert.Contains("at RAIN.Path.RAINPathManager.LoadNavigationGridGraphFromFile", log);
            Assert.NotEqual(P(1.5f, 1.5f), walker.avatar.transform.position);
        }
    }
}
