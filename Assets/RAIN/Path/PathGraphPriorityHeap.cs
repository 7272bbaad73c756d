/*
 * A binary min-heap of search helpers ordered by key, each helper held at most once. Every
 * helper's heapIndex records its slot, or -1 when it is not held. That lets Add reposition an
 * entry whose key changed and Remove delete one without searching.
 */
namespace RAIN.Path
{
	public class PathGraphPriorityHeap
	{
		PathGraph _graph;
		PathNodeHelper[] _heap;
		int count;
		int capacity;

		public PathGraphPriorityHeap(PathGraph graph)
		{
			_graph = graph;
			// One slot per graph node, fixed at construction.
			capacity = graph.Size;
			_heap = new PathNodeHelper[capacity];
		}

		public void Reset()
		{
			for (int i = 0; i < count; i++)
				_heap[i].heapIndex = -1;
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
				if (left < count && _heap[left].key < _heap[smallest].key) smallest = left;
				if (right < count && _heap[right].key < _heap[smallest].key) smallest = right;
				if (smallest == i)
					return;
				Swap(smallest);
				i = smallest;
			}
		}

		// Swaps the entry at i with its parent.
		private void Swap(int i)
		{
			// The parent of slot i is (i - 1) / 2 and its children are 2i + 1 and 2i + 2; e.g.
			// slot 4's parent is 1.
			int parent = (i - 1) / 2;
			PathNodeHelper h = _heap[i];
			_heap[i] = _heap[parent];
			_heap[parent] = h;
			_heap[i].heapIndex = i;
			_heap[parent].heapIndex = parent;
		}

		public void Add(PathNodeHelper helper)
		{
			// Already held: its key may have changed, so it is moved within the heap instead of
			// being added twice.
			if (helper.heapIndex >= 0)
			{
				Fix(helper.heapIndex);
				return;
			}
			helper.heapIndex = count;
			_heap[count++] = helper;
			Fix(helper.heapIndex);
		}

		public void Fix(int index)
		{
			// Sifts up while smaller than its parent, then down, so a key that rose and a key that
			// fell both end in place.
			while (index > 0 && _heap[index].key < _heap[(index - 1) / 2].key)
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
				return count > 0 ? _heap[0] : null;
			}
		}

		public void Remove(PathNodeHelper helper)
		{
			int index = helper.heapIndex;
			if (index < 0)
				return;
			helper.heapIndex = -1;
			// The last entry fills the freed slot and is then fixed, since it may belong above or
			// below there.
			_heap[index] = _heap[--count];
			_heap[count] = null;
			// index equal to count means the removed entry was the last one and nothing moved.
			if (index < count)
			{
				_heap[index].heapIndex = index;
				Fix(index);
			}
		}
	}
}
