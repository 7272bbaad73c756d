using RAIN.Core;

namespace RAIN.Motion.Instantaneous
{
    /// <summary>
    /// Public fields, so callers can retune threshold and decaycoef after construction.
    /// </summary>
    public class SB_Separate : SteeringBehavior
    {
        public float threshold,decaycoef;

        public SB_Separate(float threshold_, float decaycoef_)
        {
        }
    }
}
