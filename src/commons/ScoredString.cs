/*
 * Pairs a string key with a double score for ranking output. PrintTop writes the first numToPrint
 * entries tab-separated with five decimals, then a separator line. ScoredIntComparer orders
 * ScoredInt values by descending sortBy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace commons
{
	public class ScoredString
	{
		public string key;
		public double sortBy;
		public ScoredString( string key, double sortBy )
		{
			this.key = key;
			this.sortBy = sortBy;
		}

		public static void PrintTop( List<ScoredString> rankings, int numToPrint )
		{
			// Entries are printed in the list's existing order, not sorted here. Take stops early
			// on shorter lists, so numToPrint 10 on 3 entries prints 3.
			IEnumerable<ScoredString> queryTopNumRankings = rankings.Take( numToPrint );
			foreach (ScoredString ss in queryTopNumRankings)
			{
				Console.WriteLine( ss.key + "\t" + ss.sortBy.ToString( "0.00000" ) );
			}
			Console.WriteLine( "-----" );
		}
	}

	public class ScoredIntComparer : IComparer<ScoredInt>
	{
		int IComparer<ScoredInt>.Compare(ScoredInt x, ScoredInt y)
		{
			if (x.sortBy == y.sortBy) return 0;
			if (x.sortBy > y.sortBy) return -1;  // Flipped on purpose; highest x.sortBy value should come first
			return 1;
		}
	}
}
