/*
 * AssertFailed only prints a marker line; it doesn't throw or halt.
 */
using System;

namespace hrr_test
{
	public static class SanityCheck
	{
		public static void AssertFailed()
		{
			Console.WriteLine("break;");
		}
	}
}
