/*
 * Prints three strings, then reads past the array's end; the resulting exception's handler ends
 * the loop, showing that the finally block runs on every pass.
 */
using System;

namespace TryCatchFinallyTest
{
	class ExceptionFlowDemo
	{
		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			int I=0;
			string [] str=new string [3];
			str[0]="Hello world !";
			str[1]="No,I mean it !";
			str[2]="HELLO WORLD!";

			while(I<4)
				try
				{
					try//异常有可能发生的代码位于try子句
					{
						System.Console.WriteLine(str[I]);
					}
					catch//异常一旦发生，catch子句会捕获这个异常
					{
						System.Console.WriteLine("异常发生，catch子句捕获了这个异常，并进行了处理，程序继续运行。");
						I=4;
					}
				}
				finally//无论异常是否发生，finally子句内的代码总会执行
				{
					I++;
					System.Console.WriteLine("无论异常是否发生，finally子句每次都被执行。");
				}
		}

	}
}
