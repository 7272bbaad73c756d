namespace RAIN.Core
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	using RAIN.Sensors;
	using RAIN.Path;
	using RAIN.Action;
	using RAIN.Animation;

	/// <summary>
	/// <para>Minds are where the computation of an AI takes place, and reference an Agent to know
	/// what they are controlling.  The most common mind is the BehaviorTreeMind, which uses
	/// Hierarchical Finite State Machines (referred to as Behavior Trees) to determine
	/// the behavior of an agent.</para>
	/// <para>A custom Mind implementation may use anything they wish to determine the behavior
	/// of its Agent, as long as it implements the four abstract methods of Mind.</para>
	/// </summary>
	[Serializable()]
	public abstract class Mind : RAINComponent
	{
		/// <summary>
		/// Sensors filled by LoadSensors, then set up by InitSensors before sensing starts.
		/// </summary>
		protected Sensor[] sensors = new Sensor[0];

		public ActionContext actionContext;
		
		/*
		 * Constructor
		 */
		protected Mind() : base() {}

		/// <summary>
		/// The agent's sensors are on its avatar and the avatar's children; a mind set up without an
		/// agent keeps none.
		/// </summary>
		protected void LoadSensors(Agent agent)
		{
			if (agent == null)
				return;
			sensors = agent.Avatar.GetComponentsInChildren<Sensor>();
			InitSensors(agent);
		}

		private void InitSensors(Agent agent)
		{
			foreach (Sensor sensor in sensors)
				sensor.Reset();
		}
		
		/// <summary>
		/// Init sets the mind up; StartAI runs after it, once the agent is ready.
		/// </summary>
		public abstract void Init(Agent agent);
		
		public abstract void StartAI(Agent agent);
		

		/// <summary>
		/// Tell this mind that its agent might be interested in a specific aspect type.
		/// Usually used for sensing.
		/// </summary>
		/// <param name='symbol'>
		/// Symbol.
		/// </param>
		public virtual void GainInterestIn(string symbol)
		{
			GainInterestInSensors(symbol);
		}

		private void GainInterestInSensors(string symbol)
		{
			foreach (Sensor sensor in sensors)
				sensor.AddFocus(symbol);
		}
		
		/// <summary>
		/// Tell this mind that its agent is no longer interested in an aspect type.
		/// Usually used for sensing.
		/// </summary>
		/// <param name='symbol'>
		/// Symbol.
		/// </param>
		public virtual void LoseInterestIn(string symbol)
		{
			LoseInterestInSensors(symbol);
		}

		private void LoseInterestInSensors(string symbol)
		{
			foreach (Sensor sensor in sensors)
				sensor.LoseFocus(symbol);
		}
		
		/// <summary>
		/// Tell this mind that its agent is particularly interested in
		/// sensing a specific aspect type. Usually used for sensing.
		/// </summary>
		/// <param name='symbol'>
		/// Symbol.
		/// </param>
		public virtual void ConcentrateOn(string symbol)
		{
			ConcentrateOnSensors(symbol);
		}

		private void ConcentrateOnSensors(string symbol)
		{
			foreach (Sensor sensor in sensors)
				sensor.FocusOn(symbol);
		}


		/// <summary>
		/// This mind should sense the stimulus nearby the agent, and provide awareness
		/// of any aspects so they can inform the mind's processing.
		/// </summary>
		public virtual void Sense()
		{
			SenseWithSensors();
		}

		/// <summary>
		/// Each public sensing call hands the work to one of these private helpers.
		/// </summary>
		private void SenseWithSensors()
		{
			foreach (Sensor sensor in sensors)
				sensor.Sense();
		}
		
		/// <summary>
		/// This mind should set up the relevant data in preparation for Sensor.Sense so that
		/// there is no risk of AspectMonitor events firing before this mind is ready to use
		/// the aspects it may discover.
		/// </summary>
		public virtual void BeginSense()
		{
			foreach (Sensor sensor in sensors)
				sensor.RefreshSenses();
		}


		/// <summary>
		/// This is called by AIRig like Think and Act, to allow a mind to only run sensing at the time
		/// when it is guaranteed to be safe by the engine.  It just calls its own sensors..
		/// </summary>
		internal void UpdateSensors()
		{
			BeginSense();
			Sense();
		}

		/// <summary>
		/// This method is provided for compatibility with the AIPerception script.  It is
		/// deprecated in the RAIN sensing system, which uses a somewhat different approach.
		/// </summary>
		/// <param name='symbol'>
		/// Symbol.
		/// </param>
		/// <param name='aspects'>
		/// Found objects.
		/// </param>
		public virtual void GetAllObjectsWithAspect(string symbol, out GameObject[] aspects)
		{
			// Null here, in contrast to an empty array, means no sensors were asked.
			GetAllObjectsWithAspectFromSensors(symbol, out aspects);
		}

		private void GetAllObjectsWithAspectFromSensors(string symbol, out GameObject[] aspects)
		{
			aspects = null;
			if (sensors.Length == 0)
				return;
			List<GameObject> found = new List<GameObject>();
			foreach (Sensor sensor in sensors)
				foreach (GameObject sensed in sensor.GetObjectsWithAspect(symbol))
					if (!found.Contains(sensed))
						found.Add(sensed);
			aspects = found.ToArray();
		}

		/// <summary>
		/// Obtain an object with an aspect of the given type that is currently within the mind's sensor system.
		/// </summary>
		public virtual void GetObjectWithAspect(string symbol, out GameObject aspectObject)
		{
			// Null means no object with that aspect is currently sensed.
			GetObjectWithAspectFromSensors(symbol, out aspectObject);
		}

		private void GetObjectWithAspectFromSensors(string symbol, out GameObject aspectObject)
		{
			aspectObject = null;
			foreach (Sensor sensor in sensors)
			{
				GameObject[] sensed = sensor.GetObjectsWithAspect(symbol);
				if (sensed.Length > 0)
				{
					aspectObject = sensed[0];
					return;
				}
			}
		}

		/// <summary>
		/// This mind's updates for thinking
		/// </summary>
		public abstract void Think(Agent agent, float deltaTime);

		/// <summary>
		/// This mind's updates for acting
		/// </summary>
		public abstract void Act(Agent agent, float deltaTime);
	}
}
