using UnityEngine;
using RAIN.Core;

namespace RAIN.Ontology
{
    /// <summary>
    /// Listed under RAIN/Aspects in the Component menu.
    /// </summary>
    [AddComponentMenu("RAIN/Aspects/Decoration")]
    public class Decoration : RAINComponent
    {
        public Aspect aspect;

        /// <summary>
        /// Unity may run component constructors while deserializing, so scene setup belongs in
        /// Awake or Initialize.
        /// </summary>
        public Decoration()
        {
        }

        private void PrepareAspect()
        {
        }

        /// <summary>
        /// Unity calls Awake when the object loads, before any Start.
        /// </summary>
        public void Awake()
        {
        }

        public void Initialize()
        {
        }

        private void RegisterAspect()
        {
        }
    }
}
