/*
 * Carries one animation request: the state to play, how to play it, base speed, layer, wrap mode
 * and fade time. The copy constructor copies every field, so a held copy does not change when the
 * caller's object does.
 */
namespace RAIN.Animation
{
	using UnityEngine;

	public class AnimationParams
	{
		public string animationState;
		public AnimationPlayRequest animationPlayRequest;
		public float animationBaseSpeed;
		public int animationLayer;
		public WrapMode animationWrapMode;
		public float animationFadeTime;
		
		public AnimationParams(string animState, AnimationPlayRequest playmode, float baseSpeed, int layer, WrapMode wrapMode, float fadetime)
		{
			animationState = animState;
			animationPlayRequest = playmode;
			animationBaseSpeed = baseSpeed;
			animationLayer = layer;
			animationWrapMode = wrapMode;
			animationFadeTime = fadetime;
		}
		
		public AnimationParams(AnimationParams copy) : this(copy.animationState, copy.animationPlayRequest, copy.animationBaseSpeed, copy.animationLayer, copy.animationWrapMode, copy.animationFadeTime)
		{
		}
	}
}
