/*
 * Stores five names behind an indexer and prints them on one line, each right-aligned in a
 * ten-character column.
 */
using System;
namespace IndexStudTest
{
    class IndexStud
    {
        private string[] sname;
        public IndexStud() 
        {
            sname = new string[5] {"Smith","Rose","Mary","Robot","Hamlat"};
        }
        /// <summary>
        /// Only indexes 0 to 4 are valid; others make the array access throw
        /// IndexOutOfRangeException.
        /// </summary>
        public string this[int index]
        {
            get 
            {return sname[index];}
            set
            {sname[index]=value;}
        }

    }

    public class App
    {
        static void Main(string[] args)
        {
            IndexStud st = new IndexStud();
            // Strings ignore the "c" format, so only the width of 10 applies and shorter names get
            // padded on the left.
            for(int i=0;i<5;i++) Console.Write("{0,10:c}",st[i]);
            Console.WriteLine();
            
        }
    }
}
