/*
 * Keeps the delegate table and per-node state for the behaviour tree named DragonFollowPlayer,
 * which has four actions and one decorator. The SetInitForward, SetTickForward and SetResetForward
 * overloads store a delegate by node id and delegate type, and ReflectForwards binds a target
 * object's methods into the same slots by name. Reset returns the numbered node flags and indices
 * to their start values. ResetAgent calls the plain reset delegate of the action chosen by
 * activeContext, which must be bound beforehand.
 */
using System;
using Behave.Runtime;

public class BTBehaviourLibraryPetsC0T10 : Tree
{
	/// <summary>
	/// ReflectForwards binds only the node selected here, which it sets from each method's name.
	/// </summary>
	private int activeComponent;
	private int activeID;
	private float lastTickTime;
	private int lastTicked;
	/// <summary>
	/// Read by ActiveContext and ResetAgent; nothing in this class assigns it, so it keeps the
	/// enum's zero value, and that value decides which ResetAgent case runs.
	/// </summary>
	private BLBehaviourLibraryPets.ContextType activeContext;
	private BLBehaviourLibraryPets.ActionType lastTickedAction;
	private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
	/// <summary>
	/// Returned by TickInit and never changed from false within this class.
	/// </summary>
	bool m_Init = false;
	/// <summary>
	/// Each action and the decorator own eight slots: two init, three tick and three reset, split
	/// by delegate type into plain, Short and Property forms; all of them start null.
	/// </summary>
	TickForward AIFStartAnimation;
	TickForwardShort AIFSStartAnimation;
	TickForward ATFStartAnimation;
	TickForwardShort ATFSStartAnimation;
	TickForwardProperty ATFPStartAnimation;
	ResetForward ARFStartAnimation;
	ResetForwardShort ARFSStartAnimation;
	ResetForwardProperty ARFPStartAnimation;
	TickForward AIFDragonSeekPlayer;
	TickForwardShort AIFSDragonSeekPlayer;
	TickForward ATFDragonSeekPlayer;
	TickForwardShort ATFSDragonSeekPlayer;
	TickForwardProperty ATFPDragonSeekPlayer;
	ResetForward ARFDragonSeekPlayer;
	ResetForwardShort ARFSDragonSeekPlayer;
	ResetForwardProperty ARFPDragonSeekPlayer;
	TickForward AIFJump;
	TickForwardShort AIFSJump;
	TickForward ATFJump;
	TickForwardShort ATFSJump;
	TickForwardProperty ATFPJump;
	ResetForward ARFJump;
	ResetForwardShort ARFSJump;
	ResetForwardProperty ARFPJump;
	TickForward AIFFly;
	TickForwardShort AIFSFly;
	TickForward ATFFly;
	TickForwardShort ATFSFly;
	TickForwardProperty ATFPFly;
	ResetForward ARFFly;
	ResetForwardShort ARFSFly;
	ResetForwardProperty ARFPFly;
	/// <summary>
	/// The IfPlayerHigh slots are reached by casting DecoratorType.IfPlayerHigh to ContextType in
	/// each switch below.
	/// </summary>
	TickForward DIFIfPlayerHigh;
	TickForwardShort DIFSIfPlayerHigh;
	TickForward DTFIfPlayerHigh;
	TickForwardShort DTFSIfPlayerHigh;
	TickForwardProperty DTFPIfPlayerHigh;
	ResetForward DRFIfPlayerHigh;
	ResetForwardShort DRFSIfPlayerHigh;
	ResetForwardProperty DRFPIfPlayerHigh;

	/// <summary>
	/// Nodes 0 and 4 carry an index and the rest an init flag; every node also has rst, starting
	/// true, and these starting values match what the ResetN helpers write.
	/// </summary>
	int idx0 = 0;
	bool rst0 = true;
	bool init1 = false;
	bool rst1 = true;
	bool init2 = false;
	bool rst2 = true;
	bool init3 = false;
	bool rst3 = true;
	int idx4 = 0;
	bool rst4 = true;
	bool init5 = false;
	bool rst5 = true;
	bool init6 = false;
	bool rst6 = true;

	
	/// <summary>
	/// The constructors only forward to the Tree base constructors; no slot is bound here.
	/// </summary>
	internal BTBehaviourLibraryPetsC0T10(IAgent agent, bool reflectAgent) : base(agent, reflectAgent)
	{
	}
	
