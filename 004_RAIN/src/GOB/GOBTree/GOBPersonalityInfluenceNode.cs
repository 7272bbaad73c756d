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
			set {}
		}
		
		public bool IsPositiveInfluence
		{
			set {}
		}
	}
}
