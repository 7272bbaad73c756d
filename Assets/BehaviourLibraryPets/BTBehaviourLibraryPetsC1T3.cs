/*
 * Wraps the C1T2 tree as a nested subtree and exposes the same callback hooks for its own set of
 * actions and decorators. The constructor builds no nodes and calls no LoadIndices. It records the
 * agent and behaviour type, creates a C1T2 with the same agent and reflectAgent, and sets itself
 * as that tree's root. Delegates registered by id or by name are kept in this class's fields and
 * are not passed on to the nested tree. Reset3 resets the nested tree.
 */
using System;
using Behave.Runtime;

public class BTBehaviourLibraryPetsC1T3 : Tree
{
	private int activeComponent;
	private int activeID;
	private float lastTickTime;
	private int lastTicked;
	private BLBehaviourLibraryPets.ContextType activeContext;
	private BLBehaviourLibraryPets.ActionType lastTickedAction;
	private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
	private bool m_Init;
	/// <summary>
	/// Eight delegate slots for each of six actions, filled per overload as in C1T2. Attack,
	/// PetExperience, EvadeTarget and SeekTarget appear here, and Wait, WalkRandomDir and stop do
	/// not.
	/// </summary>
	private TickForward AIFStop;
	private TickForwardShort AIFSStop;
	private TickForward ATFStop;
	private TickForwardShort ATFSStop;
	private TickForwardProperty ATFPStop;
	private ResetForward ARFStop;
	private ResetForwardShort ARFSStop;
	private ResetForwardProperty ARFPStop;
	private TickForward AIFStartAnimation;
	private TickForwardShort AIFSStartAnimation;
	private TickForward ATFStartAnimation;
	private TickForwardShort ATFSStartAnimation;
	private TickForwardProperty ATFPStartAnimation;
	private ResetForward ARFStartAnimation;
	private ResetForwardShort ARFSStartAnimation;
	private ResetForwardProperty ARFPStartAnimation;
	private TickForward AIFAttack;
	private TickForwardShort AIFSAttack;
	private TickForward ATFAttack;
	private TickForwardShort ATFSAttack;
	private TickForwardProperty ATFPAttack;
	private ResetForward ARFAttack;
	private ResetForwardShort ARFSAttack;
	private ResetForwardProperty ARFPAttack;
	private TickForward AIFPetExperience;
	private TickForwardShort AIFSPetExperience;
	private TickForward ATFPetExperience;
	private TickForwardShort ATFSPetExperience;
	private TickForwardProperty ATFPPetExperience;
	private ResetForward ARFPetExperience;
	private ResetForwardShort ARFSPetExperience;
	private ResetForwardProperty ARFPPetExperience;
	private TickForward AIFEvadeTarget;
	private TickForwardShort AIFSEvadeTarget;
	private TickForward ATFEvadeTarget;
	private TickForwardShort ATFSEvadeTarget;
	private TickForwardProperty ATFPEvadeTarget;
	private ResetForward ARFEvadeTarget;
	private ResetForwardShort ARFSEvadeTarget;
	private ResetForwardProperty ARFPEvadeTarget;
	private TickForward AIFSeekTarget;
	private TickForwardShort AIFSSeekTarget;
	private TickForward ATFSeekTarget;
	private TickForwardShort ATFSSeekTarget;
	private TickForwardProperty ATFPSeekTarget;
	private ResetForward ARFSeekTarget;
	private ResetForwardShort ARFSSeekTarget;
	private ResetForwardProperty ARFPSeekTarget;
	/// <summary>
	/// The IfRandom and Duration decorators are reached only through the Short and Property
	/// overloads and through ReflectForwards. The TickForward and ResetForward overloads have no
	/// decorator cases.
	/// </summary>
	private TickForward DIFIfRandom;
	private TickForwardShort DIFSIfRandom;
	private TickForward DTFIfRandom;
	private TickForwardShort DTFSIfRandom;
	private TickForwardProperty DTFPIfRandom;
	private ResetForward DRFIfRandom;
	private ResetForwardShort DRFSIfRandom;
	private ResetForwardProperty DRFPIfRandom;
	private TickForward DIFDuration;
	private TickForwardShort DIFSDuration;
	private TickForward DTFDuration;
	private TickForwardShort DTFSDuration;
	private TickForwardProperty DTFPDuration;
	private ResetForward DRFDuration;
	private ResetForwardShort DRFSDuration;
	private ResetForwardProperty DRFPDuration;
	/// <summary>
	/// Raised or cleared by Reset0 to Reset2. rst3 records that Reset3 has reset the nested tree.
	/// </summary>
	private int idx0;
	private bool rst0;
	private bool init1;
	private bool rst1;
	private bool init2;
	private bool rst2;
	/// <summary>
	/// The nested C1T2 tree, created in the constructor and reset by Reset3.
	/// </summary>
	private Tree ref3;
	private bool rst3;

