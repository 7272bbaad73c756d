/*
 * Keeps the delegate table and per-node state for one behaviour tree with eight actions and two
 * decorators. Delegates reach the table in one of two ways. The SetInitForward, SetTickForward and
 * SetResetForward overloads pick a slot from a node id and the delegate's type. ReflectForwards
 * scans a target object's methods and binds each one to the node its name maps to. Reset returns
 * every node's flags and indices to their starting values through the numbered ResetN helpers,
 * while ResetAgent invokes one bound reset delegate chosen by activeContext, so that delegate has
 * to be bound first.
 */
using System;
using Behave.Runtime;

public class BTBehaviourLibraryPetsC0T1 : Tree
{
	/// <summary>
	/// Selects which action or decorator ReflectForwards binds; ReflectForwards sets it from each
	/// method's name.
	/// </summary>
	private int activeComponent;
	private int activeID;
	private float lastTickTime;
	private int lastTicked;
	/// <summary>
	/// Chooses which reset delegate ResetAgent calls. This class never assigns it, so it keeps the
	/// enum's zero value.
	/// </summary>
	private BLBehaviourLibraryPets.ContextType activeContext;
	private BLBehaviourLibraryPets.ActionType lastTickedAction;
	private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
	/// <summary>
	/// Returned by TickInit; no code in this class changes it from false.
	/// </summary>
	bool m_Init = false;
	/// <summary>
	/// Each node owns eight delegate slots: two init slots (TickForward and TickForwardShort),
	/// three tick slots (plain, Short and Property) and three reset slots (plain, Short and
	/// Property). All of them start null and are filled through the Set overloads below or through
	/// ReflectForwards.
	/// </summary>
	TickForward AIFStop;
	TickForwardShort AIFSStop;
	TickForward ATFStop;
	TickForwardShort ATFSStop;
	TickForwardProperty ATFPStop;
	ResetForward ARFStop;
	ResetForwardShort ARFSStop;
	ResetForwardProperty ARFPStop;
	TickForward AIFStartAnimation;
	TickForwardShort AIFSStartAnimation;
	TickForward ATFStartAnimation;
	TickForwardShort ATFSStartAnimation;
	TickForwardProperty ATFPStartAnimation;
	ResetForward ARFStartAnimation;
	ResetForwardShort ARFSStartAnimation;
	ResetForwardProperty ARFPStartAnimation;
	TickForward AIFDieEffect;
	TickForwardShort AIFSDieEffect;
	TickForward ATFDieEffect;
	TickForwardShort ATFSDieEffect;
	TickForwardProperty ATFPDieEffect;
	ResetForward ARFDieEffect;
	ResetForwardShort ARFSDieEffect;
	ResetForwardProperty ARFPDieEffect;
	TickForward AIFNotifyDeath;
	TickForwardShort AIFSNotifyDeath;
	TickForward ATFNotifyDeath;
	TickForwardShort ATFSNotifyDeath;
	TickForwardProperty ATFPNotifyDeath;
	ResetForward ARFNotifyDeath;
	ResetForwardShort ARFSNotifyDeath;
	ResetForwardProperty ARFPNotifyDeath;
	TickForward AIFPetLoseExperience;
	TickForwardShort AIFSPetLoseExperience;
	TickForward ATFPetLoseExperience;
	TickForwardShort ATFSPetLoseExperience;
	TickForwardProperty ATFPPetLoseExperience;
	ResetForward ARFPetLoseExperience;
	ResetForwardShort ARFSPetLoseExperience;
	ResetForwardProperty ARFPPetLoseExperience;
	TickForward AIFWait;
	TickForwardShort AIFSWait;
	TickForward ATFWait;
	TickForwardShort ATFSWait;
	TickForwardProperty ATFPWait;
	ResetForward ARFWait;
	ResetForwardShort ARFSWait;
	ResetForwardProperty ARFPWait;
	TickForward AIFDestroy;
	TickForwardShort AIFSDestroy;
	TickForward ATFDestroy;
	TickForwardShort ATFSDestroy;
	TickForwardProperty ATFPDestroy;
	ResetForward ARFDestroy;
	ResetForwardShort ARFSDestroy;
	ResetForwardProperty ARFPDestroy;
	TickForward AIFStopFlying;
	TickForwardShort AIFSStopFlying;
	TickForward ATFStopFlying;
	TickForwardShort ATFSStopFlying;
	TickForwardProperty ATFPStopFlying;
	ResetForward ARFStopFlying;
	ResetForwardShort ARFSStopFlying;
	ResetForwardProperty ARFPStopFlying;
	/// <summary>
	/// The decorator slots follow the same eight-slot layout as the actions; every method here
	/// reaches them by casting a DecoratorType value to ContextType, so action and decorator ids
	/// share one numeric space.
	/// </summary>
	TickForward DIFIfNotFlying;
	TickForwardShort DIFSIfNotFlying;
	TickForward DTFIfNotFlying;
	TickForwardShort DTFSIfNotFlying;
	TickForwardProperty DTFPIfNotFlying;
	ResetForward DRFIfNotFlying;
	ResetForwardShort DRFSIfNotFlying;
	ResetForwardProperty DRFPIfNotFlying;
	TickForward DIFIfFlying;
	TickForwardShort DIFSIfFlying;
	TickForward DTFIfFlying;
	TickForwardShort DTFSIfFlying;
	TickForwardProperty DTFPIfFlying;
	ResetForward DRFIfFlying;
	ResetForwardShort DRFSIfFlying;
	ResetForwardProperty DRFPIfFlying;

