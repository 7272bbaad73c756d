/*
 * Action that evaluates a parsed assignment expression against its action context, clamped between
 * MinValue and MaxValue, and always succeeds. SetExpression must be called before Execute, which
 * otherwise has no expression to evaluate.
 */
#pragma warning disable 1591
using UnityEngine;

using RAIN.Action;
using RAIN.Belief;
using RAIN.Core;
using System;

namespace RAIN.Primitives
{
    public class AssignVariableAction : Action.Action
    {
        AssignmentExpression assignmentExpressionOb;

        /// <summary>
        /// By default neither bound limits the result, since these are the most negative and
        /// largest floats.
        /// </summary>
        float minVal = float.MinValue;
        public float MinValue
        {
            set { minVal = value; }
        }
        float maxVal = float.MaxValue;
        public float MaxValue
        {
            set { maxVal = value; }
        }

        public void SetExpression(string expression)
        {
            assignmentExpressionOb = AssignmentExpressionParser.Parse(expression);
        }

        public override ActionResult Execute(Agent agent, float deltaTime)
        {
            assignmentExpressionOb.Evaluate(deltaTime, minVal, maxVal, actionContext, actionContext);
            return ActionResult.SUCCESS;
        }
    }
}
#pragma warning restore 1591
