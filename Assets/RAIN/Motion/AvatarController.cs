/*
 * Base for components that carry an agent's motion between its kinematic and its avatar's
 * transform. Subclasses supply the three per-frame steps and use ReadAvatar and WriteAvatar for
 * the copies in each direction. Orientation is held as Euler angles in degrees and becomes a
 * rotation through Quaternion.Euler.
 */
using UnityEngine;
using RAIN.Core;

namespace RAIN.Motion
{
    [AddComponentMenu("")]
    public abstract class AvatarController : RAINComponent
    {

        //
        // Public
        //

        public enum enumControllerType { MoveController, LookController, MoveLookController, CustomController };
        public enumControllerType controllerType = enumControllerType.CustomController;

        public abstract void UpdateFromAvatar(Agent agent, float deltaTime);
        public abstract void CalculatePhysics(Agent agent, float deltaTime);
        public abstract void ApplyPhysicsToAvatar(Agent agent, float deltaTime);

        /// <summary>
        /// Copies the avatar's position and orientation into the agent's kinematic.
        /// </summary>
        protected static void ReadAvatar(Agent agent)
        {
            agent.Kinematic.Position = agent.Avatar.transform.position;
            // eulerAngles comes back in the range 0 to 360 degrees, so an orientation written as
            // -90 reads back as 270.
            agent.Kinematic.Orientation = agent.Avatar.transform.eulerAngles;
        }

        /// <summary>
        /// Puts the avatar at the kinematic's position and orientation.
        /// </summary>
        protected static void WriteAvatar(Agent agent)
        {
            agent.Avatar.transform.position = agent.Kinematic.Position;
            agent.Avatar.transform.rotation = Quaternion.Euler(agent.Kinematic.Orientation);
        }
    }
}
