using UnityEngine;
using RAIN.Action;
using RAIN.Core;

namespace RAIN.Path
{
    /// <summary>
    /// Both actions are public and null by default, so they must be assigned before the path can be
    /// followed.
    /// </summary>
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
        }
    }

}
