namespace RAIN.Action
{
	using System;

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
			set {}
		}

		public virtual void SetActionContext(ActionContext context)
		{
		}

		/// <summary>
		/// RUNNING lets an action span several frames before reporting SUCCESS or FAILURE.
		/// </summary>
		public enum ActionResult { SUCCESS, FAILURE, RUNNING };
	}
}
