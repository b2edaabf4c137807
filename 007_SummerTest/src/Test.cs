/*
 * Main averages a fresh Summer whose counts are zero, so DoAverage throws and Main prints the
 * exception.
 */
using System;
namespace SummerTest
{
	public class Summer
	{
		int sum = 0;
		int count = 0;
		float average;
	
		public void	DoAverage()
		{
			try
			{
				// Integer division: a zero count throws instead of giving infinity.
				average = sum/count;
			}

			catch (DivideByZeroException z)
			{
				throw z;
			}
		}
	}
	class Test
	{
		public static void Main(string[] args)
		{
			Summer obj = new Summer();
			try
			{
				obj.DoAverage();
			}

			catch (Exception z)
			{
				Console.WriteLine("Exception {0}", z);
			}
		}
	}
}
