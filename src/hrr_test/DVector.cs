namespace hrr_test
{
	/// <summary>
	/// Each part holds length / 8 rounded up, so the vector holds at least length values. Add never
	/// grows it: for length 20 each part holds 3, for 24 slots in total, and a 25th value throws.
	/// </summary>
	public class DVector
	{
		// A quick-n-dirty workaround to C#'s inability to do proper resizing memory operations like realloc())
		// Divides a single [length]-length vector into eight [length/8]-length sub-vectors.
		// Methods try to look very much like C#'s lists as much as possible, with Add(), Count,
		// and indexing all working in expected ways.
		private int LENGTH, EIGHTH;
		private double[] l1, l2, l3, l4, l5, l6, l7, l8;
		private int INDEX = 0;

		public DVector(int length)
		{ 
			LENGTH = length;
			EIGHTH = (length + 7) / 8;
			l1 = new double[EIGHTH]; 
			l2 = new double[EIGHTH];
			l3 = new double[EIGHTH];
			l4 = new double[EIGHTH];
			l5 = new double[EIGHTH];
			l6 = new double[EIGHTH];
			l7 = new double[EIGHTH];
			l8 = new double[EIGHTH];
		}

		public int Count { get { return INDEX; } }
		public void Add( double toAdd )
		{
			this[INDEX] = toAdd;
			INDEX++;
		}
		public void AddRange( DVector toAdd )
		{
			for (int i=0; i<toAdd.Count; i++)
			{
				Add( toAdd[i] );
			}
		}

		public double this[int index]
		{
			get
			{
				// For EIGHTH 1000, index 2500 maps to l3[500]. An index past the eighth block throws.
				int whichSubArray = index / EIGHTH;
				switch (whichSubArray)
				{
					case 0:
						return l1[index % EIGHTH];
					case 1:
						return l2[index % EIGHTH];
					case 2:
						return l3[index % EIGHTH];
					case 3:
						return l4[index % EIGHTH];
					case 4:
						return l5[index % EIGHTH];
					case 5:
						return l6[index % EIGHTH];
					case 6:
						return l7[index % EIGHTH];
					case 7:
						return l8[index % EIGHTH];
					default:
						throw new System.ArgumentOutOfRangeException("index");
				}
			}
			set
			{
				int whichSubArray = index / EIGHTH;
				switch (whichSubArray)
				{
					case 0:
						l1[index % EIGHTH] = value;
						break;
					case 1:
						l2[index % EIGHTH] = value;
						break;
					case 2:
						l3[index % EIGHTH] = value;
						break;
					case 3:
						l4[index % EIGHTH] = value;
						break;
					case 4:
						l5[index % EIGHTH] = value;
						break;
					case 5:
						l6[index % EIGHTH] = value;
						break;
					case 6:
						l7[index % EIGHTH] = value;
						break;
					case 7:
						l8[index % EIGHTH] = value;
						break;
					default:
						throw new System.ArgumentOutOfRangeException("index");
				}
			}
		}
	}
}
