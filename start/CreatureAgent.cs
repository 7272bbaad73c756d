// The host's creature: the shortest concrete agent the behaviour trees can drive. The creature
// classes of the game are not in these parts, so this one prints each tick, handler and reset it is
// asked for, keeps them in Log, and answers from what it is told.
using System;
using System.Collections.Generic;
using Behave.Runtime;

namespace Start
{
    public class CreatureAgent : BABehaviourLibrary_BehaviourImpl
    {
        public readonly List<string> Log = new List<string>();
        /// <summary>Answers to the next ticks, in order; once used up, Answer.</summary>
        public readonly Queue<BehaveResult> Answers = new Queue<BehaveResult>();
        public BehaveResult Answer = BehaveResult.Running;

        void Say(string line)
        {
            Log.Add(line);
            Console.WriteLine("  " + name + ": " + line);
        }

        public override BehaveResult Tick(Tree sender, bool init)
        {
            BehaveResult r = Answers.Count > 0 ? Answers.Dequeue() : Answer;
            Say("Tick " + sender.Name + (init ? " (init)" : "") + " -> " + r);
            return r;
        }

        public override void Reset(Tree sender) { Say("Reset " + sender.Name); }

        public override int SelectTopPriority(Tree sender, params int[] ids)
        {
            int p = ids.Length > 0 ? ids[0] : -1;
            Say("SelectTopPriority " + string.Join(",", ids) + " -> " + p);
            return p;
        }

        // The hooks the BehaviourLibrary trees bind by name.
        public override void ResetStartAnimationAction(Tree sender, string s, float f, IAgent agent, object data) { Say("ResetStartAnimationAction"); }
        public override void ResetWalkRandomDirAction(Tree sender, string s, float f, IAgent agent, object data) { Say("ResetWalkRandomDirAction"); }
        public override void ResetWaitAction(Tree sender, string s, float f, IAgent agent, object data) { Say("ResetWaitAction"); }
        public override void ResetStopAction(Tree sender, string s, float f, IAgent agent, object data) { Say("ResetStopAction"); }
        public override void ResetSeekTargetAction(Tree sender, string s, float f, IAgent agent, object data) { Say("ResetSeekTargetAction"); }
        public override void ResetAttackAction(Tree sender, string s, float f, IAgent agent, object data) { Say("ResetAttackAction"); }
        public override void ResetDurationDecorator(Tree sender, string s, float f, IAgent agent, object data) { Say("ResetDurationDecorator"); }
    }
}
