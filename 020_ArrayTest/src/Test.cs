/*
 * Passes int arrays to a params method, which prints each array's length and values.
 */
using System;

namespace ArrayTest
{
	class Test
	{
		static void F(params int[] args)
		{
			Console.WriteLine("Array contains {0} elements：", args.Length);
			foreach (int i in args)
				Console.Write(" {0}", i);
			Console.WriteLine();
		}
		
		public static void Main()
		{
			int[] args = { 1, 2, 3 };
			F(args);
			
			args = new int[4];
			args[0] = 10;
			args[1] = 20;
			args[2] = 30;
			args[3] = 40;
			F(args);
			
			// With no arguments, args is an empty array, so it prints zero elements.
			F();
		}
	}
}
