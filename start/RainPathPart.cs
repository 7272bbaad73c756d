// RAIN paths and movement: one RAIN agent on a waypoint graph raycast from the scene (a wall
// stands in the way, a post near the path is avoided) and one on the shipped nav grid (a wall with a gap)
// each get a move target; they run until both arrive or the frame limit, printing the path and positions.
// Arguments: [x,z x,z ... [frames]]: the waypoints (the agent starts at the first and goes to the last;
// default 0,0 0,6 10,6 10,0 around a wall at x 5, z -2..4) and the frame limit (default 150, 0.1 s each).
using System;
using System.Globalization;
using System.Linq;
using RAIN.Core;
using RAIN.Minds;
using RAIN.Motion;
using RAIN.Path;
using RAIN.Sensors;
using UnityEngine;

namespace Start
{
    public static class RainPathPart
    {
        public static void Run(string[] args)
        {
            Application.dataPath = RainBtPart.DataPath();
            RAINPathManager.ClearSharedGraphs();
            string[] points = args.Where(a => a.Contains(',')).ToArray();
            if (points.Length < 2) points = new[] { "0,0", "0,6", "10,6", "10,0" };
            int frames = args.Where(a => !a.Contains(',')).Select(int.Parse).DefaultIfEmpty(150).First();
            Vector3[] positions = points.Select(p => p.Split(',')).Select(p => new Vector3(F(p[0]), 0f, F(p[1]))).ToArray();

            Box("Wall", new Vector3(5f, 0f, 1f), new Vector3(1f, 2f, 6f));
            GameObject post = new GameObject("Post");
            post.transform.position = new Vector3(5f, 0f, 6.9f);
            post.AddComponent<SphereCollider>().radius = 0.3f;

            GameObject collection = WaypointCollection("Waypoints", positions);
            RAINAgent walker = CreateAgent("WaypointAgent", positions[0], m => { m.useWaypointCollection = true; m.waypointCollection = collection; m.avoidObstacles = true; });
            GameObject avoidance = new GameObject("Avoidance");
            avoidance.transform.parent = walker.avatar.transform;
            avoidance.transform.localPosition = Vector3.zero;
            avoidance.AddComponent<SphereObstacleAvoidanceCollider>().GetComponent<SphereCollider>().radius = 1.5f;
            RAINAgent gridWalker = CreateAgent("GridAgent", new Vector3(1.5f, 0f, 1.5f), m => { m.useNavigationGrid = true; m.navgridFilename = "startgrid.nav"; });

            RAINAgent[] agents = { walker, gridWalker };
            Vector3[] targets = { positions[positions.Length - 1], new Vector3(8.5f, 0f, 1.5f) };
            for (int i = 0; i < agents.Length; i++)
            {
                agents[i].Agent.MoveTarget = new MoveLookTarget(targets[i]);
                Console.WriteLine(agents[i].name + " at " + Format(agents[i].avatar.transform.position) + " moves to " + Format(targets[i]));
            }
            bool[] printed = new bool[agents.Length];
            for (int frame = 1; frame <= frames; frame++)
            {
                Host.Step(0.1f);
                for (int i = 0; i < agents.Length; i++)
                {
                    SimplePath path = agents[i].Agent.actionContext.GetContextItem<PathBase>("path") as SimplePath;
                    if (path != null && !printed[i])
                    {
                        printed[i] = true;
                        Console.WriteLine(agents[i].name + " path: " + string.Join(" -> ", Enumerable.Range(0, path.GetWaypointCount()).Select(w => Format(path.GetWaypointPosition(w))))
                            + string.Format(CultureInfo.InvariantCulture, ", cost {0:F2}, length {1:F2}", path.Cost, path.GetLength()));
                    }
                }
                Console.WriteLine("frame " + frame + ": " + string.Join(", ", agents.Select(a => a.name + " " + Format(a.avatar.transform.position))));
                if (Enumerable.Range(0, agents.Length).All(i => Vector3.Distance(agents[i].avatar.transform.position, targets[i]) <= 0.3f))
                {
                    Console.WriteLine("both arrived after " + frame + " frames");
                    return;
                }
            }
            Console.WriteLine("frame limit reached");
        }

        /// <summary>
        /// An agent whose SimpleMind moves it (autoMove) through a RAINPathManager set up by setup.
        /// </summary>
        public static RAINAgent CreateAgent(string name, Vector3 position, Action<RAINPathManager> setup)
        {
            GameObject avatar = new GameObject(name);
            avatar.SetActive(false);
            avatar.transform.position = position;
            avatar.AddComponent<AIKinematicController>();
            SimpleMind mind = avatar.AddComponent<SimpleMind>();
            mind.autoMove = true;
            setup(avatar.AddComponent<RAINPathManager>());
            RAINAgent rig = avatar.AddComponent<RAINAgent>();
            rig.avatar = avatar;
            rig.mind = mind;
            rig.maxSpeed = 3f;
            rig.maxAcceleration = 10f;
            rig.maxRotationRate = 360f;
            rig.maxAngularAcceleration = 720f;
            avatar.SetActive(true);
            return rig;
        }

        /// <summary>
        /// Waypoints under one object, linked where the scene lets a ray pass both ways.
        /// </summary>
        public static GameObject WaypointCollection(string name, Vector3[] positions)
        {
            GameObject collection = new GameObject(name);
            GameObject[] points = positions.Select((p, i) =>
            {
                GameObject w = new GameObject(name + i);
                w.transform.parent = collection.transform;
                w.transform.position = p;
                w.AddComponent<Waypoint>();
                return w;
            }).ToArray();
            foreach (GameObject w in points) w.GetComponent<Waypoint>().RayCastNeighbors(points, false, true);
            return collection;
        }

        public static GameObject Box(string name, Vector3 position, Vector3 size)
        {
            GameObject box = new GameObject(name);
            box.transform.position = position;
            box.AddComponent<BoxCollider>().size = size;
            return box;
        }

        private static float F(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

        private static string Format(Vector3 p)
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2})", p.x, p.z);
        }
    }
}
