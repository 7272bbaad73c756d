/*
 * Action that waits delay seconds from Start, plays an AudioSource once, and when waitUntilDone is
 * set keeps running while it plays.
 */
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
	    public float delay;

		float begin;
		bool timerDone;	    

		public override void Start(Agent agent)
		{
			// Found by GameObject name only when no source is assigned; once found it stays in the
			// field for later runs.
			if (audioSource == null && !string.IsNullOrEmpty(audioSourceName)) audioSource = GameObject.Find(audioSourceName).GetComponent<AudioSource>();
			begin = Time.time;
			timerDone = false;
		}

		/// <summary>
		/// Runs through the delay, plays the source, and when waitUntilDone runs on while it plays.
		/// </summary>
		public override ActionResult Execute(Agent agent, float deltaTime)
		{
			if (!timerDone)
			{
				// The delay counts from Start with Time.time, so a delay of 0 or less plays on the
				// first tick.
				if (Time.time - begin < delay) return ActionResult.RUNNING;
				audioSource.Play();
				timerDone = true;
			}
			// Without waitUntilDone this succeeds on the same tick that Play is called.
			return waitUntilDone && audioSource.isPlaying ? ActionResult.RUNNING : ActionResult.SUCCESS;
		}
	}
}
#pragma warning restore 1591
