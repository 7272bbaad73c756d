using RAIN.Core;

using UnityEngine;

namespace RAIN.Path
{
    public class NavGridPathChooseMoveTarget : Action.Action
    {
        //
        // Constants
        //

        public const string ACTION_NAME = "NavGridPathChooseMoveTarget";

        //
        // Vars
        //

        public float closeEnoughDistance;
        /// <summary>
        /// Counts grid cells, not world units.
        /// </summary>
        public int lookAheadCells = 3;

        private SimplePath chosenPath;

        //
        //	Methods
        //

        void SetMoveTarget(float currentTime, float closeEnoughDistance, Vector3 lookTargetCenter)
        {
        }

    }
}
