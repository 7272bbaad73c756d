/*
 * Keeps the delegate table and per-node state for the behaviour tree named GroundSeekPlayer, which
 * has three actions and one decorator. The SetInitForward, SetTickForward and SetResetForward
 * overloads store a delegate by node id and delegate type, and ReflectForwards binds a target
 * object's methods into the same slots by name. Reset puts every numbered node back to its
 * starting flags and indices. ResetAgent calls the plain reset delegate of the action selected by
 * activeContext, so that delegate must be bound first.
 */
using System;
using Behave.Runtime;

public class BTBehaviourLibraryPetsC0T11 : Tree
{
	/// <summary>
	/// Chooses the single node that ReflectForwards binds; it is set there from each method's name.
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
	/// Each node owns eight slots, two for init, three for tick and three for reset, covering the
	/// plain, Short and Property delegate types; all start null.
	/// </summary>
	TickForward AIFStartAnimation;
	TickForwardShort AIFSStartAnimation;
	TickForward ATFStartAnimation;
	TickForwardShort ATFSStartAnimation;
	TickForwardProperty ATFPStartAnimation;
	ResetForward ARFStartAnimation;
	ResetForwardShort ARFSStartAnimation;
	ResetForwardProperty ARFPStartAnimation;
	TickForward AIFStopFlying;
	TickForwardShort AIFSStopFlying;
	TickForward ATFStopFlying;
	TickForwardShort ATFSStopFlying;
	TickForwardProperty ATFPStopFlying;
	ResetForward ARFStopFlying;
	ResetForwardShort ARFSStopFlying;
	ResetForwardProperty ARFPStopFlying;
	TickForward AIFSeekPlayer;
	TickForwardShort AIFSSeekPlayer;
	TickForward ATFSeekPlayer;
	TickForwardShort ATFSSeekPlayer;
	TickForwardProperty ATFPSeekPlayer;
	ResetForward ARFSeekPlayer;
	ResetForwardShort ARFSSeekPlayer;
	ResetForwardProperty ARFPSeekPlayer;
	/// <summary>
	/// The IfGrounded slots are reached by casting DecoratorType.IfGrounded to ContextType in each
	/// switch below.
	/// </summary>
	TickForward DIFIfGrounded;
	TickForwardShort DIFSIfGrounded;
	TickForward DTFIfGrounded;
	TickForwardShort DTFSIfGrounded;
	TickForwardProperty DTFPIfGrounded;
	ResetForward DRFIfGrounded;
	ResetForwardShort DRFSIfGrounded;
	ResetForwardProperty DRFPIfGrounded;

	/// <summary>
	/// Nodes 0 and 1 carry an index and nodes 2 to 5 an init flag; all have rst starting true,
	/// matching what the ResetN helpers write.
	/// </summary>
	int idx0 = 0;
	bool rst0 = true;
	int idx1 = 0;
	bool rst1 = true;
	bool init2 = false;
	bool rst2 = true;
	bool init3 = false;
	bool rst3 = true;
	bool init4 = false;
	bool rst4 = true;
	bool init5 = false;
	bool rst5 = true;

	
	/// <summary>
	/// The constructors only forward to the Tree base constructors; no slot is bound here.
	/// </summary>
	internal BTBehaviourLibraryPetsC0T11(IAgent agent, bool reflectAgent) : base(agent, reflectAgent)
	{
	}
	
	internal BTBehaviourLibraryPetsC0T11(IAgent agent) : base(agent)
	{
	}
	
