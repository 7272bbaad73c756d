using System.IO;

namespace RAIN.Path
{
	/// <summary>
	/// A node of a PathGraph; derived nodes write their own data when the graph is saved.
	/// </summary>
	public class PathNode
	{
		public virtual void Save(BinaryWriter writer)
		{
		}
	}
}
