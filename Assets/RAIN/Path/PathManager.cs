/*
 * Abstract base for components that plan an agent's route to moveTarget, with lookTarget for where
 * it faces. GetPathToMoveTarget and PrePath report whether a path is ready and hand it out through
 * path. The ReInit overloads do nothing unless overridden.
 */
using System;
using RAIN.Core;
using UnityEngine;

namespace RAIN.Path
{
    [Serializable()]
    public abstract class PathManager : RAINComponent
    {
        public MoveLookTarget moveTarget;
        public MoveLookTarget lookTarget;

        protected PathManager()
        {
        }

        public virtual void ReInit()
        {
        }

        public virtual void ReInit(Agent agent)
        {
        }

        public abstract bool GetPathToMoveTarget(Agent agent, float deltaTime, bool setPathInActionContext, out PathBase path);
        public abstract bool PrePath(Agent agent, float deltaTime, out PathBase path);

        public abstract void ResetPathfindingSearch(Agent agent);
    }
}
