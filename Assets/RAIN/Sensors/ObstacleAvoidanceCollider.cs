/*
 * Base for trigger components that keep a map from each collider inside the trigger to a
 * PhysicalEntity standing for it. Unity's trigger enter and exit messages add and remove entries,
 * while colliders in the ignored list are kept out and culled. Subclasses give the Radius and call
 * IgnoreColliders from their own setup.
 */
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
        public bool collideWithTerrain;
         
        [NonSerialized]
        protected Dictionary<Collider, PhysicalEntity> obstacles;
         
        [NonSerialized]
        protected List<Collider> ignored;
                 
        public abstract float Radius{get;}
        
        /// <summary>
        /// Built in the constructor so both collections exist before Unity sends Start or any
        /// trigger message.
        /// </summary>
        public ObstacleAvoidanceCollider()
        {
            obstacles = new Dictionary<Collider, PhysicalEntity>();
            ignored = new List<Collider>();
        }
        
        public void IgnoreColliders(Collider[] colliders)
        {
            foreach (Collider c in colliders)
                IgnoreCollider(c);
        }
        
        public void IgnoreCollider(Collider c)
        {
            // The ignored list holds each collider once, however often it is ignored.
            if (!ignored.Contains(c))
                ignored.Add(c);
            // Removes obstacles already sensed, so ignoring a collider that is inside the trigger
            // takes effect at once.
            CullIgnoredColliders();
        }
        
        public void CullIgnoredColliders()
        {
            foreach (Collider c in ignored)
                obstacles.Remove(c);
        }

         /// <summary>
         /// The obstacles inside the trigger now.
         /// </summary>
         public ICollection<PhysicalEntity> Obstacles {
            get {
                // The dictionary's live value collection, so later enters and exits show through
                // it.
                return obstacles.Values;
            }
        }
        
        public void OnTriggerEnter( Collider sensedObject)
        {
            ObjectEnter(sensedObject);
        }
        
        // The entity stands at the collider's centre with no radius; the avoiding agent moves it
        // to the collider's point nearest itself.
        void ObjectEnter(Collider collider)
        {
            // A collider that re-enters while still recorded keeps its first entity.
            if (ignored.Contains(collider) || obstacles.ContainsKey(collider))
                return;
            PhysicalEntity entity = new PhysicalEntity();
            entity.Collider = collider;
            entity.Kinematic = new Kinematic();
            // The centre is taken only on entry and is not updated while the collider stays
            // inside.
            entity.Kinematic.Position = collider.bounds.center;
            obstacles[collider] = entity;
        }
        
        public void OnTriggerExit( Collider sensedObject)
        {
            ObjectExit(sensedObject);
        }
     
        void ObjectExit(Collider collider)
        {
            // Leaving without an entry, such as an ignored collider, changes nothing.
            obstacles.Remove(collider);
        }
    }
}
#pragma warning restore 1591
