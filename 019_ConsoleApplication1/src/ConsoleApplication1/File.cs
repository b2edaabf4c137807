/*
 * A class stores a file name behind a property, and the entry point creates one, sets
 * "myfile.txt", then reads the name back.
 */
using System.IO;

namespace ConsoleApplication1
{
    public class File
    {
        private string filename;
        public string Filename {
            get { return filename; }
            set
            {
                // Assigns only when the value differs, so repeating the current name leaves the
                // field untouched.
                if (filename != value) filename = value;
            }
        }
        public File() { }
    }
    public class Test
    {
        public static void Main()
        {
            File theFile = new File();
            theFile.Filename = "myfile.txt";
            string currentversion = theFile.Filename;
        }
    }
}
