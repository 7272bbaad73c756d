/*
 * Action that logs debugMessage to the Unity console each time it runs and returns returnValue.
 */
#pragma warning disable 1591
using UnityEngine;

using RAIN.Action;
using RAIN.Core;
using System;

namespace RAIN.Primitives
{
	public class DebugAction : Action.Action
	{
	    public ActionResult returnValue;
	    public string debugMessage;

	    public override ActionResult Execute(Agent agent, float deltaTime)
	    {
	        Debug.Log(debugMessage);
	        return returnValue;
	    }
	}
}
#pragma warning restore 1591
