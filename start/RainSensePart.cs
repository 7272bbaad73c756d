// RAIN sensing: an agent with a sphere sensor (radius 3) is interested in "food". A rock
// (aspect "stone") lies in range; an apple (aspect "food") rolls through the sensor one unit a frame.
// Each frame prints what the agent's mind reports for "food"; it remembers the apple 0.5 s after it leaves.
// Arguments: [frames] (default 14).
using System;
using RAIN.Core;
using RAIN.Minds;
using RAIN.Motion;
using RAIN.Ontology;
using RAIN.Sensors;
using UnityEngine;

namespace Start
{
    public static class RainSensePart
    {
        public static void Run(string[] args)
        {
            int frames = args.Length > 0 ? int.Parse(args[0]) : 14;
            RAINAgent rig = CreateAgent("Guard", 3f, 0.5f);
            rig.Agent.GainInterestIn("food");
            Decorate("Rock", "stone", new Vector3(0f, 0f, 2f));
            GameObject apple = Decorate("Apple", "food", new Vector3(-7f, 0f, 0f));
            for (int i = 1; i <= frames; i++)
            {
                apple.transform.position += Vector3.right;
                Host.Step(0.25f);
                rig.Agent.GetObjectWithAspect("food", out GameObject found);
                Console.WriteLine("frame " + i + ": apple at " + apple.transform.position + ", mind reports food: " + (found != null ? found.name : "none"));
            }
        }

        /// <summary>
        /// An agent as a loaded prefab has it: the sensor is a child of the avatar, all set before Awake.
        /// </summary>
        public static RAINAgent CreateAgent(string name, float range, float persistenceTime)
        {
            GameObject avatar = new GameObject(name);
            avatar.SetActive(false);
            avatar.AddComponent<AIKinematicController>();
            GameObject eyes = new GameObject("Eyes");
            eyes.transform.parent = avatar.transform;
            SphereSensor sensor = eyes.AddComponent<SphereSensor>();
            sensor.GetComponent<SphereCollider>().radius = range;
            sensor.persistenceTime = persistenceTime;
            RAINAgent rig = avatar.AddComponent<RAINAgent>();
            rig.avatar = avatar;
            rig.mind = avatar.AddComponent<SimpleMind>();
            avatar.SetActive(true);
            return rig;
        }

        public static GameObject Decorate(string name, string aspect, Vector3 position)
        {
            GameObject g = new GameObject(name);
            g.transform.position = position;
            g.AddComponent<SphereCollider>();
            g.AddComponent<Decoration>().aspect.aspectName = aspect;
            return g;
        }
    }
}
