/*
 * Provides agent components with a fixed set of reset hooks that the behaviour trees call by name.
 * A subclass must supply Tick, Reset and SelectTopPriority. Every Reset...Action and
 * Reset...Decorator method is virtual with an empty body, so a subclass overrides only the hooks
 * it needs and the rest do nothing. BTBehaviourLibraryC0T0 and BTBehaviourLibraryC0T1 find these
 * hooks through reflection in ReflectForwards. They call each hook with an argument array ordered
 * sender, string, float, agent, data, which is why every hook shares that exact parameter list.
 */
using UnityEngine;
using Behave.Runtime;

/// <summary>
/// ReflectForwards looks the hooks up on the runtime type of the object it is given, so overrides
/// in a subclass are the methods that get found and invoked.
/// </summary>
public abstract class BABehaviourLibrary_BehaviourImpl : MonoBehaviour, IAgent {
	/// <summary>
	/// Abstract, so every concrete agent must return a BehaveResult for each tick; there is no
	/// default result.
	/// </summary>
	public abstract BehaveResult Tick(Tree sender, bool init);
	public abstract void Reset(Tree sender);
	/// <summary>
	/// With params, a caller may pass no ids at all, and ids is then a zero-length array, so an
	/// implementation must cope with that case.
	/// </summary>
	public abstract int SelectTopPriority(Tree sender, params int[] ids);

	/// <summary>
	/// Each hook takes (Tree, string, float, IAgent, object) in this order because ReflectForwards
	/// builds the argument array {t, s, f, a, d}. Reordering or retyping a parameter makes
	/// MethodInfo.Invoke throw when the reset runs, not when the hook is looked up. The plain reset
	/// form passes an empty string and 0.0f.
	/// </summary>
	public virtual void ResetStartAnimationAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetWalkRandomDirAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetWaitAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetStopAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	/// <summary>
	/// ResetSeekTargetAction and ResetAttackAction are looked up only by BTBehaviourLibraryC0T1,
	/// and ResetWalkRandomDirAction only by BTBehaviourLibraryC0T0. Both trees look up
	/// ResetStartAnimationAction, ResetWaitAction and ResetStopAction.
	/// </summary>
	public virtual void ResetSeekTargetAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetAttackAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetEvadeTargetAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetDestroyAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetNotifyDeathAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetAdjustExperienceAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetDieEffectAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	/// <summary>
	/// Lookup is by name alone, so declaring a second method under any of these names in a subclass
	/// makes Type.GetMethod throw AmbiguousMatchException during ReflectForwards.
	/// </summary>
	public virtual void ResetSendMessageAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetStartAnimationOnceAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetRandomRotateAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetSpawnChildAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetJumpTowardTargetAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetDragonSeekTargetAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetJumpAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetFlyRandomDirHorisontalAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetSeekPlayerAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetDragonSeekPlayerAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetPetExperienceAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetPetLoseExperienceAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetFacePlayerAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	/// <summary>
	/// ResetDurationDecorator is the only decorator hook that
	/// BTBehaviourLibraryC0T0.ReflectForwards looks up, and BTBehaviourLibraryC0T1 looks up none of
	/// the decorator hooks.
	/// </summary>
	public virtual void ResetDurationDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetWhileAliveDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetWhileTargetNotInRangeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetWhileTargetInRangeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetWhileHealthDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetWhileNotHealthDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetWhileNotCreativeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetWhileTargetIsPlayerDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetWhileTargetNotPlayerDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetWhileNotAngryDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetIfCanAttackDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetWhilePlayerInRangeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetWhilePlayerNotInRangeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetIfMobHighDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetIfTargetHighDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetIfPlayerHighDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
	public virtual void ResetWhileNotHitDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data) {}
}
