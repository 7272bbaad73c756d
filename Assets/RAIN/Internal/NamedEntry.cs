/*
 * Holds a name and a value as two private strings.
 */
#pragma warning disable 1591
namespace RAIN.Internal
{
	internal class NamedEntry
	{
		private string _name;
		private string _value;
	}
}
#pragma warning restore 1591
