#pragma warning disable 1591
using UnityEngine;

using RAIN.Action;
using RAIN.Core;
using System;

namespace RAIN.Primitives
{
	public class PlayAudioAction : Action.Action
	{
	    public string audioSourceName;
	    public AudioSource audioSource;
	    public bool waitUntilDone;
	    /// <summary>
	    /// Seconds to wait before the clip plays.
	    /// </summary>
	    public float delay;

		float begin;
		bool timerDone;	    
	}
}
#pragma warning restore 1591
