/*
 * A list of counts whose length is fixed at MaxSum when it is built, with every entry starting at
 * 1. Maximize resets the list to one stepping pattern, and AddRow and ReduceRow each change a
 * single entry by one and return its index, or -1 when none applies. LongEnough checks how far the
 * last non-zero entry reaches. All of these methods index up to MaxSum or Count and never add or
 * remove entries, so the length set here stays unchanged.
 */
namespace QuareTix.PVexpress.Deklarationen
{
    class GruppenZahl : System.Collections.Generic.List<int>
    {
        int maxSum;
		
		/// <summary>
		/// For example, 3 gives [1,1,1], so Count equals MaxSum from here on.
		/// </summary>
		public GruppenZahl(int aMaxSum)
        {
            MaxSum = aMaxSum;
            for (int i = 0; i < MaxSum; i++)
            {
                Add(1);
            }
			
        }

        public int MaxSum
        {
            get
            {
                return maxSum;
            }
            set
            {
                maxSum = value;
            }
        }

        public void Maximize()
        {
            for (int i = 0;  i < MaxSum; i++)
            {
                this[i] = 0;
            }
            // Puts the whole sum into the first entry, so MaxSum 4 gives [4,0,0,0].
            this[0] = MaxSum;
        }

        public  bool LongEnough(int MinAnzahlMPP)
        {
            bool function = false;
			
			// Scans from the end for the last non-zero entry at index i, which means i+1 entries
			// are in use. For example, [3,1,0] with MinAnzahlMPP 2 finds index 1, and 1 >= 1 gives
			// true.
			for (int i = Count - 1; i >= 0; i--)
			{
			                if (this[i] != 0)
                {
                    function = i >= MinAnzahlMPP - 1; //Es müssen bei jedem MPP-Tracker auch min. der
					// Anzahl der notwendigen MPP-Tracker auch Module vorhanden sein.
                    return function;
                }
				}

            // Reached only when every entry is zero or the list is empty.
            function = true;
            return function;
        }
        public  void Assign(GruppenZahl CopyReihe)
        {
            MaxSum = CopyReihe.MaxSum;
            // Copies into existing positions by index, so this list must already hold at least
            // CopyReihe.MaxSum entries.
            for (int i = 0; i < MaxSum; i++)
            {
                this[i] = CopyReihe[i];
            }
        }
        public  int AddRow()
        {
            int f = 1;
            // Raises the first entry, from index 1 on, whose value differs from the one before it.
            // For example, [2,0,0] becomes [2,1,0] and returns 1, and a list whose entries are all
            // equal returns -1.
            while (f < Count)
            {
                if (this[f] != this[f - 1])
                {
                    this[f] = this[f] + 1;
                    return f; //increase row
                }
                f = f + 1;
            }
            return -1; //no row increased
        }
        public  int ReduceRow()
        {
            // Lowers the last non-zero entry but never index 0. For example, [2,1,0] becomes
            // [2,0,0] and returns 1, and [2,0,0] returns -1.
            for (int i = Count - 1; i > 0; i += -1)
            {
                if (this[i] != 0)
                {
                    this[i] = this[i] - 1;
                    return i; //reduce row
                }
            }
            return -1; //no row reduced
        }
    }
}
