/*
 * Path node helper adding the fields rhs, g and parent.
 */
#pragma warning disable 1591
using UnityEngine;


namespace RAIN.Path
{
	public class LPAPathNodeHelper : PathNodeHelper
	{
		public float rhs; 
		public float g; 
		public int parent;
	
		protected int _startNodeIndex;
	}
}
#pragma warning restore 1591
