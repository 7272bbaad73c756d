/*
 * Base component for behaviors a mind runs; the minds call InitBehavior once with the agent and
 * Act each frame.
 */
namespace RAIN.Core
{
	using System;

	[Serializable()]
	public abstract class AIBehavior : RAINComponent
	{
		protected AIBehavior() {}
			
		private void EndActing()
		{
		}
		
		private void StartActing()
		{
		}
		
		public abstract bool Act(Agent actor, float deltaTime);
		
		public virtual void InitBehavior(Agent actor)
		{
		}
	}
}
