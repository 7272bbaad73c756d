namespace RAIN.Core
{
	using System;
	using UnityEngine;

	[Serializable()]
	public class PhysicalEntity
	{
		/// <summary>
		/// Movement state, with the collider and radius, that describe the entity in the world.
		/// </summary>
		protected Kinematic kinematic;
		protected Collider collider;
		protected float radius;

		public Kinematic Kinematic
		{
			set {}
		}

		public Collider Collider
		{
			set {}
		}

		public float Radius
		{
			set {}
		}

		public PhysicalEntity() {}
	}
}
