using System;
using System.IO;

namespace DirectoryInfoTest
{
    class DirectoryInfoTest
    {
        public static void Main()
        {
            // 实例化对象引用一个路径，这里不真正创建目录
            DirectoryInfo parent = new DirectoryInfo(@"c:\temp");
            // Exists is read from the path when first accessed, so Create only runs when the
            // folder is missing. Only a folder that this run created is deleted at the end.
            bool created = !parent.Exists;
            if (created)
            {
                // 目录不存在时创建
                parent.Create();
                Console.WriteLine("创建了目录: {0}", parent.FullName);
            }
            // 创建新的子目录子目录1
            DirectoryInfo dir1 = null;
            try
            {
                dir1 = parent.CreateSubdirectory("子目录1");
                Console.WriteLine("创建了目录: {0}", dir1.FullName);
            }
            catch (IOException)
            {
                Console.WriteLine("子目录1创建失败！");
                return;
            }
            // 在子目录1下创建子目录子目录2
            DirectoryInfo dir2 = null;
            try
            {
                dir2 = dir1.CreateSubdirectory("子目录2");
                Console.WriteLine("创建了目录: {0}", dir2.FullName);
            }
            catch (IOException)
            {
                Console.WriteLine("子目录2创建失败！");
                return;
            }
            // 通过目录temp在子目录1下创建子目录子目录3
            DirectoryInfo dir3 = null;
            try
            {
                // A relative path with a separator creates 子目录3 inside 子目录1, so the result matches
                // calling CreateSubdirectory on dir1.
                dir3 = parent.CreateSubdirectory(@"子目录1\子目录3");
                Console.WriteLine("创建了目录: {0}", dir3.FullName);
            }
            catch (IOException)
            {
                Console.WriteLine("子目录3创建失败！");
                return;
            }
            DirectoryInfo[] subdir = null;
            try
            {
                // 获取temp目录下的所有子目录
                subdir = parent.GetDirectories();
            }
            catch (DirectoryNotFoundException)
            {
                // 目录不存在是错误的
                Console.WriteLine("目录不存在错误");
                return;
            }
            // Only the top-level subfolders are listed, and only those this run created are deleted,
            // so 子目录2 and 子目录3 go away with 子目录1 through the recursive delete and anything
            // that was already there stays.
            foreach (DirectoryInfo dir in subdir)
            {
                if (dir.FullName != dir1.FullName && dir.FullName != dir3.FullName)
                    continue;
                // 删除目录下的所有子目录和文件（同样传true），false是不删除子目录或文件
                dir.Delete(true);
                Console.WriteLine("删除了目录: {0} （包含其中所有文件和子目录）", dir.FullName);
            }
            // Non-recursive delete of a folder this run created, which the loop above has emptied;
            // a folder that was already there is kept with what it holds.
            if (created)
            {
                parent.Delete(false);
                Console.WriteLine("删除了目录: {0}", parent.FullName);
            }
        }
    }
}
