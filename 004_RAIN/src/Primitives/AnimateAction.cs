#pragma warning disable 1591
using UnityEngine;

using RAIN.Action;
using RAIN.Animation;
using RAIN.Core;
using System;

namespace RAIN.Primitives
{
    public class AnimateAction : Action.Action
    {
        public string animation;
        public int layer;
        public WrapMode wrapMode;
        public float fadeIn;
        public float fadeOut;
        /// <summary>
        /// Seconds to wait after starting the animation; begin holds the start time.
        /// </summary>
        public float waitforsec;

        float begin;
        bool playRequest;
        bool waitIsDone;
    }
}
#pragma warning restore 1591