	internal BTBehaviourLibraryPetsC0T10(IAgent agent) : base(agent)
	{
	}
	
	internal BTBehaviourLibraryPetsC0T10() : base ()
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
	public override string Name { get { return "DragonFollowPlayer"; } }
    public override bool TickInit { get { return m_Init; } }
    
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// Each helper touches only its own node, so the order of these calls does not matter.
		Reset0(agent, sender, data);
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		Reset3(agent, sender, data);
		Reset4(agent, sender, data);
		Reset5(agent, sender, data);
		Reset6(agent, sender, data);
	}

	
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{

        // Resets with id -1, or sent by this tree itself, are dropped before any delegate runs.
        if (id == -1 || sender == this)
            return;

        // Only the four actions have cases, so the decorator is never reset from here. The
        // selected ARF slot must be bound, since calling a null delegate throws
        // NullReferenceException.
        switch(activeContext)
        {
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
	        	ARFStartAnimation( agent, sender, data );
				break;
			case BLBehaviourLibraryPets.ContextType.DragonSeekPlayer:
	        	ARFDragonSeekPlayer( agent, sender, data );
				break;
			case BLBehaviourLibraryPets.ContextType.Jump:
	        	ARFJump( agent, sender, data );
				break;
			case BLBehaviourLibraryPets.ContextType.Fly:
	        	ARFFly( agent, sender, data );
				break;
        }
	}
	
	/// <summary>
	/// Maps the id to a node through ContextType, with the decorator reached through its cast
	/// DecoratorType value; for instance, (int)ContextType.Jump stores init in AIFJump. Unmatched
	/// ids are ignored, and a repeat call overwrites the slot.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				AIFStartAnimation = init;
				return;
			case BLBehaviourLibraryPets.ContextType.DragonSeekPlayer:
				AIFDragonSeekPlayer = init;
				return;
			case BLBehaviourLibraryPets.ContextType.Jump:
				AIFJump = init;
				return;
			case BLBehaviourLibraryPets.ContextType.Fly:
				AIFFly = init;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfPlayerHigh:
				DIFIfPlayerHigh = init;
				return;
		}
	}
	
	/// <summary>
	/// Same mapping, this time writing the plain tick slots; (int)ContextType.Fly ends up in
	/// ATFFly.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				ATFStartAnimation = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.DragonSeekPlayer:
				ATFDragonSeekPlayer = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.Jump:
				ATFJump = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.Fly:
				ATFFly = tick;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfPlayerHigh:
				DTFIfPlayerHigh = tick;
				return;
		}
	}
	
	/// <summary>
	/// Plain reset slots; for the actions, these are what ResetAgent calls.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				ARFStartAnimation = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.DragonSeekPlayer:
				ARFDragonSeekPlayer = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.Jump:
				ARFJump = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.Fly:
				ARFFly = reset;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfPlayerHigh:
				DRFIfPlayerHigh = reset;
				return;
		}
	}
	
	/// <summary>
	/// C# chooses among the overloads by delegate type, so this one fills the Short init slots
	/// while keeping the same ids.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				AIFSStartAnimation = init;
				return;
			case BLBehaviourLibraryPets.ContextType.DragonSeekPlayer:
				AIFSDragonSeekPlayer = init;
				return;
			case BLBehaviourLibraryPets.ContextType.Jump:
				AIFSJump = init;
				return;
			case BLBehaviourLibraryPets.ContextType.Fly:
				AIFSFly = init;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfPlayerHigh:
				DIFSIfPlayerHigh = init;
				return;
		}
	}
	
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				ATFSStartAnimation = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.DragonSeekPlayer:
				ATFSDragonSeekPlayer = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.Jump:
				ATFSJump = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.Fly:
				ATFSFly = tick;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfPlayerHigh:
				DTFSIfPlayerHigh = tick;
				return;
		}
	}
	
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				ARFSStartAnimation = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.DragonSeekPlayer:
				ARFSDragonSeekPlayer = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.Jump:
				ARFSJump = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.Fly:
				ARFSFly = reset;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfPlayerHigh:
				DRFSIfPlayerHigh = reset;
				return;
		}
	}
	
	/// <summary>
	/// Property-typed tick delegates go to the ATFP slots and to DTFPIfPlayerHigh.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				ATFPStartAnimation = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.DragonSeekPlayer:
				ATFPDragonSeekPlayer = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.Jump:
				ATFPJump = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.Fly:
				ATFPFly = tick;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfPlayerHigh:
				DTFPIfPlayerHigh = tick;
				return;
		}
	}
	
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				ARFPStartAnimation = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.DragonSeekPlayer:
				ARFPDragonSeekPlayer = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.Jump:
				ARFPJump = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.Fly:
				ARFPFly = reset;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfPlayerHigh:
				DRFPIfPlayerHigh = reset;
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

			// Only the slots of the node the method's name names, selected through activeComponent,
			// are bound.
			activeComponent = BLBehaviourLibraryPets.NodeOf(methodInfo.Name);
			// Action nodes are handed to ReflectContextForward with all eight of their slots by
			// ref, so the helper can write them directly on this tree.
			switch ((BLBehaviourLibraryPets.ContextType)activeComponent)
			{
			   case BLBehaviourLibraryPets.ContextType.StartAnimation:
				   ReflectContextForward(methodInfo, parameterInfos, ref AIFStartAnimation, ref AIFSStartAnimation, ref ATFStartAnimation, ref ATFSStartAnimation, ref ATFPStartAnimation, ref ARFStartAnimation, ref ARFSStartAnimation, ref ARFPStartAnimation);
				   break;
			   case BLBehaviourLibraryPets.ContextType.DragonSeekPlayer:
				   ReflectContextForward(methodInfo, parameterInfos, ref AIFDragonSeekPlayer, ref AIFSDragonSeekPlayer, ref ATFDragonSeekPlayer, ref ATFSDragonSeekPlayer, ref ATFPDragonSeekPlayer, ref ARFDragonSeekPlayer, ref ARFSDragonSeekPlayer, ref ARFPDragonSeekPlayer);
				   break;
			   case BLBehaviourLibraryPets.ContextType.Jump:
				   ReflectContextForward(methodInfo, parameterInfos, ref AIFJump, ref AIFSJump, ref ATFJump, ref ATFSJump, ref ATFPJump, ref ARFJump, ref ARFSJump, ref ARFPJump);
				   break;
			   case BLBehaviourLibraryPets.ContextType.Fly:
				   ReflectContextForward(methodInfo, parameterInfos, ref AIFFly, ref AIFSFly, ref ATFFly, ref ATFSFly, ref ATFPFly, ref ARFFly, ref ARFSFly, ref ARFPFly);
				   break;
			   // The decorator goes through ReflectDecoratorForward instead; C# forbids duplicate
			   // case labels, so its cast value is known to differ from all four action values.
			   case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfPlayerHigh:
				   ReflectDecoratorForward(methodInfo, parameterInfos, ref DIFIfPlayerHigh, ref DIFSIfPlayerHigh, ref DTFIfPlayerHigh, ref DTFSIfPlayerHigh, ref DTFPIfPlayerHigh, ref DRFIfPlayerHigh, ref DRFSIfPlayerHigh, ref DRFPIfPlayerHigh);
				   break;
			}
		}
	}
	

	 // global reset methods
	private void Reset0(IAgent agent, Tree sender, object data) { rst0 = true; idx0 = 0; }
	/// <summary>
	/// Init-flag nodes return to not initialised with rst set.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data) { init1 = false; rst1 = true; }
	private void Reset2(IAgent agent, Tree sender, object data) { init2 = false; rst2 = true; }
	private void Reset3(IAgent agent, Tree sender, object data) { init3 = false; rst3 = true; }
	/// <summary>
	/// Node 4, like node 0, resets its index to 0 along with rst.
	/// </summary>
	private void Reset4(IAgent agent, Tree sender, object data) { rst4 = true; idx4 = 0; }
	private void Reset5(IAgent agent, Tree sender, object data) { init5 = false; rst5 = true; }
	private void Reset6(IAgent agent, Tree sender, object data) { init6 = false; rst6 = true; }
}
