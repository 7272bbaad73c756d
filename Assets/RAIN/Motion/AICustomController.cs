/*
 * Base for controllers that move an avatar by setting its transform directly. UpdateFromAvatar
 * reads the avatar's pose into the agent's kinematic, CalculatePhysics advances the kinematic by
 * deltaTime, and ApplyPhysicsToAvatar writes the result back. The animation handlers are virtual
 * so subclasses can act on requests; here they only keep the current parameters. An empty
 * AddComponentMenu path keeps the class out of the Component menu.
 */
using UnityEngine;
using RAIN.Core;
using RAIN.Motion.Instantaneous;
using RAIN.Action;
using RAIN.Animation;

namespace RAIN.Motion
{
    [AddComponentMenu("")]
    public class AICustomController : AvatarController, IAnimationRequestHandler
    {
        protected bool initialized = false;
        /// <summary>
        /// The last transition's parameters; null before any transition and after
        /// AIRequest_StopAnimation.
        /// </summary>
        protected AnimationParams currentAnimationState;

        public virtual void Init(Agent agent, float deltaTime)
        {
        }

        protected void InitAgentColliders(Agent agent)
        {
        }

        //
        // Updates
        //
        public override void UpdateFromAvatar(Agent agent, float deltaTime)
        {
            ReadAvatar(agent);
        }

        //
        // CalculatePhysics
        //
        public override void CalculatePhysics(Agent agent, float deltaTime)
        {
            agent.Kinematic.Update(deltaTime);
        }

        //
        // ApplyPhysics
        //
        public override void ApplyPhysicsToAvatar(Agent agent, float deltaTime)
        {
            // Setting the transform gives no collision response, so the avatar can end up inside
            // colliders.
            WriteAvatar(agent);
        }

        protected void ApplyMoveLook(Agent agent, float deltaTime)
        {
        }

        protected void ApplyAnimation(Agent agent, float deltaTime)
        {
        }


        //
        // IAnimationRequestHandler Interface
        //

        public virtual void HandleAIAnimationStateTransition(AnimationParams animparams)
        {
            currentAnimationState = new AnimationParams(animparams);
        }

        public virtual void AIRequest_StopAnimation()
        {
            currentAnimationState = null;
        }

        public virtual void HandleAIAnimationStateMovementOverride(AnimationParams animparams)
        {
            if (currentAnimationState != null) currentAnimationState.animationBaseSpeed = animparams.animationBaseSpeed;
        }
    }
}
