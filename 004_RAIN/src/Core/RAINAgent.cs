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
		/// <summary>
		/// Fields shown in the inspector that are copied into the Agent and its Kinematic on setup.
		/// </summary>
		public GameObject avatar;
		public Mind mind;
		public float maxSpeed;
		public float maxAcceleration;
		public bool ApplyMaxToYAxis;
		public float maxRotationRate;
		public float maxAngularAcceleration;
		public float stepUpHeight;

		/// <summary>
		/// Saved identity bytes, used for networking and saving.
		/// </summary>
		[SerializeField]
		private byte[] _coreid;

		[SerializeField]
		private PersonalityContext _personality;

		AvatarController animationHandlerAvatarController;

		// Internal members
		private Agent agent;
		
		// These booleans are a way of knowing which of Start, Awake, and Update we are
		// calling first and avoiding setup of animationHandlerCharacterController twice
		private bool animationHandlerCharacterControllerTriggered;
		/// <summary>
		/// The second flag lets Awake, Start and Update each tell which one ran first.
		/// </summary>
		private bool animationHandlerCharacterControllerTriggered2;

		public Agent Agent
		{
			get { return agent; }
		}

		public PersonalityContext Personality
		{
			get { return _personality; }
		}

		/// <summary>
		/// Awake, Start and Update each forward to a private method so setup is not done twice.
		/// </summary>
		public void Awake()
		{
		}

		private void InitAgent()
		{
		}

		public void Start()
		{
		}

		private void StartAgent()
		{
		}
		
		public void Update()
		{
		}

		private void UpdateAgent()
		{
		}

		public void LateUpdate()
		{
		}

		private void LateUpdateAgent()
		{
		}

		/// <summary>
		/// Builds a mind of the named type, plus the avatar, sensors and personality, under the
		/// parent object.
		/// </summary>
		public void AdaptToParent(string mindType)
		{
		}

		internal byte[] _CoreId 
		{ 
			set 
			{ 
				_coreid = value; 
			} 
		}

		/// <summary>
		/// Moves data saved in an older layout into the current fields.
		/// </summary>
		private void UpgradeLegacyData()
		{
		}

		private void AdaptMind(GameObject parent, string mindType)
		{
		}

		private void AdaptAvatar(GameObject parent)
		{
		}

		private void CreateMind(GameObject parent, string mindType)
		{
		}

		private void CreateAvatarController(GameObject parent)
		{
		}

		private void AdaptSensors(GameObject parent)
		{
		}

		private void AdaptPersonality(GameObject parent)
		{
		}

	}
}
