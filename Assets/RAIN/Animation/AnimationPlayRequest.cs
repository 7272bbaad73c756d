/*
 * Kinds of animation request: start, stop, fade in or out, crossfade.
 */
#pragma warning disable 1591
using UnityEngine;

namespace RAIN.Animation
{
	public enum AnimationPlayRequest
	{
		START,
		STOP,
		FADEIN,
		FADEOUT,
		CROSSFADE
	}
}
#pragma warning restore  1591
