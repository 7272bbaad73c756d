using UnityEngine;
using RAIN.Core;
using RAIN.Sensors;

namespace RAIN.Motion.Instantaneous
{
    /// <summary>
    /// Holds an SB_Separate, so avoidance builds on the separation behaviour.
    /// </summary>
    public class SB_Avoid : SteeringBehavior
    {
        float _threshold, _decaycoef, _timeHorizon;
        SB_Separate _separation;

        public SB_Avoid(float threshold, float decaycoef, float timehorizon)
        {
        }
    }
}
