#pragma warning disable 1591
using UnityEngine;

using RAIN.Animation;

namespace RAIN.Animation
{
	/// <summary>
	/// An interface for the methods involved in animation requests. 
	/// </summary>
	public interface IAnimationRequestHandler
	{
		void HandleAIAnimationStateTransition(AnimationParams animparams);
	
		void HandleAIAnimationStateMovementOverride(AnimationParams animparams);
		
	    /// <summary>
	    /// Stops the animation that the AI requested.
	    /// </summary>
	    void AIRequest_StopAnimation();
	}
}
#pragma warning restore 1591
