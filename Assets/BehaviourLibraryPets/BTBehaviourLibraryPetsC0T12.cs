/*
 * Keeps the delegate table and per-node state for the behaviour tree named GhostFollowPlayer,
 * which has four actions and no decorators. The SetInitForward, SetTickForward and SetResetForward
 * overloads store a delegate by action id and delegate type, and ReflectForwards binds a target
 * object's methods into the same slots by name. Reset puts every numbered node back to its
 * starting flags and index. ResetAgent calls the plain reset delegate of the action selected by
 * activeContext, which must be bound beforehand.
 */
using System;
using Behave.Runtime;

public class BTBehaviourLibraryPetsC0T12 : Tree
{
	/// <summary>
	/// Chooses which action ReflectForwards binds; ReflectForwards sets it from each method's name.
	/// </summary>
	private int activeComponent;
	private int activeID;
	private float lastTickTime;
	private int lastTicked;
	/// <summary>
	/// Read by ActiveContext and ResetAgent; nothing in this class assigns it, so it keeps the
	/// enum's zero value, which decides the ResetAgent case.
	/// </summary>
	private BLBehaviourLibraryPets.ContextType activeContext;
	private BLBehaviourLibraryPets.ActionType lastTickedAction;
	private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
	/// <summary>
	/// Returned by TickInit and never changed from false within this class.
	/// </summary>
	bool m_Init = false;
	/// <summary>
	/// Each action owns eight slots, two for init, three for tick and three for reset, covering the
	/// plain, Short and Property delegate types; all start null.
	/// </summary>
	TickForward AIFStop;
	TickForwardShort AIFSStop;
	TickForward ATFStop;
	TickForwardShort ATFSStop;
	TickForwardProperty ATFPStop;
	ResetForward ARFStop;
	ResetForwardShort ARFSStop;
	ResetForwardProperty ARFPStop;
	TickForward AIFDieEffect;
	TickForwardShort AIFSDieEffect;
	TickForward ATFDieEffect;
	TickForwardShort ATFSDieEffect;
	TickForwardProperty ATFPDieEffect;
	ResetForward ARFDieEffect;
	ResetForwardShort ARFSDieEffect;
	ResetForwardProperty ARFPDieEffect;
	TickForward AIFWait;
	TickForwardShort AIFSWait;
	TickForward ATFWait;
	TickForwardShort ATFSWait;
	TickForwardProperty ATFPWait;
	ResetForward ARFWait;
	ResetForwardShort ARFSWait;
	ResetForwardProperty ARFPWait;
	TickForward AIFTeleportToPlayer;
	TickForwardShort AIFSTeleportToPlayer;
	TickForward ATFTeleportToPlayer;
	TickForwardShort ATFSTeleportToPlayer;
	TickForwardProperty ATFPTeleportToPlayer;
	ResetForward ARFTeleportToPlayer;
	ResetForwardShort ARFSTeleportToPlayer;
	ResetForwardProperty ARFPTeleportToPlayer;

	/// <summary>
	/// Node 0 carries an index and nodes 1 to 4 an init flag; all have rst starting true, matching
	/// what the ResetN helpers write.
	/// </summary>
	int idx0 = 0;
	bool rst0 = true;
	bool init1 = false;
	bool rst1 = true;
	bool init2 = false;
	bool rst2 = true;
	bool init3 = false;
	bool rst3 = true;
	bool init4 = false;
	bool rst4 = true;

	
	/// <summary>
	/// The constructors only forward to the Tree base constructors; no slot is bound here.
	/// </summary>
	internal BTBehaviourLibraryPetsC0T12(IAgent agent, bool reflectAgent) : base(agent, reflectAgent)
	{
	}
	
	internal BTBehaviourLibraryPetsC0T12(IAgent agent) : base(agent)
	{
	}
	
	internal BTBehaviourLibraryPetsC0T12() : base ()
	{
	}
	
