/*
 * Recreates an empty file at a fixed path, creating its folder first if needed, prints the file's
 * creation, access and write times, then marks it hidden.
 */
using System;
using System.IO;

namespace FileTest
{
    public class FileTest
    {
        public static void Main()
        {
            // 定义文件路径
            string filePath = @"c:\temp\MyTest.txt";

            // 如果文件夹不存在，则创建这个文件夹
            if (!Directory.Exists(Path.GetDirectoryName(filePath)))
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));

            // 如果文件已经存在，则删除这个文件，并且重新创建一个新文件
            if (File.Exists(filePath))
                File.Delete(filePath);
            // File.Create returns an open FileStream, so it is closed at once to keep the file
            // from being held open for the rest of the run.
            File.Create(filePath).Close();

            // 对文件进行简单读取操作
            Console.WriteLine("****************读取文件属性*********************");
            Console.WriteLine("文件名: {0}", filePath);
            Console.WriteLine("文件被创建时间: {0}", File.GetCreationTime(filePath).ToString());
            Console.WriteLine("文件最后一次被访问时间: {0}", File.GetLastAccessTime(filePath).ToString());
            Console.WriteLine("文件最后一次被修改时间: {0}", File.GetLastWriteTime(filePath).ToString());

            // 设置文件为隐藏文件
            Console.WriteLine("\n****************设置文件属性*********************");
            // OR-ing with the current attributes adds Hidden while keeping any flags already set,
            // rather than replacing them.
            File.SetAttributes(filePath, File.GetAttributes(filePath) | FileAttributes.Hidden);
            Console.WriteLine("文件 {0} 被设置为隐藏文件。", filePath);
        }
    }
}
