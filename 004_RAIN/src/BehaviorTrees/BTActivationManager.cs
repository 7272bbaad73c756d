namespace RAIN.BehaviorTrees
{
	using RAIN.Core;
	
	/// <summary>
	/// Derived managers decide when and how the tree root runs each frame.
	/// </summary>
	public abstract class BTActivationManager : AIBehavior
	{
		// Members
		protected BTNode root;
		protected bool started;
		
		protected BTActivationManager() : base() {}
		
		/// <summary>
		/// Runs before each tree pass; derived classes put per-frame setup here.
		/// </summary>
		protected abstract void PreAction(Agent agent, float deltaTime);
		
		public virtual void LoadBehaviorTree(Agent agent, string filename, string rootName)
		{
		}
		
		public void Reset(Agent agent)
		{
		}
		
		public void SetRootNode(Agent agent, BTNode node)
		{
		}
	}
}
