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
	    /// <summary>
	    /// Name of the variable that receives the detected object.
	    /// </summary>
	    public string assignTo;
        	
	    Sensor sensor;
	}
}
#pragma warning restore 1591
