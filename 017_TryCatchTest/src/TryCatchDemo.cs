/*
 * Prints an array's three strings, then reads one slot past its end, so the catch block reports
 * the exception instead of crashing.
 */
using System;

namespace TryCatchTest
{
	class TryCatchDemo
	{/// <summary>
	/// 应用程序的主入口点。
	/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			try
			{   
				int index=0;
				string[] arr;
				string[] arrTemp=new string[3]; //声明了数组的长度
				arrTemp[0]="Hello world !";
				arrTemp[1]="No,I mean it !";
				arrTemp[2]="HELLO WORLD!";
				arr=arrTemp; 
				//以上的操作非常重要，因为对数组进行索引器操作时最容易出现异常，
				//IndexOutOfRangeException，
				//所以我们需要捕获异常，从而进行一些处理，防止出错。
				for(;index<4;index++)
					Console.WriteLine(arr[index]);
			}
			catch
			{
				// Runs when index reaches 3; the three strings printed before then stay on screen.
				Console.WriteLine("异常发生，catch子句捕获了这个异常，并进行了处理，程序继续运行。");
			}
		}
	}
}
