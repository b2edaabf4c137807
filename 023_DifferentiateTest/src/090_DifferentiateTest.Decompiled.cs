/*
 * Contrasts hiding, where the declared variable type picks the method, with overriding, where the
 * object's runtime type does.
 */
using System;

namespace DifferentiateTest
{
	internal class BaseTracer
	{
		public void PrintPlain()
		{
			Console.WriteLine("A.F");
		}

		public virtual void PrintVirtual()
		{
			Console.WriteLine("A.G");
		}
	}

	internal class DerivedTracer : BaseTracer
	{
		public new void PrintPlain()
		{
			Console.WriteLine("B.F");
		}

		public override void PrintVirtual()
		{
			Console.WriteLine("B.G");
		}
	}

	internal class Test
	{
		private static void Main()
		{
			DerivedTracer b = new DerivedTracer();
			BaseTracer a = b;
			// Prints "A.F", since the non-virtual call binds to the declared type.
			a.PrintPlain();
			b.PrintPlain();
			// Prints "B.G" even through the base-typed reference.
			a.PrintVirtual();
			b.PrintVirtual();
		}
	}
}
