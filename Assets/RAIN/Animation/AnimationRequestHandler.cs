namespace RAIN.Animation
{
	using System;
	using UnityEngine;
	
	/// <summary>
	/// An animation controller used to respond to AINodes making requests to the avatar.  Users will
	/// typically extend this to provide character specific animation code.
	/// </summary>
	[Serializable()]
	[AddComponentMenu("RAIN/Animation/AnimationRequestHandler")]
	public class AnimationRequestHandler : Core.RAINComponent, IAnimationRequestHandler
	{
		/// <summary>
		/// Unity creates components itself, so this stays parameterless.
		/// </summary>
		public AnimationRequestHandler() {}

		/// <summary>
		/// Change the character to the requested state and/or apply the supplied parameters.
		/// </summary>
		/// <param name="animparams">
		/// Parameters describing the animation state and modifications to the play state.
		/// </param>
		public virtual void HandleAIAnimationStateTransition(AnimationParams animparams)
		{
		}
		
		/// <summary>
		/// Stop all animations playing in this avatar.  AI can use this to quickly end
		/// animation play commands that run indefinitely.
		/// </summary>
		public virtual void AIRequest_StopAnimation()
		{
		}
		
		/// <summary>
		/// Move the avatar within the game world in a provided way, and/or adjust the avatars timewarping.
		/// </summary>
		/// <param name="animparams">
		/// Parameters identifying the movement mode to use for this avatar.
		/// </param>
		public void HandleAIAnimationStateMovementOverride(AnimationParams animparams)
		{
		}
	}	
}
