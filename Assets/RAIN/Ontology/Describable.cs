/*
 * Lets a component list the Decoration components on its own GameObject; GetAllDecorations returns
 * the same array as GetDecorations.
 */
using UnityEngine;
using RAIN.Core;

namespace RAIN.Ontology
{
    public abstract class Describable : RAINComponent, Decorated
    {
        public Decoration[] GetDecorations()
        {
            return GetComponents<Decoration>();
        }

        public Decoration[] GetAllDecorations()
        {
            return GetDecorations();
        }
    }
}
