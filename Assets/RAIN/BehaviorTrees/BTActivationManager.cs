/*
 * Holds an agent's behavior tree root and swaps it. LoadBehaviorTree reads a tree file, builds it
 * and hands it to SetRootNode, which halts a running old root before the new one takes the agent's
 * action context. PreAction is left to each subclass.
 */
namespace RAIN.BehaviorTrees
{
	using System.IO;
	using RAIN.Core;
	using UnityEngine;
	
	public abstract class BTActivationManager : AIBehavior
	{
		// Members
		protected BTNode root;
		protected bool started;
		
		protected BTActivationManager() : base() {}
		
		protected abstract void PreAction(Agent agent, float deltaTime);
		
		/// <summary>
		/// Reads the file from the behaviour-tree folder of the project that holds Application.dataPath.
		/// </summary>
		public virtual void LoadBehaviorTree(Agent agent, string filename, string rootName)
		{
			// GetDirectoryName of the data path is its parent folder, so the file is looked for
			// beside it in the folder FileManager.BEHAVIORFILES names.
			string path = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.dataPath), FileManager.BEHAVIORFILES, filename);
			BTNode node = BTLoader.Load(File.ReadAllText(path), rootName);
			// A null root is still passed on, which leaves the manager without a tree.
			if (node == null) Debug.LogWarning("No behavior tree root " + rootName + " in " + path);
			SetRootNode(agent, node);
		}
		
		public void Reset(Agent agent)
		{
			if (root != null) root.Halt(agent);
			started = false;
		}
		
		public void SetRootNode(Agent agent, BTNode node)
		{
			// Halting the old root first gives its running nodes their Stop calls before it is
			// dropped.
			Reset(agent);
			root = node;
			if (root != null) root.SetActionContext(agent.actionContext);
		}
	}
}
