/*
 * Base component for the animation hooks an animation controller calls: set a state and a speed,
 * animate each frame, and report the motion produced. Every hook does nothing by default, and the
 * motion results default to zero.
 */
namespace RAIN.Motion
{
	using RAIN.Animation;
	using RAIN.Core;
	using UnityEngine;

	public abstract class AIAnimationExtender : RAINComponent
	{
		protected AIAnimationExtender() : base() {}
		
		public virtual void SetAnimationState(AnimationParams state) {}
		public virtual void SetAnimationSpeed(string state, float speed) {}
		public virtual void DoAnimate(float deltaTime) {}
		public virtual void GetMotionResults(out Vector3 translation, out Vector3 rotation)
		{
			translation = Vector3.zero;
			rotation = Vector3.zero;
		}
	}
}
