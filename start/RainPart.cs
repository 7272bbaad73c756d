// RAIN core and Recast: a RAIN agent whose SimpleMind sets a velocity moves its avatar frame by
// frame; a RecastGenerator shows and hides its debug objects, and one with no mesh yet skips them.
// Arguments: [vx vy vz [frames]] (default 3 1 4 5); the max speed is 4, on the horizontal only.
using System;
using System.Globalization;
using System.Linq;
using RAIN.Core;
using RAIN.Minds;
using RAIN.Motion;
using Recast;
using UnityEngine;

namespace Start
{
    public static class RainPart
    {
        public static void Run(string[] args)
        {
            float[] v = args.Take(3).Select(a => float.Parse(a, CultureInfo.InvariantCulture)).ToArray();
            Vector3 velocity = v.Length == 3 ? new Vector3(v[0], v[1], v[2]) : new Vector3(3f, 1f, 4f);
            int frames = args.Length > 3 ? int.Parse(args[3]) : 5;

            RAINAgent rig = CreateAgent("Agent", velocity, 4f);
            for (int i = 1; i <= frames; i++)
            {
                Host.Step(0.5f);
                Console.WriteLine("frame " + i + ": position " + Format(rig.avatar.transform.position) + " speed " + rig.Agent.Kinematic.Speed.ToString("F2", CultureInfo.InvariantCulture));
            }

            RecastGenerator recast = CreateRecast(3);
            recast.Reset();
            Console.WriteLine("recast defaults: cell size " + recast.CellSize + ", max slope " + recast.MaxSlopeInDegrees + ", nav grid file " + recast.NavGridFilename);
            recast.ShowDebugRecastMesh();
            recast.ShowAllDebugRegionMesh();
            recast.HideDebugRegionMesh(1);
            Console.WriteLine("show recast mesh, all regions, hide region 1: " + State(recast));
            recast.HideAllDebugRegionMesh();
            recast.ShowDebugRegionMesh(2);
            recast.ShowDebugSpanMesh();
            recast.HideDebugRecastMesh();
            Console.WriteLine("hide all regions, show region 2 and span mesh, hide recast mesh: " + State(recast));
            RecastGenerator fresh = new GameObject("Fresh Recast").AddComponent<RecastGenerator>();
            fresh.ShowAllDebugRegionMesh();
            fresh.HideDebugRegionMesh(0);
            fresh.HideAllDebugRegionMesh();
            Console.WriteLine("a generator with no mesh yet: show all regions, hide region 0, hide all regions: nothing to show");
        }

        /// <summary>
        /// An agent as a loaded prefab has it: the components and inspector fields are in place before Awake.
        /// </summary>
        public static RAINAgent CreateAgent(string name, Vector3 velocity, float maxSpeed)
        {
            GameObject avatar = new GameObject(name);
            avatar.SetActive(false);
            avatar.AddComponent<AIKinematicController>();
            SimpleMind mind = avatar.AddComponent<SimpleMind>();
            SetVelocity behavior = avatar.AddComponent<SetVelocity>();
            behavior.velocity = velocity;
            mind.Add(behavior);
            RAINAgent rig = avatar.AddComponent<RAINAgent>();
            rig.avatar = avatar;
            rig.mind = mind;
            rig.maxSpeed = maxSpeed;
            rig.maxAcceleration = maxSpeed;
            rig.maxRotationRate = 90f;
            rig.maxAngularAcceleration = 90f;
            avatar.SetActive(true);
            return rig;
        }

        /// <summary>
        /// A generator with the debug objects a generated mesh leaves: the recast mesh (walkable and not),
        /// the span mesh and one object per region under the region mesh.
        /// </summary>
        public static RecastGenerator CreateRecast(int regions)
        {
            RecastGenerator recast = new GameObject("Recast").AddComponent<RecastGenerator>();
            recast.DebugRecastMeshObject = Child(recast.gameObject, "RecastMesh", false);
            recast.WalkableMeshObject = Child(recast.DebugRecastMeshObject, "Walkable", false);
            recast.NonWalkableMeshObject = Child(recast.DebugRecastMeshObject, "NonWalkable", false);
            recast.DebugSpanMeshObject = Child(recast.gameObject, "SpanMesh", false);
            recast.DebugRegionMeshObject = Child(recast.gameObject, "RegionMesh", false);
            recast.DebugRegionSubMesh = new bool[regions];
            recast.DebugRegionSubMeshObject = Enumerable.Range(0, regions).Select(i => Child(recast.DebugRegionMeshObject, "Region" + i, false)).ToArray();
            return recast;
        }

        public static string State(RecastGenerator recast)
        {
            return "recast mesh " + OnOff(recast.DebugRecastMeshObject) + ", span mesh " + OnOff(recast.DebugSpanMeshObject)
                + ", regions " + string.Join(" ", recast.DebugRegionSubMeshObject.Select(OnOff));
        }

        private static GameObject Child(GameObject parent, string name, bool active)
        {
            GameObject child = new GameObject(name);
            child.transform.parent = parent.transform;
            child.SetActive(active);
            return child;
        }

        private static string OnOff(GameObject o) { return o.activeInHierarchy ? "on" : "off"; }

        private static string Format(Vector3 p)
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", p.x, p.y, p.z);
        }

        /// <summary>The start's behaviour: each frame it sets the agent's velocity to its own.</summary>
        public class SetVelocity : AIBehavior
        {
            public Vector3 velocity;

            public override bool Act(Agent actor, float deltaTime)
            {
                actor.Kinematic.SetVelocity(velocity, Vector3.zero);
                return true;
            }
        }
    }
}
