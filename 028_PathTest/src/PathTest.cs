/*
 * Runs a console demo of the Path class: it prints the name parts of one file path, swaps its
 * extension, then joins a directory with two relative names.
 */
using System;
using System.IO;
namespace PathTest {
    /// <summary>
    /// 完成一些关于路径操作的实例：演示如何使用Path类
    /// </summary>
    class PathTest {
        /// <summary>
        /// 主方法
        /// </summary>
        public static void Main() {
            //路径字符串
            string path1 = @"c:\temp\MyTest.txt";
            // With no trailing separator, Path.Combine inserts the platform's separator before the
            // second name.
            string path2 = @"c:\temp";
            string path3 = "MyTest";
            // Differs from path3 only by its extension, which Combine keeps as given.
            string path4 = "MyTest.txt";
            //判断是否含有文件扩展名
            if (Path.HasExtension(path1)) {
                //提示含有文件扩展名
                Console.WriteLine("路径 {0} 中含有文件扩展名。\n", path1);

                //返回文件名并提示
                Console.WriteLine("  其文件名是：{0}", Path.GetFileNameWithoutExtension(path1));

                //返回文件扩展名并提示
                Console.WriteLine("  其文件扩展名是：{0}", Path.GetExtension(path1));

                //返回文件全名并提示
                Console.WriteLine("  其文件全名是：{0}", Path.GetFileName(path1));

                //返回目录字符串并提示
                Console.WriteLine("  其目录名是：{0}", Path.GetDirectoryName(path1));

                //更改路径中的文件扩展名
                string newPath1 = Path.ChangeExtension(path1, ".doc");
                // ChangeExtension returns a new string and leaves path1 unchanged, so this prints
                // .doc.
                Console.WriteLine("  更改后的文件扩展名是：{0}", Path.GetExtension(newPath1));
            }

            //合并两个路径
            Console.WriteLine("\n路径 {0} 和路径 {1}合并后，新的路径为 {2}。", path2, path3, Path.Combine(path2, path3));
            Console.WriteLine("路径 {0} 和路径 {1}合并后，新的路径为 {2}。", path2, path4, Path.Combine(path2, path4));

        }
    }
}
