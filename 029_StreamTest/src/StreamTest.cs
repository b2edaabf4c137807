/*
 * Deletes any existing file at a fixed path, writes five text lines to it, then reads them back
 * and prints each to the console; any exception is printed instead.
 */
using System;
using System.IO;

namespace StreamTest
{
    public class StreamTest
    {
        public static void Main(string[] args)
        {
            String filepath = @"c:\temp\MyTest.txt";
            try
            {
                //file
                if (File.Exists(filepath)) File.Delete(filepath);
                // Closing this writer before the reader opens flushes the text and frees the file.
                using (StreamWriter sw = new StreamWriter(filepath))
                {
                    sw.WriteLine("  静夜思   ");
                    sw.WriteLine("窗前明月光，");
                    sw.WriteLine("疑似地上霜。");
                    sw.WriteLine("举头望明月，");
                    sw.WriteLine("低头思故乡。");
                }
                using (StreamReader sr = new StreamReader(filepath))
                {
                    // Peek returns -1 at end of stream, ending the loop after the last line.
                    while (sr.Peek() >= 0)
                        Console.WriteLine(sr.ReadLine());
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("处理操作失败: {0}", ex.ToString());
            }
        }
    }
}
