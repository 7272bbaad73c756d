/*
 * Names the sense through which an aspect is detected. The constants give the five usual names,
 * but sensationName is a free string, so any other name is accepted too.
 */
using System;
using UnityEngine;

namespace RAIN.Ontology
{
    [Serializable()]
    public class Sensation
    {
        public const string SIGHT = "sight";
        public const string TOUCH = "touch";
        public const string SOUND = "sound";
        public const string SMELL = "smell";
        public const string TASTE = "taste";

        public string sensationName;

        public Sensation()
        {
        }

        public Sensation(string name)
        {
            sensationName = name;
        }
    }
}
