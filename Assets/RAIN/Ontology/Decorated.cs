/*
 * Interface for types that hand out their Decoration arrays in two ways.
 */
#pragma warning disable 1591

using RAIN.Ontology;

namespace RAIN.Ontology
{
	public interface Decorated
	{
		Decoration[] GetDecorations();
		Decoration[] GetAllDecorations();
	}
}
#pragma warning restore 1591