	/// <summary>
	/// Per-node state, numbered in node order: most nodes carry an initN flag and an rstN flag,
	/// while nodes 2 and 12 carry an idxN index instead of an init flag. The initial values are
	/// exactly what the matching ResetN writes, so a newly built tree and a freshly reset one start
	/// alike.
	/// </summary>
	bool init0 = false;
	bool rst0 = true;
	bool init1 = false;
	bool rst1 = true;
	private int idx2;
	bool rst2 = true;
	bool init3 = false;
	bool rst3 = true;
	bool init4 = false;
	bool rst4 = true;
	bool init5 = false;
	bool rst5 = true;
	bool init6 = false;
	bool rst6 = true;
	bool init7 = false;
	bool rst7 = true;
	bool init8 = false;
	bool rst8 = true;
	bool init9 = false;
	bool rst9 = true;
	bool init10 = false;
	bool rst10 = true;
	bool init11 = false;
	bool rst11 = true;
	private int idx12;
	bool rst12 = true;

	
	/// <summary>
	/// All three constructors only forward to the matching Tree base constructor and add no setup
	/// of their own, so every delegate slot stays null until it is bound.
	/// </summary>
	internal BTBehaviourLibraryPetsC0T1(IAgent agent, bool reflectAgent) : base(agent, reflectAgent)
	{
	}
	
	internal BTBehaviourLibraryPetsC0T1(IAgent agent) : base(agent)
	{
	}
	
	internal BTBehaviourLibraryPetsC0T1() : base ()
	{
	}
	
