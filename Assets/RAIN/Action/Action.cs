namespace RAIN.Action
{
	using System;
	using RAIN.Core;

	[Serializable()]
	public class Action
	{
		/// <summary>
		/// Each node may set its own context; BTNode and BTDecoratorNode override SetActionContext.
		/// </summary>
		protected string actionName;
		protected ActionContext actionContext;

		public string ActionName
		{
			get { return actionName; }
			set { actionName = value; }
		}

		public virtual void SetActionContext(ActionContext context)
		{
			actionContext = context;
		}

		/// <summary>
		/// Called once before the first Execute of a run.
		/// </summary>
		public virtual void Start(Agent agent)
		{
		}

		/// <summary>
		/// Runs the action for one frame; RUNNING means it wants to be executed again next frame.
		/// </summary>
		public virtual ActionResult Execute(Agent agent, float deltaTime)
		{
			return ActionResult.SUCCESS;
		}

		/// <summary>
		/// Called once when a run ends, whatever its result.
		/// </summary>
		public virtual void Stop(Agent agent)
		{
		}

		/// <summary>
		/// RUNNING lets an action span several frames before reporting SUCCESS or FAILURE.
		/// </summary>
		public enum ActionResult { SUCCESS, FAILURE, RUNNING };
	}
}
