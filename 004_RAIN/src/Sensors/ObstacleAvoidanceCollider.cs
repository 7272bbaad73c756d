#pragma warning disable 1591
using System;
using System.Collections.Generic;
using UnityEngine;

using RAIN.Core;

namespace RAIN.Sensors
{
    /// <summary>
    /// A special Sensor to sense physical objects for the purpose of obstacle avoidance.
    /// </summary>
    public abstract class ObstacleAvoidanceCollider : RAINComponent
    {
        /// <summary>
        /// Whether terrain colliders count as obstacles.
        /// </summary>
        public bool collideWithTerrain;
         
        /// <summary>
        /// Keyed by collider so that one physical entity is kept per sensed collider.
        /// </summary>
        [NonSerialized]
        protected Dictionary<Collider, PhysicalEntity> obstacles;
         
        /// <summary>
        /// Excluded from serialization, so this list has to be rebuilt at runtime.
        /// </summary>
        [NonSerialized]
        protected List<Collider> ignored;
                 
        /// <summary>
        /// Effective size used by obstacle avoidance; each subclass derives it from its own
        /// collider shape.
        /// </summary>
        public abstract float Radius{get;}
        
        public ObstacleAvoidanceCollider()
        {
        }
        
        public void IgnoreColliders(Collider[] colliders)
        {
        }
        
        public void IgnoreCollider(Collider c)
        {
         
        }
        
        public void CullIgnoredColliders()
        {
            
        }

         /// <summary>
         /// Throws if the obstacle dictionary has not been created yet.
         /// </summary>
         public ICollection<PhysicalEntity> Obstacles {
            get {
                // Exposes the live value collection of the dictionary, so callers see later
                // changes and must not hold it across frame updates.
                return obstacles.Values;
            }
        }
        
        public void OnTriggerEnter( Collider sensedObject)
        {
        }
        
        void ObjectEnter(Collider obj)
        {
        }
        
        public void OnTriggerExit( Collider sensedObject)
        {
        }
     
        void ObjectExit(Collider obj)
        {
        }
    }
}
#pragma warning restore 1591