	internal BTBehaviourLibraryPetsC0T11() : base ()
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
	public override string Name { get { return "GroundSeekPlayer"; } }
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
	}

	
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{

        // Resets with id -1, or sent by this tree itself, are dropped before any delegate runs.
        if (id == -1 || sender == this)
            return;

        // Only the three actions have cases, so IfGrounded is never reset from here. The selected
        // ARF slot must already be bound, since calling a null delegate throws
        // NullReferenceException.
        switch(activeContext)
        {
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
	        	ARFStartAnimation( agent, sender, data );
				break;
			case BLBehaviourLibraryPets.ContextType.StopFlying:
	        	ARFStopFlying( agent, sender, data );
				break;
			case BLBehaviourLibraryPets.ContextType.SeekPlayer:
	        	ARFSeekPlayer( agent, sender, data );
				break;
        }
	}
	
	/// <summary>
	/// Maps the id through ContextType, with the decorator reached through its cast DecoratorType
	/// value; for example, (int)ContextType.SeekPlayer stores init in AIFSeekPlayer. Unmatched ids
	/// are ignored, and a repeat call overwrites the slot.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				AIFStartAnimation = init;
				return;
			case BLBehaviourLibraryPets.ContextType.StopFlying:
				AIFStopFlying = init;
				return;
			case BLBehaviourLibraryPets.ContextType.SeekPlayer:
				AIFSeekPlayer = init;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfGrounded:
				DIFIfGrounded = init;
				return;
		}
	}
	
	/// <summary>
	/// Same mapping, writing the plain tick slots; (int)ContextType.StopFlying ends up in
	/// ATFStopFlying.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				ATFStartAnimation = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.StopFlying:
				ATFStopFlying = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.SeekPlayer:
				ATFSeekPlayer = tick;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfGrounded:
				DTFIfGrounded = tick;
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
			case BLBehaviourLibraryPets.ContextType.StopFlying:
				ARFStopFlying = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.SeekPlayer:
				ARFSeekPlayer = reset;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfGrounded:
				DRFIfGrounded = reset;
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
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				AIFSStartAnimation = init;
				return;
			case BLBehaviourLibraryPets.ContextType.StopFlying:
				AIFSStopFlying = init;
				return;
			case BLBehaviourLibraryPets.ContextType.SeekPlayer:
				AIFSSeekPlayer = init;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfGrounded:
				DIFSIfGrounded = init;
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
			case BLBehaviourLibraryPets.ContextType.StopFlying:
				ATFSStopFlying = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.SeekPlayer:
				ATFSSeekPlayer = tick;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfGrounded:
				DTFSIfGrounded = tick;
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
			case BLBehaviourLibraryPets.ContextType.StopFlying:
				ARFSStopFlying = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.SeekPlayer:
				ARFSSeekPlayer = reset;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfGrounded:
				DRFSIfGrounded = reset;
				return;
		}
	}
	
	/// <summary>
	/// Property-typed tick delegates go to the ATFP slots and to DTFPIfGrounded.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				ATFPStartAnimation = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.StopFlying:
				ATFPStopFlying = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.SeekPlayer:
				ATFPSeekPlayer = tick;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfGrounded:
				DTFPIfGrounded = tick;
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
			case BLBehaviourLibraryPets.ContextType.StopFlying:
				ARFPStopFlying = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.SeekPlayer:
				ARFPSeekPlayer = reset;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfGrounded:
				DRFPIfGrounded = reset;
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

			// This binds the slots of one node only, the one the method's name names (activeComponent).
			activeComponent = BLBehaviourLibraryPets.NodeOf(methodInfo.Name);
			// Each action is handed to ReflectContextForward with all eight of its slots by ref,
			// so the helper can write them directly on this tree.
			switch ((BLBehaviourLibraryPets.ContextType)activeComponent)
			{
			   case BLBehaviourLibraryPets.ContextType.StartAnimation:
				   ReflectContextForward(methodInfo, parameterInfos, ref AIFStartAnimation, ref AIFSStartAnimation, ref ATFStartAnimation, ref ATFSStartAnimation, ref ATFPStartAnimation, ref ARFStartAnimation, ref ARFSStartAnimation, ref ARFPStartAnimation);
				   break;
			   case BLBehaviourLibraryPets.ContextType.StopFlying:
				   ReflectContextForward(methodInfo, parameterInfos, ref AIFStopFlying, ref AIFSStopFlying, ref ATFStopFlying, ref ATFSStopFlying, ref ATFPStopFlying, ref ARFStopFlying, ref ARFSStopFlying, ref ARFPStopFlying);
				   break;
			   case BLBehaviourLibraryPets.ContextType.SeekPlayer:
				   ReflectContextForward(methodInfo, parameterInfos, ref AIFSeekPlayer, ref AIFSSeekPlayer, ref ATFSeekPlayer, ref ATFSSeekPlayer, ref ATFPSeekPlayer, ref ARFSeekPlayer, ref ARFSSeekPlayer, ref ARFPSeekPlayer);
				   break;
			   // The decorator goes through ReflectDecoratorForward; because C# forbids duplicate
			   // case labels, its cast value differs from all three action values.
			   case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfGrounded:
				   ReflectDecoratorForward(methodInfo, parameterInfos, ref DIFIfGrounded, ref DIFSIfGrounded, ref DTFIfGrounded, ref DTFSIfGrounded, ref DTFPIfGrounded, ref DRFIfGrounded, ref DRFSIfGrounded, ref DRFPIfGrounded);
				   break;
			}
		}
	}
	

	 // global reset methods
	private void Reset0(IAgent agent, Tree sender, object data) { rst0 = true; idx0 = 0; }
	/// <summary>
	/// Nodes 0 and 1 both hold an index, so their resets set rst and return the index to 0.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data) { rst1 = true; idx1 = 0; }
	/// <summary>
	/// Init-flag nodes return to not initialised with rst set.
	/// </summary>
	private void Reset2(IAgent agent, Tree sender, object data) { init2 = false; rst2 = true; }
	private void Reset3(IAgent agent, Tree sender, object data) { init3 = false; rst3 = true; }
	private void Reset4(IAgent agent, Tree sender, object data) { init4 = false; rst4 = true; }
	private void Reset5(IAgent agent, Tree sender, object data) { init5 = false; rst5 = true; }
}
