/*
 * Moves an agent's avatar through Unity's CharacterController, so colliders can stop it, and
 * remembers the animation state last asked for. UpdateFromAvatar copies the avatar's pose into the
 * agent's kinematic. CalculatePhysics advances the kinematic by deltaTime. ApplyPhysicsToAvatar
 * drives the controller toward the kinematic's position, sets the rotation and takes back the
 * position reached.
 */
using UnityEngine;
using RAIN.Core;
using RAIN.Animation;

namespace RAIN.Motion
{
    [AddComponentMenu("RAIN/Controllers/AICharacterController")]
    [RequireComponent(typeof(CharacterController))]
    public class AICharacterController : AvatarController, IAnimationRequestHandler
    {
        /// <summary>
        /// Set in Start. ApplyPhysicsToAvatar reads it, so Start must have run before physics is
        /// applied.
        /// </summary>
        CharacterController _controller;
        /// <summary>
        /// The last transition's parameters; null before any transition and after a stop request.
        /// </summary>
        AnimationParams _currentAnimationState;

        public void Start()
        {
            _controller = GetComponent<CharacterController>();
        }

        //
        // Updates
        //
        public override void UpdateFromAvatar(Agent agent, float deltaTime)
        {
            ReadAvatar(agent);
        }

        private void ApplyMoveLook(Agent agent, float deltaTime)
        {
        }

        //
        // CalculatePhysics
        //
        public override void CalculatePhysics(Agent agent, float deltaTime)
        {
            DoCalculatePhysics(agent, deltaTime);
        }

        private void DoCalculatePhysics(Agent agent, float deltaTime)
        {
            agent.Kinematic.Update(deltaTime);
        }

        //
        // ApplyPhysics
        //
        public override void ApplyPhysicsToAvatar(Agent agent, float deltaTime)
        {
            DoApplyPhysicsToAvatar(agent, deltaTime);
        }

        // The character controller moves the avatar; the kinematic takes the position it reached.
        private void DoApplyPhysicsToAvatar(Agent agent, float deltaTime)
        {
            // Move takes a displacement, not a destination, hence the difference from where the
            // transform is now.
            _controller.Move(agent.Kinematic.Position - transform.position);
            transform.rotation = Quaternion.Euler(agent.Kinematic.Orientation);
            // E.g. the kinematic asks for x = 5 but a wall stops the controller at x = 3: the
            // kinematic now holds x = 3, and the next step starts from there.
            agent.Kinematic.Position = transform.position;
        }

        // *************************************************************

        //
        // IAnimationRequestHandler Interface
        //

        public virtual void HandleAIAnimationStateTransition(AnimationParams animparams)
        {
            _currentAnimationState = new AnimationParams(animparams);
        }

        public virtual void AIRequest_StopAnimation()
        {
            _currentAnimationState = null;
        }

        public virtual void HandleAIAnimationStateMovementOverride(AnimationParams animparams)
        {
            // Ignored when there is no current state; only the base speed is taken from the
            // override.
            if (_currentAnimationState != null) _currentAnimationState.animationBaseSpeed = animparams.animationBaseSpeed;
        }
    }
}
