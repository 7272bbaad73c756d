using System;

namespace RAIN.Ontology
{
	/// <summary>
	/// Base of what a sensor can observe, such as an Aspect.
	/// </summary>
	[Serializable()]
	public class Observable
	{
	}
}
