namespace RAIN.Path
{
	/// <summary>
	/// Search state of one graph node, kept in a PathGraphPriorityHeap: the node, its key and its place in the heap.
	/// </summary>
	public class PathNodeHelper
	{
		public int nodeIndex;
		public float key;
		public int heapIndex = -1;
	}
}
