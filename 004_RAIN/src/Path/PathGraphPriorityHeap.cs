namespace RAIN.Path
{
	/// <summary>
	/// LPAPathFinder keeps one of these in its pq field.
	/// </summary>
	public class PathGraphPriorityHeap
	{
		PathGraph _graph;
		PathNodeHelper[] _arr;
		int count;
		int capacity;

		public PathGraphPriorityHeap(PathGraph graph)
		{
		}

		public void Reset()
		{
		}

		public int Size
		{
			get
			{
				return 0;
			}
		}

		private void Sort(int i)
		{
		}

		private void Swap(int i)
		{
		}

		public void Add(PathNodeHelper helper)
		{
		}

		public void Fix(int index)
		{
		}
	}
}
