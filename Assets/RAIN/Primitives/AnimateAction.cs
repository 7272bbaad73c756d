/*
 * Behavior tree action that asks the avatar's IAnimationRequestHandler once per run to play an
 * animation, then keeps running until waitforsec seconds have passed. Start clears the request
 * flag, so every new run asks again.
 */
#pragma warning disable 1591
using UnityEngine;

using RAIN.Action;
using RAIN.Animation;
using RAIN.Core;
using System;

namespace RAIN.Primitives
{
    public class AnimateAction : Action.Action
    {
        public string animation;
        public int layer;
        public WrapMode wrapMode;
        public float fadeIn;
        public float fadeOut;
        public float waitforsec;

        float begin;
        bool playRequest;
        bool waitIsDone;

        public override void Start(Agent agent)
        {
            playRequest = false;
            waitIsDone = false;
        }

        /// <summary>
        /// Asks the avatar's animation handler to play the animation, then runs until waitforsec has passed.
        /// </summary>
        public override ActionResult Execute(Agent agent, float deltaTime)
        {
            if (!playRequest)
            {
                IAnimationRequestHandler handler = agent.Avatar.GetComponent<IAnimationRequestHandler>();
                // Without a handler the action fails and playRequest stays false, so a later tick
                // tries the request again.
                if (handler == null) return ActionResult.FAILURE;
                // A positive fadeIn asks for a fade-in of that length, otherwise a plain start;
                // speed is always 1.
                handler.HandleAIAnimationStateTransition(new AnimationParams(animation, fadeIn > 0 ? AnimationPlayRequest.FADEIN : AnimationPlayRequest.START, 1f, layer, wrapMode, fadeIn));
                playRequest = true;
                begin = Time.time;
            }
            // Measured with Time.time from the request; with waitforsec 0 or less the action
            // succeeds on its first tick.
            waitIsDone = Time.time - begin >= waitforsec;
            return waitIsDone ? ActionResult.SUCCESS : ActionResult.RUNNING;
        }
    }
}
#pragma warning restore 1591
