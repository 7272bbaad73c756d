using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

using UnityEngine;

using RAIN.Action;
using RAIN.Core;
using RAIN.Motion.Instantaneous;
using RAIN.Sensors;
using RAIN.Path.Dynamic;

namespace RAIN.Path
{
    [Serializable()]
    [AddComponentMenu("RAIN/Path/RAINPathManager")]
    public class RAINPathManager : PathManager
    {
        //
        //	Vars
        //

        //PublicVars

        public float closeEnoughDistance = 0.25f;
        /// <summary>
        /// Same defaults as CustomPathManager.
        /// </summary>
        public float closeEnoughAngle = 3.0f;
        public float faceBeforeMoveAngle = 60.0f;

        public bool avoidObstacles = false;
        public float avoidRadius = 1.5f;
        public float avoidanceSmoothingTime = 0.25f;
        public float avoidanceChecksPerSecond = 5.0f;
        public float avoidanceStrength = 1.0f;

        /// <summary>
        /// Each graph source has its own flag, so several can be set at once.
        /// </summary>
        public bool useNavigationGrid = false;
        public int maxPathFindStepsPerFrame = 25;
        public string navgridFilename;

        public bool useWaypointFile = false;
        public string waypointFilename;

        public bool useWaypointCollection;
        public GameObject waypointCollection = null;

        public bool useCustomWaypointGraph;
        public string customWaypointGraphName;

        public bool allow3DMovement = false;
        public bool allow3DLook = true;

        // Private Vars

        [NonSerialized]
        public WaypointPathGraph waypointPathGraph;

        /// <summary>
        /// Not saved with the component; rebuilt at runtime like the other NonSerialized fields.
        /// </summary>
        [NonSerialized]
        public NavGridMultiRegionGraph gridPathGraph;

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
        [NonSerialized]
        GraphModifier[] _graphModifiers;

        /// <summary>
        /// Static, so every RAINPathManager shares one cache keyed by graph name.
        /// </summary>
        [NonSerialized]
        private static Dictionary<string, PathGraph> _cachedGraphs = new Dictionary<string, PathGraph>();

        /// <summary>
        /// Static and public, so every manager sees the same list of modifiers.
        /// </summary>
        [NonSerialized]
        public static List<GraphModifier> graphModifiers;

        static RAINPathManager()
        {
        }

        //
        // Init and Re-Init
        //

        public override void ReInit()
        {
        }

        public override void ReInit(Agent agent)
        {
        }

        public static void ResetGraphModifiers()
        {
        }

        void SetupWaypointPathManager(Agent agent)
        {
        }

        public override void ResetPathfindingSearch(Agent agent)
        {
        }

        public override bool GetPathToMoveTarget(Agent agent, float deltaTime, bool setPathInActionContext, out PathBase path)
        {
            path = null;
            return false;
        }

        public override bool PrePath(Agent agent, float deltaTime, out PathBase path)
        {
            path = null;
            return false;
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

        public void LoadWaypointGraphFromFile(string filename, bool replaceExistingGraph)
        {
        }

        public void LoadWaypointGraphFromCollection(GameObject collection, bool replaceExistingGraph)
        {
        }

        public void LoadNavigationGridGraphFromFile(string filename, bool replaceExistingGraph)
        {
        }

        //
        // Pathgraph storage static methods
        //
        public static void ClearSharedGraphs()
        {
        }

        /// <summary>
        /// The default for replaceIfExists is fixed at each call site when that site is compiled.
        /// </summary>
        public static void StoreGraph(string graphname, PathGraph pg, bool replaceIfExists = true)
        {
        }

        /// <summary>
        /// Callers get a compiler warning; StoreGraph with replaceIfExists takes its place.
        /// </summary>
        [System.Obsolete("This method is obsolete.  StoreGraph can now replace previously stored graphs, and should be used in all cases.")]
        public static void ReplaceGraph(string graphname, PathGraph pg)
        {
        }
    }
}
