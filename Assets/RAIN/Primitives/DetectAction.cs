/*
 * Action that finds an object carrying an aspect, through the agent as a whole or one named child
 * sensor, and stores it in the action context under assignTo.
 */
#pragma warning disable 1591
using UnityEngine;

using RAIN.Action;
using RAIN.Sensors;
using RAIN.Core;
using RAIN.Belief;

namespace RAIN.Primitives
{
	public class DetectAction : Action.Action
	{
	    public string sensorObject;
	    public string aspect;
	    public string assignTo;
        	
	    Sensor sensor;

	    public override void Start(Agent agent)
	    {
	        agent.GainInterestIn(aspect);
	        // Looked up once per run by GameObject name; null when no child sensor has that name.
	        sensor = System.Array.Find(agent.Avatar.GetComponentsInChildren<Sensor>(), s => s.name == sensorObject);
	    }

	    /// <summary>
	    /// Stores the sensed object with the aspect (null when none) and succeeds when there is one.
	    /// </summary>
	    public override ActionResult Execute(Agent agent, float deltaTime)
	    {
	        GameObject found;
	        // An empty sensorObject means the agent-wide lookup is used instead of a sensor.
	        if (string.IsNullOrEmpty(sensorObject)) agent.GetObjectWithAspect(aspect, out found);
	        else found = System.Linq.Enumerable.FirstOrDefault(sensor.GetObjectsWithAspect(aspect));
	        // Stored even when null, so a value left from an earlier run is replaced.
	        actionContext.SetContextItem(assignTo, found);
	        return found != null ? ActionResult.SUCCESS : ActionResult.FAILURE;
	    }
	}
}
#pragma warning restore 1591
