using UnityEngine;
using RAIN.Core;
using RAIN.Motion.Instantaneous;

namespace RAIN.Path
{
    /// <summary>
    /// The first three settings go to SB_Arrive, the next three to SB_Face.
    /// </summary>
    public class MoveToTarget : Action.Action
    {
        //
        // Constants
        //

        public const string ACTION_NAME = "MoveToTarget";

        //
        // Vars
        //

        public float timeToTarget;
        public float slowDistance;
        public float closeEnoughDistance;
        public float timeToRotationTarget;
        public float slowRadius;
        public float closeEnoughRadius;
        /// <summary>
        /// Same default role as the faceBeforeMoveAngle setting on the path managers.
        /// </summary>
        public float faceBeforeMoveAngle;
        public bool allow3DMovement;
        public bool allow3DLook;
        public MoveLookTarget lookTarget;

        SB_Arrive arrive;
        SB_Face face;

        Steering steering;

        /// <summary>
        /// Defaults match the path managers' closeEnoughDistance, closeEnoughAngle and
        /// faceBeforeMoveAngle.
        /// </summary>
        public MoveToTarget()
        {
            timeToTarget = 0.1f;
            slowDistance = 1f;
            closeEnoughDistance = 0.25f;
            timeToRotationTarget = 0.1f;
            slowRadius = 30f;
            closeEnoughRadius = 3f;
            faceBeforeMoveAngle = 60f;
        }

        public override void Start(Agent agent)
        {
            arrive = new SB_Arrive(timeToTarget, slowDistance, closeEnoughDistance);
            face = new SB_Face(timeToRotationTarget, slowRadius, closeEnoughRadius);
            steering = new Steering();
        }

        /// <summary>
        /// Turns toward the context's "pathMoveTarget" (or lookTarget) and arrives at it (on the level
        /// without allow3DMovement), moving only while it is within faceBeforeMoveAngle of the heading
        /// when there is no lookTarget; SUCCESS (and stopped) within closeEnoughDistance.
        /// </summary>
        public override ActionResult Execute(Agent agent, float deltaTime)
        {
            if (!actionContext.ContextItemExists("pathMoveTarget"))
                return ActionResult.FAILURE;
            Kinematic kinematic = agent.Kinematic;
            Kinematic target = new Kinematic();
            target.Position = actionContext.GetContextItem<Vector3>("pathMoveTarget");
            if (!allow3DMovement) target.Position = new Vector3(target.Position.x, kinematic.Position.y, target.Position.z);
            if (Vector3.Distance(kinematic.Position, target.Position) <= closeEnoughDistance)
            {
                kinematic.SetVelocity(Vector3.zero, Vector3.zero);
                return ActionResult.SUCCESS;
            }
            Vector3 toTarget = target.Position - kinematic.Position;
            if (!allow3DLook) toTarget.y = 0;
            Kinematic look = new Kinematic();
            look.Position = lookTarget != null ? lookTarget.Position : target.Position;
            steering.AngularVelocity = face.Steer(kinematic, look, null).AngularVelocity;
            steering.Velocity = lookTarget == null && Vector3.Angle(Quaternion.Euler(kinematic.Orientation) * Vector3.forward, toTarget) > faceBeforeMoveAngle ? Vector3.zero : arrive.Steer(kinematic, target, null).Velocity;
            kinematic.SetVelocity(steering.Velocity, steering.AngularVelocity);
            return ActionResult.RUNNING;
        }
    }
}
