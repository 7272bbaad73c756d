namespace RAIN.BehaviorTrees
{
	using RAIN.Core;

	/// <summary>
	/// Ticks the whole tree from its root once every frame, with nothing to do before.
	/// </summary>
	public class BTBasicActivationManager : BTActivationManager
	{
		protected override void PreAction(Agent agent, float deltaTime)
		{
		}

		public override bool Act(Agent actor, float deltaTime)
		{
			PreAction(actor, deltaTime);
			if (root == null) return false;
			started = true;
			root.Run(actor, deltaTime);
			return true;
		}
	}
}