	/// <summary>
	/// ActiveContext reports activeContext as an int; Frequency and Name are fixed values.
	/// </summary>
	public override int ActiveContext { get { return (int)activeContext;} }
	public override float Frequency { get { return 0.0f; } }
	/// <summary>
	/// C# does not range-check these casts, so any int is stored as given.
	/// </summary>
	public override int LastTickedAction { set { lastTickedAction = (BLBehaviourLibraryPets.ActionType)value; } }
	public override int LastTickedDecorator { set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value; } }
	public override string Name { get { return "GhostFollowPlayer"; } }
    public override bool TickInit { get { return m_Init; } }
    
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// Each helper touches only its own node, so the order of these calls does not matter.
		Reset0(agent, sender, data);
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		Reset3(agent, sender, data);
		Reset4(agent, sender, data);
	}

	
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{

        // Resets with id -1, or sent by this tree itself, are dropped before any delegate runs.
        if (id == -1 || sender == this)
            return;

        // The Stopped context resets through the Stop slots. Whichever ARF slot is selected must
        // already be bound, since calling a null delegate throws NullReferenceException, and a
        // context matching none of the four cases does nothing.
        switch(activeContext)
        {
			case BLBehaviourLibraryPets.ContextType.Stopped:
	        	ARFStop( agent, sender, data );
				break;
			case BLBehaviourLibraryPets.ContextType.DieEffect:
	        	ARFDieEffect( agent, sender, data );
				break;
			case BLBehaviourLibraryPets.ContextType.Wait:
	        	ARFWait( agent, sender, data );
				break;
			case BLBehaviourLibraryPets.ContextType.TeleportToPlayer:
	        	ARFTeleportToPlayer( agent, sender, data );
				break;
        }
	}
	
	/// <summary>
	/// Only action cases exist here, so any id that is not one of these four action values is
	/// ignored; for example, (int)ContextType.TeleportToPlayer stores init in AIFTeleportToPlayer,
	/// and a repeat call overwrites it.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.Stopped:
				AIFStop = init;
				return;
			case BLBehaviourLibraryPets.ContextType.DieEffect:
				AIFDieEffect = init;
				return;
			case BLBehaviourLibraryPets.ContextType.Wait:
				AIFWait = init;
				return;
			case BLBehaviourLibraryPets.ContextType.TeleportToPlayer:
				AIFTeleportToPlayer = init;
				return;
		}
	}
	
	/// <summary>
	/// Same mapping, writing the plain tick slots; (int)ContextType.Wait ends up in ATFWait.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.Stopped:
				ATFStop = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.DieEffect:
				ATFDieEffect = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.Wait:
				ATFWait = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.TeleportToPlayer:
				ATFTeleportToPlayer = tick;
				return;
		}
	}
	
	/// <summary>
	/// Plain reset slots; these are what ResetAgent calls.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.Stopped:
				ARFStop = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.DieEffect:
				ARFDieEffect = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.Wait:
				ARFWait = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.TeleportToPlayer:
				ARFTeleportToPlayer = reset;
				return;
		}
	}
	
	/// <summary>
	/// C# chooses among the overloads by delegate type, so this one fills the Short init slots with
	/// the same ids.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.Stopped:
				AIFSStop = init;
				return;
			case BLBehaviourLibraryPets.ContextType.DieEffect:
				AIFSDieEffect = init;
				return;
			case BLBehaviourLibraryPets.ContextType.Wait:
				AIFSWait = init;
				return;
			case BLBehaviourLibraryPets.ContextType.TeleportToPlayer:
				AIFSTeleportToPlayer = init;
				return;
		}
	}
	
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.Stopped:
				ATFSStop = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.DieEffect:
				ATFSDieEffect = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.Wait:
				ATFSWait = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.TeleportToPlayer:
				ATFSTeleportToPlayer = tick;
				return;
		}
	}
	
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.Stopped:
				ARFSStop = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.DieEffect:
				ARFSDieEffect = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.Wait:
				ARFSWait = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.TeleportToPlayer:
				ARFSTeleportToPlayer = reset;
				return;
		}
	}
	
	/// <summary>
	/// Property-typed tick delegates go to the four ATFP slots.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.Stopped:
				ATFPStop = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.DieEffect:
				ATFPDieEffect = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.Wait:
				ATFPWait = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.TeleportToPlayer:
				ATFPTeleportToPlayer = tick;
				return;
		}
	}
	
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.Stopped:
				ARFPStop = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.DieEffect:
				ARFPDieEffect = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.Wait:
				ARFPWait = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.TeleportToPlayer:
				ARFPTeleportToPlayer = reset;
				return;
		}
	}
	 
	// reflect methods in target (from assembly CSharp) and store them as delegates
	public override void ReflectForwards(System.Object target)
	{
		// A null target throws on GetType before anything is bound.
		Type type = target.GetType();
		System.Reflection.MethodInfo[] methodInfos;
		System.Reflection.ParameterInfo[] parameterInfos;
		System.Reflection.MethodInfo methodInfo;
		
		// Inherited methods may be included, since DeclaredOnly is not set, and the returned order
		// is not defined.
		methodInfos = type.GetMethods(System.Reflection.BindingFlags.Public |
			System.Reflection.BindingFlags.NonPublic |
			System.Reflection.BindingFlags.Instance |
			System.Reflection.BindingFlags.Static);

		for (int i = 0; i < methodInfos.Length; i++)
		{	
			methodInfo = methodInfos[i];

			parameterInfos = methodInfo.GetParameters();
			// Parameterless methods are never candidates for binding.
			if (parameterInfos == null || parameterInfos.Length ==0) continue;

			// Each method binds to the slots of only one action, the one its name names, selected
			// through activeComponent.
			activeComponent = BLBehaviourLibraryPets.NodeOf(methodInfo.Name);
			// With no decorator nodes, every match goes to ReflectContextForward, which receives
			// the action's eight slots by ref so that it can write them on this tree.
			switch ((BLBehaviourLibraryPets.ContextType)activeComponent)
			{
			   case BLBehaviourLibraryPets.ContextType.Stopped:
				   ReflectContextForward(methodInfo, parameterInfos, ref AIFStop, ref AIFSStop, ref ATFStop, ref ATFSStop, ref ATFPStop, ref ARFStop, ref ARFSStop, ref ARFPStop);
				   break;
			   case BLBehaviourLibraryPets.ContextType.DieEffect:
				   ReflectContextForward(methodInfo, parameterInfos, ref AIFDieEffect, ref AIFSDieEffect, ref ATFDieEffect, ref ATFSDieEffect, ref ATFPDieEffect, ref ARFDieEffect, ref ARFSDieEffect, ref ARFPDieEffect);
				   break;
			   case BLBehaviourLibraryPets.ContextType.Wait:
				   ReflectContextForward(methodInfo, parameterInfos, ref AIFWait, ref AIFSWait, ref ATFWait, ref ATFSWait, ref ATFPWait, ref ARFWait, ref ARFSWait, ref ARFPWait);
				   break;
			   case BLBehaviourLibraryPets.ContextType.TeleportToPlayer:
				   ReflectContextForward(methodInfo, parameterInfos, ref AIFTeleportToPlayer, ref AIFSTeleportToPlayer, ref ATFTeleportToPlayer, ref ATFSTeleportToPlayer, ref ATFPTeleportToPlayer, ref ARFTeleportToPlayer, ref ARFSTeleportToPlayer, ref ARFPTeleportToPlayer);
				   break;
			}
		}
	}
	

	 // global reset methods
	private void Reset0(IAgent agent, Tree sender, object data) { rst0 = true; idx0 = 0; }
	/// <summary>
	/// Node 0 resets its index to 0 instead; the remaining nodes return to not initialised with rst
	/// set.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data) { init1 = false; rst1 = true; }
	private void Reset2(IAgent agent, Tree sender, object data) { init2 = false; rst2 = true; }
	private void Reset3(IAgent agent, Tree sender, object data) { init3 = false; rst3 = true; }
	private void Reset4(IAgent agent, Tree sender, object data) { init4 = false; rst4 = true; }
}
