using UnityEngine;
using RAIN.Ontology;
using RAIN.Core;

namespace RAIN.Ontology
{
    /// <summary>
    /// Adding an Entity also forces a Collider onto the GameObject.
    /// </summary>
    [AddComponentMenu("RAIN/Aspects/Entity")]
    [RequireComponent(typeof(Collider))]
    public class Entity : Describable
    {
        /// <summary>
        /// Starts true for each new instance and is not reset by anything in the class.
        /// </summary>
        private bool _firstTime = true;

        public Entity()
        {
        }

        /// <summary>
        /// The public methods are paired with private Do versions, so callers go through the public
        /// entry points.
        /// </summary>
        public void DeactivateEntity()
        {
            DoDeactivateEntity();
        }

        /// <summary>
        /// A disabled Entity is not sensed.
        /// </summary>
        private void DoDeactivateEntity()
        {
            enabled = false;
        }

        public void ActivateEntity()
        {
            DoActivateEntity();
        }

        private void DoActivateEntity()
        {
            enabled = true;
        }
    }
}
