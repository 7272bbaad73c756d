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
			_graph = graph;
			capacity = graph.Size;
			_arr = new PathNodeHelper[capacity];
		}

		public void Reset()
		{
			for (int i = 0; i < count; i++)
				_arr[i].heapIndex = -1;
			count = 0;
		}

		public int Size
		{
			get
			{
				return count;
			}
		}

		// Moves the entry at i down until neither child has a smaller key.
		private void SiftDown(int i)
		{
			while (true)
			{
				int smallest = i, left = 2 * i + 1, right = left + 1;
				if (left < count && _arr[left].key < _arr[smallest].key) smallest = left;
				if (right < count && _arr[right].key < _arr[smallest].key) smallest = right;
				if (smallest == i)
					return;
				Swap(smallest);
				i = smallest;
			}
		}

		// Swaps the entry at i with its parent.
		private void Swap(int i)
		{
			int parent = (i - 1) / 2;
			PathNodeHelper h = _arr[i];
			_arr[i] = _arr[parent];
			_arr[parent] = h;
			_arr[i].heapIndex = i;
			_arr[parent].heapIndex = parent;
		}

		public void Add(PathNodeHelper helper)
		{
			if (helper.heapIndex >= 0)
			{
				Fix(helper.heapIndex);
				return;
			}
			helper.heapIndex = count;
			_arr[count++] = helper;
			Fix(helper.heapIndex);
		}

		public void Fix(int index)
		{
			while (index > 0 && _arr[index].key < _arr[(index - 1) / 2].key)
			{
				Swap(index);
				index = (index - 1) / 2;
			}
			SiftDown(index);
		}

		/// <summary>
		/// The entry with the smallest key, or null when the heap is empty.
		/// </summary>
		public PathNodeHelper Top
		{
			get
			{
				return count > 0 ? _arr[0] : null;
			}
		}

		public void Remove(PathNodeHelper helper)
		{
			int index = helper.heapIndex;
			if (index < 0)
				return;
			helper.heapIndex = -1;
			_arr[index] = _arr[--count];
			_arr[count] = null;
			if (index < count)
			{
				_arr[index].heapIndex = index;
				Fix(index);
			}
		}
	}
}
