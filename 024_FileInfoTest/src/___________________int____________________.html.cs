/*
 * Copies the file named by the first argument to the path in the second without overwriting, and
 * prints a message for missing arguments, a missing source, an existing target, any other failure,
 * or success.
 */
namespace FileInfoTest
{
    using System;
    using System.IO;

    public class CopyFile
    {
        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("命令的正确格式是: 命令名  源文件名 目标文件名 。");
                return;
            }
            string sourceName = args[0];
            string destName = args[1];
            try
            {
                FileInfo sourceFile = new FileInfo(sourceName);
                // Passing false makes CopyTo throw IOException rather than overwrite an existing
                // target.
                sourceFile.CopyTo(destName, false);

            }
            catch (FileNotFoundException)
            {
                Console.WriteLine("源文件 {0} 不存在", sourceName);
                return;
            }
            catch (IOException) when (File.Exists(destName))
            {
                // The filter sends only IOExceptions where the target exists here; other
                // IOExceptions fall through to the general handler.
                Console.WriteLine("目标文件 {0} 已经存在", destName);
                return;
            }
            catch (Exception)
            {
                Console.WriteLine("文件复制失败!");
                return;
            }
            Console.WriteLine("文件复制成功! ");
        }
    }
}
