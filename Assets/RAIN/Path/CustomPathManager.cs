/*
 * Abstract base for path managers that load their own graphs. A subclass implements
 * LoadPathGraphFromFile along with PathManager's abstract GetPathToMoveTarget and PrePath. It
 * carries public settings like RAINPathManager's: arrival distance and angle, facing before
 * moving, obstacle avoidance, search steps per frame and a graph file name. Unity serializes these
 * and shows them in the inspector. The graph cache and its storage methods are static, so one set
 * of graphs is shared by every instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RAIN.Action;
using RAIN.Core;
using RAIN.Motion.Instantaneous;

using UnityEngine;

using RAIN.Sensors;


namespace RAIN.Path
{
    /// <summary>
    /// Serializable, with [NonSerialized] on the runtime fields, so only the settings are saved and
    /// the runtime state keeps its initial values.
    /// </summary>
    [Serializable()]
    public abstract class CustomPathManager : PathManager
    {
        //
        //	Vars
        //

        //PublicVars

        public float closeEnoughDistance = 0.25f;
        public float closeEnoughAngle = 3.0f;
        public float faceBeforeMoveAngle = 60.0f;

        public bool avoidObstacles = false;
        public float avoidRadius = 1.5f;
        public float avoidanceSmoothingTime = 0.25f;
        public float avoidanceChecksPerSecond = 5.0f;
        public float avoidanceStrength = 1.0f;

        public int maxPathFindStepsPerFrame = 25;

        public string chooseMoveTargetAction;

        public string graphFilename;

        public bool allow3DLook = true;

        // Private Vars

        [NonSerialized]
        private bool _storedCachedMoveTarget;

        [NonSerialized]
        private bool _didFreshLookSearch = false;

        [NonSerialized]
        private ObstacleAvoidanceCollider _avoidanceCollider;

        [NonSerialized]
        int _pathFindResults;
        [NonSerialized]
        float _lookSearchStartTime;

        [NonSerialized]
        ICollection<PhysicalEntity> _visibleColliders;

        [NonSerialized]
        private Steering movesteering = new Steering();

        [NonSerialized]
        private WaypointPathFollower _waypointPathFollower = new WaypointPathFollower();
        [NonSerialized]
        PathGraph _pathGraph;
        [NonSerialized]
        FindPathToTarget _findPathToTarget;

        // Graph Cache
        [NonSerialized]
        private static Dictionary<string, PathGraph> _cachedGraphs = new Dictionary<string, PathGraph>();

        //
        // Init
        //

        static CustomPathManager()
        {
        }

        public override void ReInit()
        {
        }

        public override void ReInit(Agent agent)
        {
        }

        protected void InitializeMovement(Agent agent)
        {
        }

        public override void ResetPathfindingSearch(Agent agent)
        {
        }

        //
        // Methods
        //

        public void Avoid(Agent agent, float deltaTime)
        {
        }

        void DoAvoid(Agent agent, float deltaTime)
        {
        }

        //
        // Custom Graph API
        //

        public abstract PathGraph LoadPathGraphFromFile(string filename, bool replaceExistingGraph);

        //
        // Pathgraph storage static methods
        //
        public static void ClearSharedGraphs()
        {
        }

        public static void StoreGraph(string filename, PathGraph pg)
        {
        }

        public static void ReplaceGraph(string filename, PathGraph pg)
        {
        }
    }
}
