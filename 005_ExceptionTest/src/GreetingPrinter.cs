using System;

namespace ExceptionTest
{
	class GreetingPrinter
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			int i=0;
			string[] ar;
			string[] a={"Hello world !","How are you ?","Thank you !"};
			// ar refers to the same array object as a; nothing is copied.
			ar=a;

			for(;i<4;i++)
				Console.WriteLine(ar[i]);
		}
	}
}
