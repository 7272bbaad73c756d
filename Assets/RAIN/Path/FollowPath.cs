/*
 * Runs two actions as one: chooseAction picks where to go next and moveAction moves there. Each
 * Start, Execute, Stop and context call is passed to both. Both must be set before use, since they
 * are called without a null check.
 */
using UnityEngine;
using RAIN.Action;
using RAIN.Core;

namespace RAIN.Path
{
    public class FollowPath : Action.Action
    {
        //
        // Constants
        //

        public const string ACTION_NAME = "FollowPath";

        //
        // Vars
        //

        public Action.Action chooseAction = null;

        public Action.Action moveAction = null;

        //
        //	Methods
        //

        public override void SetActionContext(ActionContext context)
        {
            base.SetActionContext(context);
            // Both get the same context, so items one of them sets are visible to the other.
            chooseAction.SetActionContext(context);
            moveAction.SetActionContext(context);
        }

        public override void Start(Agent agent)
        {
            chooseAction.Start(agent);
            moveAction.Start(agent);
        }

        /// <summary>
        /// Chooses the next target on the path, then moves toward it: SUCCESS when the end is
        /// chosen and reached, FAILURE when either fails.
        /// </summary>
        public override ActionResult Execute(Agent agent, float deltaTime)
        {
            ActionResult chosen = chooseAction.Execute(agent, deltaTime);
            if (chosen == ActionResult.FAILURE)
                return ActionResult.FAILURE;
            // Moving goes on while choosing is still RUNNING, toward whatever target is current.
            ActionResult moved = moveAction.Execute(agent, deltaTime);
            if (moved == ActionResult.FAILURE)
                return ActionResult.FAILURE;
            // E.g. choose SUCCESS with move RUNNING gives RUNNING; only both SUCCESS finish it.
            return chosen == ActionResult.SUCCESS && moved == ActionResult.SUCCESS ? ActionResult.SUCCESS : ActionResult.RUNNING;
        }

        public override void Stop(Agent agent)
        {
            chooseAction.Stop(agent);
            moveAction.Stop(agent);
        }
    }

}
