namespace RAIN.GOB.GOBTree
{
	using RAIN.Action;
	using RAIN.BehaviorTrees;
	using RAIN.Core;
	using RAIN.Personality;

	/// <summary>
	/// GOBPersonalityInfluenceNode: A node towards the front of the decision pipeline.  Scales the 
	/// influence of the goal it is attached to based on the personality trait it influences
	/// </summary>
	public class GOBPersonalityInfluenceNode : BehaviorTrees.BTNode
	{
		public const string NODETYPE = "personalityinfluence";
		
		/// <summary>
		/// Name of the personality trait that scales this goal.
		/// </summary>
		private string trait;
		/// <summary>
		/// When false, a higher trait value lowers the goal instead of raising it.
		/// </summary>
		private bool isPositiveInfluence;

		public GOBPersonalityInfluenceNode(string nodeName) : base(nodeName) {}

		public string Trait
		{
			set { trait = value; }
		}
		
		public bool IsPositiveInfluence
		{
			set { isPositiveInfluence = value; }
		}

		/// <summary>
		/// The factor for the goal's insistence: 1 plus the trait's value, or 1 minus it when the
		/// influence is negative; 1 when the agent has no such trait.
		/// </summary>
		internal float Weight(Agent agent)
		{
			Trait found = agent.Personality == null ? null : agent.Personality.GetTrait(trait);
			if (found == null) return 1;
			return isPositiveInfluence ? 1 + found.Value : 1 - found.Value;
		}
	}
}
