/*
 * Serializable data for something sensors can detect: its aspectName and the Sensation through
 * which it is sensed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


namespace RAIN.Ontology
{
    [Serializable()]
    public class Aspect : Observable
    {
        public string        aspectName;
        public Sensation     sensation;

        private List<Aspect> _deferred;

        public Aspect()
        {
        }

        private void ApplyDeferred()
        {
        }
    }
}
