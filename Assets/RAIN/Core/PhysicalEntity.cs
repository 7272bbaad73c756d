/*
 * Holds the body data an agent moves with: its kinematic state, collider and radius. RAINAgent
 * fills these when it sets up an agent, the radius only for some collider types.
 */
namespace RAIN.Core
{
	using System;
	using UnityEngine;

	[Serializable()]
	public class PhysicalEntity
	{
		protected Kinematic kinematic;
		protected Collider collider;
		protected float radius;

		public Kinematic Kinematic
		{
			get { return kinematic; }
			set { kinematic = value; }
		}

		public Collider Collider
		{
			get { return collider; }
			set { collider = value; }
		}

		public float Radius
		{
			get { return radius; }
			set { radius = value; }
		}

		public PhysicalEntity() {}
	}
}
