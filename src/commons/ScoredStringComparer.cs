using System.Collections.Generic;

namespace commons {
	/// <summary>
	/// A Comparer implementation for comparing ScoredString objects.
	/// </summary>
	public class ScoredStringComparer : IComparer<ScoredString> {
		
		// Compare function satisfying the IComparer interface.
		int IComparer<ScoredString>.Compare (ScoredString x, ScoredString y) {
			// Sorts by sortBy in descending order, so higher scores come first; equal scores
			// compare as 0 and keep no guaranteed relative order.
			if (x.sortBy == y.sortBy) return 0;
			else if (x.sortBy > y.sortBy) return -1;
			else return 1;
		}
	}
}
