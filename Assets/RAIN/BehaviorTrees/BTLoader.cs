/*
 * Turns behavior tree XML into a node tree. Load finds the matching root element, and LoadNode
 * builds each node element recursively through NewNode. It applies attributes to the node, or to
 * an action node's action instance, by reflection through SetMember. Element and attribute names
 * live in static fields set once by the static constructor. An unknown node type or member raises
 * XmlException, which escapes to the caller of Load.
 */
namespace RAIN.BehaviorTrees
{
	using System;
	using System.Globalization;
	using System.Reflection;
	using System.Xml;
	using RAIN.Action;
	using RAIN.Belief;
	using RAIN.GOB.GOBTree;
	using RAIN.Core;
	using UnityEngine;

	/// <summary>
	/// BTLoader is a singleton that can load a behavior tree from xml
	/// </summary>
	public static class BTLoader
	{
		/// <summary>
		/// Names the XML is read by; they are compared case-sensitively with ==.
		/// </summary>
		private static string NODE;
		private static string TYPE;
		private static string CLASS;
		private static string NAME;
		private static string ROOT;
		private static string PRE;
		private static string COUNT;
		private static string INSISTENCE;
		private static string PERSONALITYINFLUENCE;
		private static string TRAIT;
		private static string ISPOSITIVE;
		private static string EXPRESSION;
		private static string DEBUG;

		static BTLoader()
		{
			NODE = "node";
			TYPE = "type";
			CLASS = "class";
			NAME = "name";
			ROOT = "root";
			PRE = "precondition";
			COUNT = "count";
			INSISTENCE = "insistence";
			PERSONALITYINFLUENCE = "personalityinfluence";
			TRAIT = "trait";
			ISPOSITIVE = "ispositive";
			EXPRESSION = "expression";
			DEBUG = "debug";
		}

		/// <summary>
		/// Builds the tree under the ROOT element named rootName (the first one when rootName is empty):
		/// each NODE element makes the node its TYPE names, its NODE elements become its children, and an
		/// attribute with no name of its own sets the field or property of that name on the node, or on
		/// the action that CLASS makes.  Returns null when there is no such root.
		/// </summary>
		public static BTNode Load(string xml, string rootName)
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml(xml);
			// GetElementsByTagName finds root elements at any depth, in document order.
			foreach (XmlElement root in document.GetElementsByTagName(ROOT))
			{
				// A null or empty rootName accepts the first root; otherwise the name attribute
				// must match exactly.
				if (!string.IsNullOrEmpty(rootName) && root.GetAttribute(NAME) != rootName) continue;
				foreach (XmlNode element in root.ChildNodes)
				{
					// Only the first node element directly under a root is built; a root without
					// one falls through to the next matching root.
					if (element.Name == NODE) return LoadNode((XmlElement)element);
				}
			}
			return null;
		}

		private static BTNode LoadNode(XmlElement element)
		{
			// The type attribute picks the node class; a value matching no NODETYPE throws
			// XmlException from NewNode.
			BTNode node = NewNode(element.GetAttribute(TYPE), element.GetAttribute(NAME));
			// The class attribute creates the action instance first, so the attributes that follow
			// can be set on it.
			if (element.HasAttribute(CLASS)) ((BTActionNode)node).SetAction(element.GetAttribute(CLASS));
			// Attributes other than precondition and debug go to an action node's action instance
			// and otherwise to the node itself. When SetAction found no class, target is null and
			// every remaining attribute, precondition and debug included, is skipped.
			object target = node is BTActionNode ? ((BTActionNode)node).actionInstance : node;
			foreach (XmlAttribute attribute in element.Attributes)
			{
				string name = attribute.Name, value = attribute.Value;
				// type, name and class were already used to create the node and action, so they
				// are not set again as members.
				if (name == TYPE || name == NAME || name == CLASS || target == null) continue;
				else if (name == PRE) node.precondition = ConditionalExpressionParser.Parse(value);
				else if (name == DEBUG) node.debug = bool.Parse(value);
				else if (name == EXPRESSION || name == COUNT) target.GetType().GetMethod("SetExpression").Invoke(target, new object[] { value });
				else SetMember(target, name == TRAIT ? "Trait" : name == ISPOSITIVE ? "IsPositiveInfluence" : name, value);
			}
			// Children are built depth-first in document order and given to AddChild, so each node
			// type decides how to store them. A node type that keeps the base AddChild drops them.
			foreach (XmlNode child in element.ChildNodes)
			{
				if (child.Name == NODE) node.AddChild(LoadNode((XmlElement)child));
			}
			return node;
		}

		private static BTNode NewNode(string type, string name)
		{
			switch (type)
			{
				case BTActionNode.NODETYPE: return new BTActionNode(name);
				case BTConditionNode.NODETYPE: return new BTConditionNode(name);
				case BTIteratorNode.NODETYPE: return new BTIteratorNode(name);
				case BTLastStateNode.NODETYPE: return new BTLastStateNode(name);
				case BTParallelNode.NODETYPE: return new BTParallelNode(name);
				case BTRandomNode.NODETYPE: return new BTRandomNode(name);
				case BTRepeater.NODETYPE: return new BTRepeater(name);
				case BTSelectorNode.NODETYPE: return new BTSelectorNode(name);
				case BTSequencerNode.NODETYPE: return new BTSequencerNode(name);
				case BTTimerNode.NODETYPE: return new BTTimerNode(name);
				case BTYieldNode.NODETYPE: return new BTYieldNode(name);
				case GOBTreeNode.NODETYPE: return new GOBTreeNode(name);
				case GOBGoalNode.NODETYPE: return new GOBGoalNode(name);
				case GOBActionNode.NODETYPE: return new GOBActionNode(name);
				case GOBInsistenceNode.NODETYPE: return new GOBInsistenceNode(name);
				case GOBPersonalityInfluenceNode.NODETYPE: return new GOBPersonalityInfluenceNode(name);
				case GOBUtilityNode.NODETYPE: return new GOBUtilityNode(name);
			}
			throw new XmlException("Unknown behavior tree node type " + type);
		}

		private static void SetMember(object target, string name, string value)
		{
			// IgnoreCase lets an attribute such as maxvalue set MaxValue; a field of that name is
			// preferred over a property.
			const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
			FieldInfo field = target.GetType().GetField(name, flags);
			PropertyInfo property = field == null ? target.GetType().GetProperty(name, flags) : null;
			if (field == null && property == null) throw new XmlException("No member " + name + " on " + target.GetType().Name);
			Type type = field != null ? field.FieldType : property.PropertyType;
			// Enums parse by name, ignoring case. Other types convert with the invariant culture,
			// so "0.5" reads as one half on any machine locale. A value that fails to convert
			// throws out of Load.
			object converted = type.IsEnum ? Enum.Parse(type, value, true) : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
			if (field != null) field.SetValue(target, converted);
			else property.SetValue(target, converted, null);
		}
	}
}
