/*
 * Main calls a helper that divides by a zero-valued static field and prints the caught
 * DivideByZeroException.
 */
using System;

namespace ZeroOverTest {
	class ZeroOverTest {
		static int Zero = 0;

		static void AFunction() {
			// Dividing by a field, not a literal zero, compiles and throws at run time, so the
			// next line never prints.
			int quotient = 22 / Zero;
			Console.WriteLine ("In AFunction()");
		}

		public static void Main (string [] args)
		{
			try {
				AFunction ();
			}
			catch (DivideByZeroException ex)
			{
				Console.WriteLine ("DivideByZero {0}", ex);
			}
		}
	}
}
