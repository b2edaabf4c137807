/*
 * Prints fixed integers, then two double quotients and their difference to the console.
 */
using System;

namespace CountOperationTest
{
	class CountOperationRunner
	{
		[STAThread]
		static void Main(string[] args)
		{
			Console.WriteLine(1);
			Console.WriteLine(1);
			Console.WriteLine(2);
			Console.WriteLine(1);
			Console.WriteLine(0);
			// Double literals force floating-point division, giving about 1.667 rather than
			// integer 1.
			Console.WriteLine(5.0/3.0);
			Console.WriteLine(4.0/3.0);
			Console.WriteLine(5.0/3.0 - 4.0/3.0);

		}
	}
}