	/// <summary>
	/// reflectAgent is handed straight to the nested C1T2. No reflection happens in this
	/// constructor itself.
	/// </summary>
	internal BTBehaviourLibraryPetsC1T3(IAgent agent, bool reflectAgent)
	{
		_agent = agent;
		// The nested C1T2 sets the same PetAgressive type, and its root is then set to this tree.
		_behaviour = (int)BLBehaviourLibraryPets.BehaviourType.PetAgressive;		
		(ref3 = new BTBehaviourLibraryPetsC1T2(agent, reflectAgent)).SetRoot(this);
	}
	/// <summary>
	/// The one-argument form reflects the agent; the parameterless one passes null and false down
	/// to C1T2 as well.
	/// </summary>
	internal BTBehaviourLibraryPetsC1T3(IAgent agent) : this(agent, true) { }
	internal BTBehaviourLibraryPetsC1T3() : this(null, false) { }
	public override string Name { get { return _name; } }
	public override int ActiveContext { get { return (int)activeContext; } }
	public override float Frequency { get { return _frequency; } }	
	public override bool TickInit { get { return m_Init; } }
	public override int LastTickedAction { set { lastTickedAction = (BLBehaviourLibraryPets.ActionType) value; } }
	public override int LastTickedDecorator { set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType) value; } }
	
	/// <summary>
	/// Resets only this tree's idx0 and rst0, and the nested tree keeps its state.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data) 
	{
		Reset0(agent, sender, data);
	}
	/// <summary>
	/// id, the string and the float are ignored, so the call is equivalent to Reset.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data) 
	{
		Reset0(agent, sender, data);
	}

	public override void SetInitForward(int id, TickForward init)
	{
	}
	/// <summary>
	/// Unknown ids fall to default and are ignored, and that includes the Duration and IfRandom ids
	/// in this overload.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.Stop:
			ATFStop = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			ATFStartAnimation = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.Attack:
			ATFAttack = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.PetExperience:
			ATFPetExperience = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget:
			ATFEvadeTarget = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.SeekTarget:
			ATFSeekTarget = tick;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// This overload has no decorator cases, so DRFDuration and DRFIfRandom are never written
	/// through it.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.Stop:
			ARFStop = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			ARFStartAnimation = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.Attack:
			ARFAttack = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.PetExperience:
			ARFPetExperience = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget:
			ARFEvadeTarget = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.SeekTarget:
			ARFSeekTarget = reset;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// ActionType and DecoratorType cases share one switch, so their integer values must all differ
	/// for it to compile. A later call with the same id replaces the earlier delegate, and null
	/// clears it.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.Stop:
			AIFSStop = init;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			AIFSStartAnimation = init;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.Attack:
			AIFSAttack = init;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.PetExperience:
			AIFSPetExperience = init;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget:
			AIFSEvadeTarget = init;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.SeekTarget:
			AIFSSeekTarget = init;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.Duration:
			DIFSDuration = init;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom:
			DIFSIfRandom = init;
			break;
		default:
			break;
		}
	}
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.Stop:
			ATFSStop = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			ATFSStartAnimation = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.Attack:
			ATFSAttack = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.PetExperience:
			ATFSPetExperience = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget:
			ATFSEvadeTarget = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.SeekTarget:
			ATFSSeekTarget = tick;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.Duration:
			DTFSDuration = tick;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom:
			DTFSIfRandom = tick;
			break;
		default:
			break;
		}
	}
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.Stop:
			ARFSStop = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			ARFSStartAnimation = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.Attack:
			ARFSAttack = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.PetExperience:
			ARFSPetExperience = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget:
			ARFSEvadeTarget = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.SeekTarget:
			ARFSSeekTarget = reset;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.Duration:
			DRFSDuration = reset;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom:
			DRFSIfRandom = reset;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// ReflectForwards writes the same ATFP and DTFP slots, so the later of the two calls decides
	/// which delegate stays.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.Stop:
			ATFPStop = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			ATFPStartAnimation = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.Attack:
			ATFPAttack = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.PetExperience:
			ATFPPetExperience = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget:
			ATFPEvadeTarget = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.SeekTarget:
			ATFPSeekTarget = tick;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.Duration:
			DTFPDuration = tick;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom:
			DTFPIfRandom = tick;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// Fills the ARFP and DRFP slots. No reset handler shown in this class reads them.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.Stop:
			ARFPStop = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			ARFPStartAnimation = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.Attack:
			ARFPAttack = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.PetExperience:
			ARFPPetExperience = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget:
			ARFPEvadeTarget = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.SeekTarget:
			ARFPSeekTarget = reset;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.Duration:
			DRFPDuration = reset;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom:
			DRFPIfRandom = reset;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// Binds public methods of the target's runtime type, found by exact name, as
	/// TickForwardProperty delegates bound to target. A missing name leaves its slot unchanged. A
	/// null target, an overloaded name or a signature that does not fit throws, and the lookups
	/// after it do not run.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		System.Reflection.MethodInfo mi;
			mi = target.GetType().GetMethod("Stop");
			if (mi != null) ATFPStop = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
			mi = target.GetType().GetMethod("StartAnimation");
			if (mi != null) ATFPStartAnimation = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
			mi = target.GetType().GetMethod("Attack");
			if (mi != null) ATFPAttack = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
			mi = target.GetType().GetMethod("PetExperience");
			if (mi != null) ATFPPetExperience = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
			mi = target.GetType().GetMethod("EvadeTarget");
			if (mi != null) ATFPEvadeTarget = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
			mi = target.GetType().GetMethod("SeekTarget");
			if (mi != null) ATFPSeekTarget = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
		    mi = target.GetType().GetMethod("Duration");
            if (mi != null) DTFPDuration = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
		    // IfRandom is looked up last, so an exception on any earlier name leaves it unbound.
		    mi = target.GetType().GetMethod("IfRandom");
            if (mi != null) DTFPIfRandom = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
	}
	/// <summary>
	/// Called by both public reset methods. It clears idx0 and raises rst0.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		idx0 = 0; rst0 = true;
	}
	/// <summary>
	/// Raises only init1; rst1 is left as it was.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		init1 = true;
	}
	private void Reset2(IAgent agent, Tree sender, object data)
	{
		init2 = true;
	}
	/// <summary>
	/// Raises rst3, then resets the nested C1T2 with id -1, no sender, an empty string and NaN.
	/// C1T2.ResetAgent ignores those three and runs its own Reset0, so the effect there is idx0 = 0
	/// and rst0 = true. data is passed through unchanged.
	/// </summary>
	private void Reset3(IAgent agent, Tree sender, object data)
	{
		rst3 = true;
		ref3.ResetAgent(agent, -1, null, string.Empty, float.NaN, data);
	}
}
