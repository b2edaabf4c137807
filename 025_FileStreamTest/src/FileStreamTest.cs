using System;
using System.IO;

namespace FileStreamTest 
{
	public class FileStreamTest 
	{
		public static void Main(string[] args) 
		{
			//创建一个 FileInfo 对象和 FileStream，先创建一个FileInfo对象
			FileInfo inputFile = new FileInfo(@"c:\csc.dat");
			//然后依据建立的文件来建立FileStream 对象
			FileStream fStr=inputFile.Create();

			//向文件写入从1到 100的整数， 先建立100个Byte的数组。
			int len = 100;
			Byte[] ByteArray = new byte[len];
			//定义1到100的数， 要用一个临时变量把数据类型转换成Byte类型
			//这是因为在文件中只能存储Byte类型的数据类型 
			int i;
			for(i = 0; i < 100; i++) 
			{     
				// The value is i+1, so the file holds 1 to 100, and every one fits in a byte
				// without wrapping.
				ByteArray[i] = (Byte)(i+1); 
			} 
			//这里开始写文件 写文件要使用 FileStream 对象的 Write 方法
			//第一个参数是ByteArray 表示要写的内容， 第二个参数是数组中开始的位置，
			//最后一个参数是写入的字节数
			//为了保证数据完整， fStr.Flush方法告诉系统马上执行保存命令， 不作
			//任何暂停和延迟， 最好在写完所有数据之后，都关闭文件。执行fStr.Close方法
			fStr.Write(ByteArray, 0, len);
			// Flush before Close, so all 100 bytes are on disk before the file is reopened for
			// reading.
			fStr.Flush();
			fStr.Close();

			//读取文件 ，读取文件 必须再写一个专门读取文件的语句。 
			//再建立一个FileStream对象； 
			//然后再定义一个Byte型的数组保存读取回的数据，
			//还要定义一个整数类型的变量看看读了多少字节
			fStr = inputFile.OpenRead();
			Byte[] outputByteArray = new byte[len];
			// Read may return fewer bytes than requested; readInt holds the real count, yet the
			// print loop still reads all 100 slots, and any unread slot stays 0.
			int readInt = fStr.Read(outputByteArray, 0, len);

			//输出结果，一共输出几个数据和刚才输入的1 到 100 数据是一样的
			for (int j = 0; j < 100; j++) 
			{
				// A newline comes after every fifth value (j = 4, 9, …), giving 20 rows of five.
				if((j+1)%5!=0)
				{
					System.Console.Write(outputByteArray[j]+"\t");
				}
				else
				{
					System.Console.Write(outputByteArray[j]+"\n");
				}
			}
			System.Console.WriteLine("\n共有 {0} 个字节的数据从文件中被读出。", readInt.ToString());
			fStr.Close();
		}
	}
}
