#pragma warning disable 1591
using UnityEngine;

using RAIN.Action;
using RAIN.Motion;
using RAIN.Animation;
using RAIN.Sensors;
using RAIN.Core;
using RAIN.Path;
using System;

namespace RAIN.Primitives
{
	public class MoveAction : Action.Action
	{
	    public string moveContextVariableName;
	    public string lookContextVariableName;
	    public MoveLookTarget moveTarget;
	    public MoveLookTarget lookTarget;
	    public float moveSpeed;
	    public float lookSpeed;
	    public string animationOverride;
	    public float animationOverrideBaseSpeed;
	    public int animationOverrideLayer;
	    public WrapMode animationOverrideWrapMode;
	    
	    /// <summary>
	    /// Set when the move cannot complete, so the action can report failure.
	    /// </summary>
	    bool actionFailed;
	}
}
#pragma warning restore 1591
