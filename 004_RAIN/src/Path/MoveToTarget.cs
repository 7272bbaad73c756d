using UnityEngine;
using RAIN.Core;
using RAIN.Motion.Instantaneous;

namespace RAIN.Path
{
    /// <summary>
    /// The first three settings share their names with SB_Arrive's parameters; the next three share
    /// theirs with SB_Face's.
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

        SB_Arrive arrive;
        SB_Face face;

        Steering steering;
    }
}
