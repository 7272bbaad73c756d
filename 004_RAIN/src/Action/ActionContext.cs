namespace RAIN.Action
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using UnityEngine;
	
	/// <summary>
	/// Shared variable store read and written by expressions and actions.
	/// </summary>
	public class ActionContext
	{
		private Hashtable variables;
		private List<RAIN.Animation.AnimationParams> animationParams;

		public ActionContext() {}
		
		public void AddContextItem<T>(string itemName, T value, bool replaceIfExists)
		{
		}

		public void SetContextItem<T>(string itemName, T value)
		{
		}

		public void AddContextItem<T>(string itemName, T value)
		{
		}

		public void RemoveContextItem(string itemName)
		{
		}

		private void CheckLocals(string itemName)
		{
		}
	}

	/// <summary>
	/// Adds a second context, so one evaluation can read from one context and write to another.
	/// </summary>
	public class NestedActionContext : ActionContext
	{
		public ActionContext secondaryContext;

		public NestedActionContext() : base() {}
	}
}
