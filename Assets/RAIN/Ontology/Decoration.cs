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
            if (aspect == null)
                aspect = new Aspect();
            if (aspect.sensation == null)
                aspect.sensation = new Sensation(Sensation.SIGHT);
        }

        /// <summary>
        /// Unity calls Awake when the object loads, before any Start.
        /// </summary>
        public void Awake()
        {
            Initialize();
        }

        public void Initialize()
        {
            PrepareAspect();
            RegisterAspect();
        }

        /// <summary>
        /// Sensors read aspects through the object's Entity, so the object gets one if it has none.
        /// </summary>
        private void RegisterAspect()
        {
            if (GetComponent<Entity>() == null)
                gameObject.AddComponent<Entity>();
        }
    }
}
