/*
 * Unity component that builds and drives one agent. Awake, Start and Update each try setup, so
 * whichever Unity calls first does it, and the two flags stop it from running twice. Setup waits
 * until avatar and mind are both set. Each Update then reads the avatar, runs sensors, thinks and
 * acts, and LateUpdate calculates physics and applies them to the avatar. AdaptToParent makes the
 * parent game object the avatar and adds a mind, an avatar controller, sensors and a personality
 * where they are missing.
 */
namespace RAIN.Core
{
	using UnityEngine;
	using RAIN.Animation;
	using RAIN.Motion;
	using RAIN.Personality;
	
	//This is RAIN's Unity 'component'
	[AddComponentMenu("RAIN/Core/RAINAgent")]
	public class RAINAgent : RAINComponent
	{
		public GameObject avatar;
		public Mind mind;
		/// <summary>
		/// These limits are copied into the kinematic once, during setup; later edits do not reach
		/// an agent already set up.
		/// </summary>
		public float maxSpeed;
		public float maxAcceleration;
		public bool ApplyMaxToYAxis;
		public float maxRotationRate;
		public float maxAngularAcceleration;
		public float stepUpHeight;

		[SerializeField]
		private byte[] _coreid;

		[SerializeField]
		private PersonalityContext _personality;

		/// <summary>
		/// Set only by AdaptAvatar; the agent finds its own controller on the avatar.
		/// </summary>
		AvatarController avatarController;

		// Internal members
		private Agent agent;
		
		// These booleans are a way of knowing which of Start, Awake, and Update we are
		// calling first and avoiding setup of the agent twice
		private bool agentInitialized;
		/// <summary>
		/// Update and LateUpdate do their per-frame work only after this is set.
		/// </summary>
		private bool agentStarted;

		public Agent Agent
		{
			get { return agent; }
		}

		public PersonalityContext Personality
		{
			get { return _personality; }
		}

		public void Awake()
		{
			InitAgent();
		}

		private void InitAgent()
		{
			// Setup waits for the avatar and mind, when a script sets them after adding this component.
			if (agentInitialized || avatar == null || mind == null) return;
			agentInitialized = true;

			// The kinematic starts at the avatar's current position and Euler angles.
			agent = new Agent(avatar, mind, _personality);
			Kinematic kinematic = new Kinematic();
			kinematic.MaxSpeed = maxSpeed;
			kinematic.MaxAcceleration = maxAcceleration;
			kinematic.MaxAppliesToY = ApplyMaxToYAxis;
			kinematic.MaxRotationRate = maxRotationRate;
			kinematic.MaxAngularAcceleration = maxAngularAcceleration;
			kinematic.StepUpHeight = stepUpHeight;
			kinematic.Position = avatar.transform.position;
			kinematic.Orientation = avatar.transform.eulerAngles;
			agent.Kinematic = kinematic;

			Collider collider = avatar.GetComponent<Collider>();
			agent.Collider = collider;
			// A sphere or character controller gives its radius, and a box gives half the larger
			// of its x and z sizes, e.g. 2 by 4 gives 2. Other colliders leave the radius at 0.
			if (collider is SphereCollider) agent.Radius = ((SphereCollider)collider).radius;
			else if (collider is CharacterController) agent.Radius = ((CharacterController)collider).radius;
			else if (collider is BoxCollider) agent.Radius = Mathf.Max(((BoxCollider)collider).size.x, ((BoxCollider)collider).size.z) / 2f;

			// The context must exist before Init, because a tree loaded during Init takes the
			// mind's context when its root is set.
			mind.actionContext = new Action.ActionContext();
			mind.Init(agent);
		}

		public void Start()
		{
			InitAgent();
			StartAgent();
		}

		private void StartAgent()
		{
			// Starts at most once, and only after setup has succeeded.
			if (agentStarted || agent == null) return;
			agentStarted = true;
			mind.StartAI(agent);
			agent.StartActing();
		}
		
		public void Update()
		{
			InitAgent();
			StartAgent();
			UpdateAgent();
		}

		private void UpdateAgent()
		{
			if (!agentStarted) return;
			agent.StartUpdate();
			// StartUpdate reads the avatar into the kinematic first, so sensing, thinking and
			// acting see this frame's state.
			mind.UpdateSensors();
			mind.Think(agent, Time.deltaTime);
			mind.Act(agent, Time.deltaTime);
		}

		public void LateUpdate()
		{
			LateUpdateAgent();
		}

		private void LateUpdateAgent()
		{
			if (!agentStarted) return;
			agent.EndUpdate(Time.deltaTime);
			// Physics are calculated before they are applied to the avatar.
			agent.EndActing(Time.deltaTime);
		}

		public void AdaptToParent(string mindType)
		{
			// With no parent, the component's own game object is used.
			GameObject parent = transform.parent != null ? transform.parent.gameObject : gameObject;
			AdaptMind(parent, mindType);
			AdaptAvatar(parent);
			AdaptSensors(parent);
			AdaptPersonality(parent);
		}

		internal byte[] _CoreId 
		{ 
			set 
			{ 
				_coreid = value; 
			} 
		}

		private void UpgradeLegacyData()
		{
		}

		private void AdaptMind(GameObject parent, string mindType)
		{
			mind = parent.GetComponentInChildren<Mind>();
			// mindType is matched against the found mind's short or full type name; on a mismatch
			// a new mind is created in a child object, and the found one stays.
			if (mind == null || (mind.GetType().Name != mindType && mind.GetType().FullName != mindType))
				CreateMind(parent, mindType);
		}

		private void AdaptAvatar(GameObject parent)
		{
			avatar = parent;
			avatarController = parent.GetComponent<AvatarController>();
			if (avatarController == null)
				CreateAvatarController(parent);
		}

		private void CreateMind(GameObject parent, string mindType)
		{
			// RAIN.Minds is tried first, so a short name such as "SimpleMind" works as well as a
			// full one. Only the assembly holding Mind is searched.
			System.Type type = typeof(Mind).Assembly.GetType("RAIN.Minds." + mindType) ?? typeof(Mind).Assembly.GetType(mindType);
			GameObject mindObject = new GameObject("Mind");
			mindObject.transform.parent = parent.transform;
			mind = (Mind)mindObject.AddComponent(type);
		}

		private void CreateAvatarController(GameObject parent)
		{
			// A CharacterController on the parent gets a character controller component; otherwise
			// a kinematic one is added.
			if (parent.GetComponent<CharacterController>() != null)
				avatarController = parent.AddComponent<AICharacterController>();
			else
				avatarController = parent.AddComponent<AIKinematicController>();
		}

		private void AdaptSensors(GameObject parent)
		{
			// A sphere sensor is added only when neither the parent nor its children have a
			// sensor.
			if (parent.GetComponentInChildren<Sensors.Sensor>() != null) return;
			GameObject sensorObject = new GameObject("Sensors");
			sensorObject.transform.parent = parent.transform;
			sensorObject.AddComponent<Sensors.SphereSensor>();
		}

		private void AdaptPersonality(GameObject parent)
		{
			if (_personality == null) _personality = new PersonalityContext();
		}

	}
}
