/*
 * Plans and follows an agent's route to moveTarget. ReInit(agent) loads the graph the settings
 * select into a static cache shared by every manager, then sets up a FindPathToTarget search and a
 * follower made of a target chooser and MoveToTarget. GetPathToMoveTarget restarts the search when
 * the target has moved, runs at most maxPathFindStepsPerFrame expansions per call, and once a path
 * exists puts it in the action context and steps the follower. GraphModifiers register in the
 * static graphModifiers list, and ResetGraphModifiers rebuilds each cached grid graph with them.
 */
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
    /// <summary>
    /// Serializable so Unity keeps the public settings; the runtime fields are [NonSerialized] and
    /// are not saved with it.
    /// </summary>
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
        /// In degrees; handed to MoveToTarget as closeEnoughRadius, the heading error within which
        /// SB_Align stops turning.
        /// </summary>
        public float closeEnoughAngle = 3.0f;
        /// <summary>
        /// In degrees; with no look target, MoveToTarget holds the agent still while the move
        /// target is further than this off its heading.
        /// </summary>
        public float faceBeforeMoveAngle = 60.0f;

        /// <summary>
        /// Avoid does nothing unless this is set and the avatar or one of its children has an
        /// ObstacleAvoidanceCollider.
        /// </summary>
        public bool avoidObstacles = false;
        /// <summary>
        /// SB_Avoid's threshold: pushing starts when an obstacle's surface point comes nearer than
        /// this.
        /// </summary>
        public float avoidRadius = 1.5f;
        /// <summary>
        /// Seconds over which the push is eased in; 0 or less applies it at once.
        /// </summary>
        public float avoidanceSmoothingTime = 0.25f;
        /// <summary>
        /// E.g. 5 gives a check every 0.2 seconds; between checks, the push from the last check is
        /// reused.
        /// </summary>
        public float avoidanceChecksPerSecond = 5.0f;
        /// <summary>
        /// SB_Avoid's decay coefficient: the separation push is this over the squared distance,
        /// capped at the agent's MaxSpeed; e.g. 1 at 0.5 units gives 4 before the cap.
        /// </summary>
        public float avoidanceStrength = 1.0f;

        /// <summary>
        /// Graph sources are checked in the order grid file, waypoint file, waypoint collection,
        /// stored graph name; the first one set is used.
        /// </summary>
        public bool useNavigationGrid = false;
        /// <summary>
        /// Node expansions the search may make per call before it yields RUNNING.
        /// </summary>
        public int maxPathFindStepsPerFrame = 25;
        /// <summary>
        /// Joined to FileManager.NAVFILES; the graph is cached under this name.
        /// </summary>
        public string navgridFilename;

        public bool useWaypointFile = false;
        public string waypointFilename;

        public bool useWaypointCollection;
        /// <summary>
        /// Its Waypoint children become the graph, cached under the object's name.
        /// </summary>
        public GameObject waypointCollection = null;

        public bool useCustomWaypointGraph;
        /// <summary>
        /// Key of a graph put in the cache with StoreGraph.
        /// </summary>
        public string customWaypointGraphName;

        /// <summary>
        /// When false, each move target is moved to the agent's own height, so movement stays
        /// level.
        /// </summary>
        public bool allow3DMovement = false;
        /// <summary>
        /// When false, the facing test ignores height differences.
        /// </summary>
        public bool allow3DLook = true;

        // Private Vars

        [NonSerialized]
        public WaypointPathGraph waypointPathGraph;

        /// <summary>
        /// The grid graph last loaded; it is the cached instance, shared with every manager that
        /// loads the same file.
        /// </summary>
        [NonSerialized]
        public NavGridMultiRegionGraph gridPathGraph;

        /// <summary>
        /// False makes the next GetPathToMoveTarget start a fresh search; setup and
        /// ResetGraphModifiers clear it.
        /// </summary>
        [NonSerialized]
        private bool _storedCachedMoveTarget;

        [NonSerialized]
        private bool _didFreshLookSearch = false;

        /// <summary>
        /// Looked up on first use. While the avatar has none it stays null and is looked up again
        /// on each call.
        /// </summary>
        [NonSerialized]
        private ObstacleAvoidanceCollider _avoidanceCollider;

        /// <summary>
        /// The last search result as an int of ActionResult; NoPath reads it.
        /// </summary>
        [NonSerialized]
        int _pathFindResults;
        [NonSerialized]
        float _lookSearchStartTime;

        /// <summary>
        /// Obstacles from the latest check; their kinematic positions are overwritten with the
        /// collider point nearest the agent.
        /// </summary>
        [NonSerialized]
        ICollection<PhysicalEntity> _visibleColliders;

        /// <summary>
        /// The smoothed avoidance velocity, carried from frame to frame.
        /// </summary>
        [NonSerialized]
        private Steering movesteering = new Steering();

        /// <summary>
        /// Kept across setups; SetupWaypointPathManager replaces its chooser and move actions.
        /// </summary>
        [NonSerialized]
        private WaypointPathFollower _waypointPathFollower = new WaypointPathFollower();
        /// <summary>
        /// The graph searched. It is null when no source is selected or a stored name is missing,
        /// and then every search fails.
        /// </summary>
        [NonSerialized]
        PathGraph _pathGraph;
        /// <summary>
        /// Null until ReInit(agent), which GetPathToMoveTarget calls on first use.
        /// </summary>
        [NonSerialized]
        FindPathToTarget _findPathToTarget;
        [NonSerialized]
        GraphModifier[] _graphModifiers;

        /// <summary>
        /// Graphs by name, shared by every manager; filenames, collection names and StoreGraph
        /// names share one set of keys.
        /// </summary>
        [NonSerialized]
        private static Dictionary<string, PathGraph> _cachedGraphs = new Dictionary<string, PathGraph>();

        /// <summary>
        /// Filled and emptied by GraphModifier's Start and OnDestroy. Grid graphs get this same
        /// list object, so they see every modifier when next rebuilt.
        /// </summary>
        [NonSerialized]
        public static List<GraphModifier> graphModifiers;

        /// <summary>
        /// Time.time of the next obstacle check; it is 0 at first, so the first Avoid call checks.
        /// </summary>
        [NonSerialized]
        float _nextAvoidanceCheck;
        /// <summary>
        /// The push found at the last check; the smoothing moves toward it.
        /// </summary>
        [NonSerialized]
        Vector3 _avoidanceVelocity;

        static RAINPathManager()
        {
            // Made in the static constructor, so the list exists before any modifier's Start adds
            // to it.
            graphModifiers = new List<GraphModifier>();
        }

        //
        // Init and Re-Init
        //

        /// <summary>
        /// Without an agent, drops the graph and search; the next GetPathToMoveTarget sets them up
        /// again.
        /// </summary>
        public override void ReInit()
        {
            _pathGraph = null;
            _findPathToTarget = null;
        }

        /// <summary>
        /// Loads the graph the use* flags select (grid file, waypoint file, waypoint collection or
        /// a stored graph by name) and sets up the search and the path follower for the agent.
        /// </summary>
        public override void ReInit(Agent agent)
        {
            _pathGraph = null;
            // With no source selected, _pathGraph stays null and the search set up below fails
            // every time.
            if (useNavigationGrid)
            {
                // false: a graph already cached under this name is reused instead of being read
                // again.
                LoadNavigationGridGraphFromFile(navgridFilename, false);
                _pathGraph = gridPathGraph;
            }
            else if (useWaypointFile)
            {
                LoadWaypointGraphFromFile(waypointFilename, false);
                _pathGraph = waypointPathGraph;
            }
            else if (useWaypointCollection && waypointCollection != null)
            {
                LoadWaypointGraphFromCollection(waypointCollection, false);
                _pathGraph = waypointPathGraph;
            }
            else if (useCustomWaypointGraph && customWaypointGraphName != null)
                _cachedGraphs.TryGetValue(customWaypointGraphName, out _pathGraph);
            // Runs even with no graph, so a search object always exists afterwards.
            SetupWaypointPathManager(agent);
        }

        /// <summary>
        /// Builds every stored nav grid graph again with the current modifiers; every manager then plans again.
        /// </summary>
        public static void ResetGraphModifiers()
        {
            // FindObjectsOfType finds only active managers. Each one starts a fresh search on its
            // next call, since paths refer to node indices of the graphs about to be rebuilt.
            foreach (RAINPathManager manager in FindObjectsOfType<RAINPathManager>())
                manager._storedCachedMoveTarget = false;
            foreach (PathGraph graph in _cachedGraphs.Values)
            {
                NavGridMultiRegionGraph grid = graph as NavGridMultiRegionGraph;
                // Only grid graphs use modifiers; waypoint graphs are left as they are.
                if (grid == null)
                    continue;
                grid.modifiers = graphModifiers;
                // Replaces every node and edge of the cached graph in place, so managers holding
                // it see the new layout.
                grid.InitGraph();
            }
        }

        void SetupWaypointPathManager(Agent agent)
        {
            // A new search for each setup; the previous one is dropped.
            _findPathToTarget = new FindPathToTarget();
            _findPathToTarget.pathGraph = _pathGraph;
            _findPathToTarget.maxIterationsPerFrame = maxPathFindStepsPerFrame;
            // Its position records where the target was when the search last started;
            // GetPathToMoveTarget compares against it.
            _findPathToTarget.pathTarget = new Kinematic();
            if (_pathGraph is NavGridMultiRegionGraph)
            {
                // Grid graphs get the grid chooser with this manager's arrival distance. Other
                // graphs get WaypointPathChooseMoveTarget, which keeps its own default of 2.
                NavGridPathChooseMoveTarget chooser = new NavGridPathChooseMoveTarget();
                chooser.closeEnoughDistance = closeEnoughDistance;
                _waypointPathFollower.chooseMoveTargetAction = chooser;
            }
            else
                _waypointPathFollower.chooseMoveTargetAction = new WaypointPathChooseMoveTarget();
            // closeEnoughAngle becomes MoveToTarget's closeEnoughRadius; the arrive and turn
            // timings keep MoveToTarget's defaults.
            _waypointPathFollower.moveAction = new MoveToTarget { closeEnoughDistance = closeEnoughDistance, closeEnoughRadius = closeEnoughAngle,
                faceBeforeMoveAngle = faceBeforeMoveAngle, allow3DMovement = allow3DMovement, allow3DLook = allow3DLook };
            // The follower's actions share the agent's action context, where "path" is put.
            _waypointPathFollower.SetActionContext(agent.actionContext);
            // Forces a search on the next GetPathToMoveTarget.
            _storedCachedMoveTarget = false;
        }

        /// <summary>
        /// Starts the search over toward the current move target, and the following with it.
        /// </summary>
        public override void ResetPathfindingSearch(Agent agent)
        {
            // Stopping first halts a search still running before the new target is set.
            _findPathToTarget.Stop(agent);
            _findPathToTarget.pathTarget.Position = moveTarget.Position;
            _findPathToTarget.Start(agent);
            // RUNNING until the next PrePath stores the search's own result.
            _pathFindResults = (int)Action.Action.ActionResult.RUNNING;
            // The old path is removed so nothing follows it while the new search runs.
            agent.actionContext.RemoveContextItem("path");
            _waypointPathFollower.Start(agent);
        }

        /// <summary>
        /// Searches (over frames) for a path to the move target, starting over when the target has
        /// moved by more than closeEnoughDistance. Once there is one, with setPathInActionContext
        /// it goes into the context as "path" and the agent follows it a step (and avoids obstacles
        /// when avoidObstacles is set). False, with the agent stopped, while searching or when no
        /// path exists.
        /// </summary>
        public override bool GetPathToMoveTarget(Agent agent, float deltaTime, bool setPathInActionContext, out PathBase path)
        {
            path = null;
            // Without a target nothing happens, and the agent's velocity is left as it is.
            if (moveTarget == null)
                return false;
            if (_findPathToTarget == null)
                ReInit(agent);
            // E.g. with closeEnoughDistance 0.25, a target drifting 0.1 per frame triggers a new
            // search on the third frame, when it is 0.3 from where the search started.
            if (!_storedCachedMoveTarget || Vector3.Distance(_findPathToTarget.pathTarget.Position, moveTarget.Position) > closeEnoughDistance)
            {
                ResetPathfindingSearch(agent);
                _storedCachedMoveTarget = true;
            }
            // Each call runs one slice of the search; after success, later calls return the same
            // found path without searching again.
            if (!PrePath(agent, deltaTime, out path))
            {
                // While searching, or with no path, the agent is held still.
                agent.Kinematic.SetVelocity(Vector3.zero, Vector3.zero);
                return false;
            }
            if (setPathInActionContext)
            {
                agent.actionContext.SetContextItem("path", path);
                // Handed over on each call, so a change to lookTarget takes effect at once.
                _waypointPathFollower.moveAction.lookTarget = lookTarget;
                _waypointPathFollower.Execute(agent, deltaTime);
                // Runs after following, so the push is added to what this frame's following
                // produced.
                Avoid(agent, deltaTime);
            }
            // True once a path exists, even when setPathInActionContext is false and nothing is
            // followed.
            return true;
        }

        /// <summary>
        /// True when the last search ended without a path.
        /// </summary>
        public bool NoPath
        {
            get { return _pathFindResults == (int)Action.Action.ActionResult.FAILURE; }
        }

        /// <summary>
        /// Runs the search for this frame; true once it has found the path.
        /// </summary>
        public override bool PrePath(Agent agent, float deltaTime, out PathBase path)
        {
            _pathFindResults = (int)_findPathToTarget.Execute(agent, deltaTime);
            path = _findPathToTarget.foundPath;
            // FAILURE comes back when there is no graph or no path connecting the two nodes.
            return _pathFindResults == (int)Action.Action.ActionResult.SUCCESS;
        }

        //
        // Methods
        //

        public void Avoid(Agent agent, float deltaTime)
        {
            if (!avoidObstacles)
                return;
            // GetComponentInChildren also looks at the avatar itself.
            if (_avoidanceCollider == null)
                _avoidanceCollider = agent.Avatar.GetComponentInChildren<ObstacleAvoidanceCollider>();
            if (_avoidanceCollider != null)
                DoAvoid(agent, deltaTime);
        }

        /// <summary>
        /// avoidanceChecksPerSecond times a second, steers away from the sensed obstacles (each
        /// taken at its point nearest the agent); the push is eased in over avoidanceSmoothingTime
        /// and added to the agent's velocity.
        /// </summary>
        void DoAvoid(Agent agent, float deltaTime)
        {
            if (Time.time >= _nextAvoidanceCheck)
            {
                // E.g. 5 checks per second schedules the next one 0.2 seconds on.
                _nextAvoidanceCheck = Time.time + 1f / avoidanceChecksPerSecond;
                _visibleColliders = _avoidanceCollider.Obstacles;
                foreach (PhysicalEntity obstacle in _visibleColliders)
                    obstacle.Kinematic.Position = obstacle.Collider.ClosestPoint(agent.Kinematic.Position);
                // A time horizon of 1 second; the target is null, since SB_Avoid and SB_Separate
                // never read it.
                _avoidanceVelocity = new SB_Avoid(avoidRadius, avoidanceStrength, 1f).Steer(agent.Kinematic, null, _visibleColliders).Velocity;
            }
            // The Lerp factor is deltaTime / smoothing time; e.g. 0.02 / 0.25 moves 8% of the way
            // toward the new push each frame. Lerp clamps at 1, so a frame longer than the
            // smoothing time jumps straight there.
            movesteering.Velocity = Vector3.Lerp(movesteering.Velocity, _avoidanceVelocity, avoidanceSmoothingTime > 0 ? deltaTime / avoidanceSmoothingTime : 1);
            agent.Kinematic.AddVelocity(movesteering.Velocity, Vector3.zero, false);
        }

        public void LoadWaypointGraphFromFile(string filename, bool replaceExistingGraph)
        {
            // Read only when nothing is cached under the name or replacement is asked for.
            if (replaceExistingGraph || !_cachedGraphs.ContainsKey(filename))
            {
                // The using block closes the file; File.OpenRead throws if the file is missing.
                using (BinaryReader reader = new BinaryReader(File.OpenRead(NavFile(filename))))
                    StoreGraph(filename, new WaypointPathGraph(reader), replaceExistingGraph);
            }
            // The cached entry is cast, so a name holding another kind of graph throws here.
            waypointPathGraph = (WaypointPathGraph)_cachedGraphs[filename];
        }

        public void LoadWaypointGraphFromCollection(GameObject collection, bool replaceExistingGraph)
        {
            if (replaceExistingGraph || !_cachedGraphs.ContainsKey(collection.name))
            {
                WaypointPathGraph graph = new WaypointPathGraph();
                // Built from the active Waypoint components under the collection.
                graph.InitGraph(collection.GetComponentsInChildren<Waypoint>());
                StoreGraph(collection.name, graph, replaceExistingGraph);
            }
            waypointPathGraph = (WaypointPathGraph)_cachedGraphs[collection.name];
        }

        public void LoadNavigationGridGraphFromFile(string filename, bool replaceExistingGraph)
        {
            if (replaceExistingGraph || !_cachedGraphs.ContainsKey(filename))
            {
                NavGridArray array = new NavGridArray();
                using (BinaryReader reader = new BinaryReader(File.OpenRead(NavFile(filename))))
                    array.Read(reader);
                NavGridMultiRegionGraph graph = new NavGridMultiRegionGraph(array);
                // The shared modifier list itself, so modifiers registered later apply when the
                // graph is rebuilt.
                graph.modifiers = graphModifiers;
                // Built before storing, so a cached grid is always initialised.
                graph.InitGraph();
                StoreGraph(filename, graph, replaceExistingGraph);
            }
            gridPathGraph = (NavGridMultiRegionGraph)_cachedGraphs[filename];
        }

        // Files under FileManager.NAVFILES, which is relative to the project folder above Assets
        // (Application.dataPath).
        static string NavFile(string filename)
        {
            // NAVFILES and filename are joined without a separator.
            return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.dataPath), FileManager.NAVFILES + filename);
        }

        //
        // Pathgraph storage static methods
        //
        public static void ClearSharedGraphs()
        {
            // Managers already holding a graph keep it until they reload.
            _cachedGraphs.Clear();
        }

        public static void StoreGraph(string graphname, PathGraph pg, bool replaceIfExists = true)
        {
            // Replaces by default; with false, an existing entry wins.
            if (replaceIfExists || !_cachedGraphs.ContainsKey(graphname))
                _cachedGraphs[graphname] = pg;
        }

        [System.Obsolete("This method is obsolete.  StoreGraph can now replace previously stored graphs, and should be used in all cases.")]
        public static void ReplaceGraph(string graphname, PathGraph pg)
        {
        }
    }
}