	/// <summary>
	/// Returns activeContext as the same int value that ResetAgent switches on.
	/// </summary>
	public override int ActiveContext { get { return (int)activeContext;} }
	/// <summary>
	/// Frequency is fixed at 0.0f and Name at a constant string; neither depends on the tree's
	/// state.
	/// </summary>
	public override float Frequency { get { return 0.0f; } }
	/// <summary>
	/// Both setters cast the incoming int straight to the enum; C# does not range-check such a
	/// cast, so a value outside the enum is stored unchanged.
	/// </summary>
	public override int LastTickedAction { set { lastTickedAction = (BLBehaviourLibraryPets.ActionType)value; } }
	public override int LastTickedDecorator { set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value; } }
	public override string Name { get { return "Untitled"; } }
    public override bool TickInit { get { return m_Init; } }
    
	/// <summary>
	/// A reset of the whole tree runs every ResetN method below, which clear the per-node flags.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// Each ResetN writes only its own node's fields, so the order of these calls does not
		// change the result; agent, sender and data are handed on, but none of the helpers reads
		// them.
		Reset0(agent, sender, data);
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		Reset3(agent, sender, data);
		Reset4(agent, sender, data);
		Reset5(agent, sender, data);
		Reset6(agent, sender, data);
		Reset7(agent, sender, data);
		Reset8(agent, sender, data);
		Reset9(agent, sender, data);
		Reset10(agent, sender, data);
		Reset11(agent, sender, data);
		Reset12(agent, sender, data);
	}

	
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{

        // A reset with id -1, or one whose sender is this same tree, is ignored, so the tree never
        // runs an agent reset for a reset it raised itself.
        if (id == -1 || sender == this)
            return;

        // Only the plain reset slot of the action matching activeContext is called; decorators
        // have no case here, and a context matching no case does nothing. The chosen slot must
        // already hold a delegate, because invoking a null delegate throws NullReferenceException.
        switch(activeContext)
        {
			// The Stopped context resets through the Stop slots, the same pairing that the Set
			// methods and ReflectForwards use.
			case BLBehaviourLibraryPets.ContextType.Stopped:
	        	ARFStop( agent, sender, data );
				break;
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
	        	ARFStartAnimation( agent, sender, data );
				break;
			case BLBehaviourLibraryPets.ContextType.DieEffect:
	        	ARFDieEffect( agent, sender, data );
				break;
			case BLBehaviourLibraryPets.ContextType.NotifyDeath:
	        	ARFNotifyDeath( agent, sender, data );
				break;
			case BLBehaviourLibraryPets.ContextType.PetLoseExperience:
	        	ARFPetLoseExperience( agent, sender, data );
				break;
			case BLBehaviourLibraryPets.ContextType.Wait:
	        	ARFWait( agent, sender, data );
				break;
			case BLBehaviourLibraryPets.ContextType.Destroy:
	        	ARFDestroy( agent, sender, data );
				break;
			case BLBehaviourLibraryPets.ContextType.StopFlying:
	        	ARFStopFlying( agent, sender, data );
				break;
        }
	}
	
	/// <summary>
	/// The id is cast to ContextType and compared with every action and decorator; C# rejects
	/// duplicate case labels, so no two nodes here can share a number. For example, an id of
	/// (int)ContextType.Wait stores init in AIFWait, and (int)DecoratorType.IfFlying stores it in
	/// DIFIfFlying. An id matching no case is ignored, and calling again with the same id replaces
	/// the earlier delegate.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.Stopped:
				AIFStop = init;
				return;
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				AIFStartAnimation = init;
				return;
			case BLBehaviourLibraryPets.ContextType.DieEffect:
				AIFDieEffect = init;
				return;
			case BLBehaviourLibraryPets.ContextType.NotifyDeath:
				AIFNotifyDeath = init;
				return;
			case BLBehaviourLibraryPets.ContextType.PetLoseExperience:
				AIFPetLoseExperience = init;
				return;
			case BLBehaviourLibraryPets.ContextType.Wait:
				AIFWait = init;
				return;
			case BLBehaviourLibraryPets.ContextType.Destroy:
				AIFDestroy = init;
				return;
			case BLBehaviourLibraryPets.ContextType.StopFlying:
				AIFStopFlying = init;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfNotFlying:
				DIFIfNotFlying = init;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfFlying:
				DIFIfFlying = init;
				return;
		}
	}
	
	/// <summary>
	/// Uses the same id mapping as SetInitForward but fills the plain tick slot, so a call with
	/// (int)ContextType.Destroy writes ATFDestroy.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.Stopped:
				ATFStop = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				ATFStartAnimation = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.DieEffect:
				ATFDieEffect = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.NotifyDeath:
				ATFNotifyDeath = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.PetLoseExperience:
				ATFPetLoseExperience = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.Wait:
				ATFWait = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.Destroy:
				ATFDestroy = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.StopFlying:
				ATFStopFlying = tick;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfNotFlying:
				DTFIfNotFlying = tick;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfFlying:
				DTFIfFlying = tick;
				return;
		}
	}
	
	/// <summary>
	/// Fills the plain reset slot; for actions, these are the delegates that ResetAgent later
	/// invokes.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.Stopped:
				ARFStop = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				ARFStartAnimation = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.DieEffect:
				ARFDieEffect = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.NotifyDeath:
				ARFNotifyDeath = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.PetLoseExperience:
				ARFPetLoseExperience = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.Wait:
				ARFWait = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.Destroy:
				ARFDestroy = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.StopFlying:
				ARFStopFlying = reset;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfNotFlying:
				DRFIfNotFlying = reset;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfFlying:
				DRFIfFlying = reset;
				return;
		}
	}
	
	/// <summary>
	/// C# picks this overload whenever the delegate passed in is a TickForwardShort, so it lands in
	/// the Short init slot while the id mapping stays identical to the plain version.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.Stopped:
				AIFSStop = init;
				return;
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				AIFSStartAnimation = init;
				return;
			case BLBehaviourLibraryPets.ContextType.DieEffect:
				AIFSDieEffect = init;
				return;
			case BLBehaviourLibraryPets.ContextType.NotifyDeath:
				AIFSNotifyDeath = init;
				return;
			case BLBehaviourLibraryPets.ContextType.PetLoseExperience:
				AIFSPetLoseExperience = init;
				return;
			case BLBehaviourLibraryPets.ContextType.Wait:
				AIFSWait = init;
				return;
			case BLBehaviourLibraryPets.ContextType.Destroy:
				AIFSDestroy = init;
				return;
			case BLBehaviourLibraryPets.ContextType.StopFlying:
				AIFSStopFlying = init;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfNotFlying:
				DIFSIfNotFlying = init;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfFlying:
				DIFSIfFlying = init;
				return;
		}
	}
	
	/// <summary>
	/// Short tick delegates keep the same mapping and fill the ATFS and DTFS slots.
	/// </summary>
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.Stopped:
				ATFSStop = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				ATFSStartAnimation = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.DieEffect:
				ATFSDieEffect = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.NotifyDeath:
				ATFSNotifyDeath = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.PetLoseExperience:
				ATFSPetLoseExperience = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.Wait:
				ATFSWait = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.Destroy:
				ATFSDestroy = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.StopFlying:
				ATFSStopFlying = tick;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfNotFlying:
				DTFSIfNotFlying = tick;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfFlying:
				DTFSIfFlying = tick;
				return;
		}
	}
	
	/// <summary>
	/// Short reset delegates go to the ARFS and DRFS slots; ResetAgent calls only the plain ARF
	/// slots, not these.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.Stopped:
				ARFSStop = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				ARFSStartAnimation = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.DieEffect:
				ARFSDieEffect = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.NotifyDeath:
				ARFSNotifyDeath = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.PetLoseExperience:
				ARFSPetLoseExperience = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.Wait:
				ARFSWait = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.Destroy:
				ARFSDestroy = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.StopFlying:
				ARFSStopFlying = reset;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfNotFlying:
				DRFSIfNotFlying = reset;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfFlying:
				DRFSIfFlying = reset;
				return;
		}
	}
	
	/// <summary>
	/// TickForwardProperty delegates have a tick overload of their own and go to the ATFP and DTFP
	/// slots.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.Stopped:
				ATFPStop = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				ATFPStartAnimation = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.DieEffect:
				ATFPDieEffect = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.NotifyDeath:
				ATFPNotifyDeath = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.PetLoseExperience:
				ATFPPetLoseExperience = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.Wait:
				ATFPWait = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.Destroy:
				ATFPDestroy = tick;
				return;
			case BLBehaviourLibraryPets.ContextType.StopFlying:
				ATFPStopFlying = tick;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfNotFlying:
				DTFPIfNotFlying = tick;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfFlying:
				DTFPIfFlying = tick;
				return;
		}
	}
	
	/// <summary>
	/// Property reset delegates go to the ARFP and DRFP slots, again with the same id mapping.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch((BLBehaviourLibraryPets.ContextType)id)
		{
			case BLBehaviourLibraryPets.ContextType.Stopped:
				ARFPStop = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.StartAnimation:
				ARFPStartAnimation = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.DieEffect:
				ARFPDieEffect = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.NotifyDeath:
				ARFPNotifyDeath = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.PetLoseExperience:
				ARFPPetLoseExperience = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.Wait:
				ARFPWait = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.Destroy:
				ARFPDestroy = reset;
				return;
			case BLBehaviourLibraryPets.ContextType.StopFlying:
				ARFPStopFlying = reset;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfNotFlying:
				DRFPIfNotFlying = reset;
				return;
			case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfFlying:
				DRFPIfFlying = reset;
				return;
		}
	}
	 
	// reflect methods in target (from assembly CSharp) and store them as delegates
	public override void ReflectForwards(System.Object target)
	{
		// target must not be null, since GetType on a null reference throws before any slot is
		// touched.
		Type type = target.GetType();
		System.Reflection.MethodInfo[] methodInfos;
		System.Reflection.ParameterInfo[] parameterInfos;
		System.Reflection.MethodInfo methodInfo;
		
		// Public and non-public, instance and static methods are all requested; because
		// DeclaredOnly is not set, inherited methods can be returned as well, and the array's
		// order is not defined.
		methodInfos = type.GetMethods(System.Reflection.BindingFlags.Public |
			System.Reflection.BindingFlags.NonPublic |
			System.Reflection.BindingFlags.Instance |
			System.Reflection.BindingFlags.Static);

		// Each method is handled on its own, so a later method whose name maps to the same node is
		// handed that node's slots again.
		for (int i = 0; i < methodInfos.Length; i++)
		{	
			methodInfo = methodInfos[i];

			parameterInfos = methodInfo.GetParameters();
			// Methods without parameters are skipped, so none of them can be bound here.
			if (parameterInfos == null || parameterInfos.Length ==0) continue;

			// Every method is matched against the one action or decorator its name names, chosen
			// through activeComponent. A name that matches no case binds nothing.
			activeComponent = BLBehaviourLibraryPets.NodeOf(methodInfo.Name);
			// Action nodes go to ReflectContextForward and decorators to ReflectDecoratorForward,
			// each receiving all eight of the node's slots by ref so that the base helper can
			// assign them in place on this tree.
			switch ((BLBehaviourLibraryPets.ContextType)activeComponent)
			{
			   case BLBehaviourLibraryPets.ContextType.Stopped:
				   ReflectContextForward(methodInfo, parameterInfos, ref AIFStop, ref AIFSStop, ref ATFStop, ref ATFSStop, ref ATFPStop, ref ARFStop, ref ARFSStop, ref ARFPStop);
				   break;
			   case BLBehaviourLibraryPets.ContextType.StartAnimation:
				   ReflectContextForward(methodInfo, parameterInfos, ref AIFStartAnimation, ref AIFSStartAnimation, ref ATFStartAnimation, ref ATFSStartAnimation, ref ATFPStartAnimation, ref ARFStartAnimation, ref ARFSStartAnimation, ref ARFPStartAnimation);
				   break;
			   case BLBehaviourLibraryPets.ContextType.DieEffect:
				   ReflectContextForward(methodInfo, parameterInfos, ref AIFDieEffect, ref AIFSDieEffect, ref ATFDieEffect, ref ATFSDieEffect, ref ATFPDieEffect, ref ARFDieEffect, ref ARFSDieEffect, ref ARFPDieEffect);
				   break;
			   case BLBehaviourLibraryPets.ContextType.NotifyDeath:
				   ReflectContextForward(methodInfo, parameterInfos, ref AIFNotifyDeath, ref AIFSNotifyDeath, ref ATFNotifyDeath, ref ATFSNotifyDeath, ref ATFPNotifyDeath, ref ARFNotifyDeath, ref ARFSNotifyDeath, ref ARFPNotifyDeath);
				   break;
			   case BLBehaviourLibraryPets.ContextType.PetLoseExperience:
				   ReflectContextForward(methodInfo, parameterInfos, ref AIFPetLoseExperience, ref AIFSPetLoseExperience, ref ATFPetLoseExperience, ref ATFSPetLoseExperience, ref ATFPPetLoseExperience, ref ARFPetLoseExperience, ref ARFSPetLoseExperience, ref ARFPPetLoseExperience);
				   break;
			   case BLBehaviourLibraryPets.ContextType.Wait:
				   ReflectContextForward(methodInfo, parameterInfos, ref AIFWait, ref AIFSWait, ref ATFWait, ref ATFSWait, ref ATFPWait, ref ARFWait, ref ARFSWait, ref ARFPWait);
				   break;
			   case BLBehaviourLibraryPets.ContextType.Destroy:
				   ReflectContextForward(methodInfo, parameterInfos, ref AIFDestroy, ref AIFSDestroy, ref ATFDestroy, ref ATFSDestroy, ref ATFPDestroy, ref ARFDestroy, ref ARFSDestroy, ref ARFPDestroy);
				   break;
			   case BLBehaviourLibraryPets.ContextType.StopFlying:
				   ReflectContextForward(methodInfo, parameterInfos, ref AIFStopFlying, ref AIFSStopFlying, ref ATFStopFlying, ref ATFSStopFlying, ref ATFPStopFlying, ref ARFStopFlying, ref ARFSStopFlying, ref ARFPStopFlying);
				   break;
			   // These cases cast DecoratorType values to ContextType, the same mapping the Set
			   // methods use; because C# forbids duplicate case labels, they are known to differ
			   // from every action value above.
			   case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfNotFlying:
				   ReflectDecoratorForward(methodInfo, parameterInfos, ref DIFIfNotFlying, ref DIFSIfNotFlying, ref DTFIfNotFlying, ref DTFSIfNotFlying, ref DTFPIfNotFlying, ref DRFIfNotFlying, ref DRFSIfNotFlying, ref DRFPIfNotFlying);
				   break;
			   case (BLBehaviourLibraryPets.ContextType)BLBehaviourLibraryPets.DecoratorType.IfFlying:
				   ReflectDecoratorForward(methodInfo, parameterInfos, ref DIFIfFlying, ref DIFSIfFlying, ref DTFIfFlying, ref DTFSIfFlying, ref DTFPIfFlying, ref DRFIfFlying, ref DRFSIfFlying, ref DRFPIfFlying);
				   break;
			}
		}
	}
	

	 // global reset methods
	private void Reset0(IAgent agent, Tree sender, object data) { init0 = false; rst0 = true; }
	/// <summary>
	/// Init-flag nodes go back to not initialised with rst set, the same values their fields start
	/// with.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data) { init1 = false; rst1 = true; }
	/// <summary>
	/// Node 2 keeps an index instead of an init flag, so its reset sets rst and returns idx2 to 0;
	/// Reset12 does the same for idx12.
	/// </summary>
	private void Reset2(IAgent agent, Tree sender, object data) { rst2 = true; idx2 = 0; }
	private void Reset3(IAgent agent, Tree sender, object data) { init3 = false; rst3 = true; }
	private void Reset4(IAgent agent, Tree sender, object data) { init4 = false; rst4 = true; }
	private void Reset5(IAgent agent, Tree sender, object data) { init5 = false; rst5 = true; }
	private void Reset6(IAgent agent, Tree sender, object data) { init6 = false; rst6 = true; }
	private void Reset7(IAgent agent, Tree sender, object data) { init7 = false; rst7 = true; }
	private void Reset8(IAgent agent, Tree sender, object data) { init8 = false; rst8 = true; }
	private void Reset9(IAgent agent, Tree sender, object data) { init9 = false; rst9 = true; }
	private void Reset10(IAgent agent, Tree sender, object data) { init10 = false; rst10 = true; }
	private void Reset11(IAgent agent, Tree sender, object data) { init11 = false; rst11 = true; }
	private void Reset12(IAgent agent, Tree sender, object data) { rst12 = true; idx12 = 0; }
}
