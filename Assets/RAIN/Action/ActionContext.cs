/*
 * Keeps named values in a hashtable keyed by item name, so the nodes, conditions and expressions
 * that share one context read and write the same items. Values are stored as given and converted
 * to the asked type on read.
 */
namespace RAIN.Action
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using UnityEngine;
	
	public class ActionContext
	{
		private Hashtable variables;
		private List<RAIN.Animation.AnimationParams> animationParams;

		public ActionContext()
		{
			variables = new Hashtable();
		}
		
		public void AddContextItem<T>(string itemName, T value, bool replaceIfExists)
		{
			// With replaceIfExists false an existing item keeps its value; the two-argument
			// overload always takes that path.
			if (replaceIfExists || !variables.ContainsKey(itemName))
			{
				variables[itemName] = value;
			}
		}

		public void SetContextItem<T>(string itemName, T value)
		{
			variables[itemName] = value;
		}

		public void AddContextItem<T>(string itemName, T value)
		{
			AddContextItem(itemName, value, false);
		}

		public void RemoveContextItem(string itemName)
		{
			variables.Remove(itemName);
		}

		public bool ContextItemExists(string itemName)
		{
			return variables.ContainsKey(itemName);
		}

		/// <summary>
		/// The stored value converted to T, or T's default when the item is missing.
		/// </summary>
		public T GetContextItem<T>(string itemName)
		{
			// A Hashtable indexer returns null for a missing key instead of throwing, so a missing
			// item and a stored null both give default(T). A stored int 3 read as float is not a
			// float, so Convert.ChangeType turns it into 3f.
			object value = variables[itemName];
			if (value == null) return default(T);
			if (value is T) return (T)value;
			return (T)Convert.ChangeType(value, typeof(T));
		}

		private void CheckLocals(string itemName)
		{
		}
	}

	public class NestedActionContext : ActionContext
	{
		public ActionContext secondaryContext;

		public NestedActionContext() : base() {}
	}
}
