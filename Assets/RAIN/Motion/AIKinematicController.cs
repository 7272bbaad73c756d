/*
 * Moves an agent's avatar straight from its kinematic. UpdateFromAvatar reads the avatar's pose
 * in, CalculatePhysics advances the kinematic by deltaTime, and ApplyPhysicsToAvatar sets the
 * avatar's transform to the result with no collision response. The animation handlers keep the
 * last requested parameters and clear them on a stop request. While a state exists, a movement
 * override changes only its base speed.
 */
using UnityEngine;
using RAIN.Core;
using RAIN.Action;
using RAIN.Motion.Instantaneous;
using RAIN.Animation;


namespace RAIN.Motion
{
	[AddComponentMenu("RAIN/Controllers/AIKinematicController")]
	public class AIKinematicController : AvatarController, IAnimationRequestHandler
	{
		private bool _initialized = false;
		private AnimationParams _currentAnimationState;

		public void Init(Agent agent, float deltaTime)
		{
		}

		public override void UpdateFromAvatar(Agent agent, float deltaTime)
		{
			ReadAvatar(agent);
		}

		public override void CalculatePhysics(Agent agent, float deltaTime)
		{
			agent.Kinematic.Update(deltaTime);
		}

		public override void ApplyPhysicsToAvatar(Agent agent, float deltaTime)
		{
			WriteAvatar(agent);
		}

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
			if (_currentAnimationState != null) _currentAnimationState.animationBaseSpeed = animparams.animationBaseSpeed;
		}
	}
}
