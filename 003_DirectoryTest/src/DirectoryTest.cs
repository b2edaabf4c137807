/*
 * Ensures a source directory exists, clears any existing target directory, moves the source to the
 * target, then prints the target's creation, last-access and last-write times. Any exception from
 * these steps is caught and printed.
 */
using System;
using System.IO;

namespace DirectoryTest
{
	/// <summary>
	/// DirectoryTest类进行.NET中Directory类常用方法的测试
	/// 
	/// 此类为.NET教程测试代码示例类
	/// </summary>
	class DirectoryTest 
	{
		/// <summary>
		/// DirectoryTest类的Main方法演示目录的创建、删除、移动和时间查询
		/// </summary>
		public static void Main()
		{
			String directoryPath ="c:\\SourceDir";  //被复制目录路径
			//设置目标文件夹路径
			String targetPath ="c:\\TargetDir";  //目标目录路径

			// One try block covers every step, so the first failure skips the rest and only its
			// message is printed.
			try
			{
				//若被复制目录不存在，则创建之
				if(! Directory.Exists(directoryPath))
					Directory.CreateDirectory(directoryPath);
				// Directory.Move throws if the destination already exists, so the target is
				// removed first, with true deleting its contents too.
				if(Directory.Exists(targetPath))
					//若目标目录已经存在，则删除目标目录
					Directory.Delete(targetPath,true);
				//将sourcepath中所有文件剪贴到targetpath
				Directory.Move(directoryPath,targetPath);
				//输出目录移动的信息
				Console.WriteLine("目录 {0} 被移动到目录 {1} 。", directoryPath, targetPath); 
				//输出目录被创建的时间
				Console.WriteLine("目录 {0} 被创建的时间是 ：{1}", targetPath,Directory.GetCreationTime(targetPath));    
				//输出目录最后被访问的时间
				Console.WriteLine("目录 {0} 最后被访问的时间是 ：{1}", targetPath,Directory.GetLastAccessTime(targetPath));   
				//输出目录最后被修改的时间
				Console.WriteLine("目录 {0} 最后被修改的时间是 ：{1}", targetPath,Directory.GetLastWriteTime(targetPath));   
			}
			catch(Exception e)
			{
				//如果操作失败，返回失败错误信息
				Console.WriteLine("操作失败: {0}",e.ToString());
			}
			finally  {}
		}
	}
}
