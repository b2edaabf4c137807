/*
 * Prints a triangular 9x9 multiplication table, one tab-separated row for each j from 1 to 9.
 */
using System;
namespace ForTest1
{
    class MultiplicationTable
    {
        [STAThread]
        static void Main(string[] args)
        {
            Console.WriteLine("*******乘法口诀*******");
            for (int j = 1; j <= 9; j++)
            {
                // Stopping at k equal to j gives row 3 exactly three products: 3x1, 3x2, 3x3.
                for (int k = 1; k <= j; k++)
                    Console.Write("{0}x{1}={2}\t", j, k, j * k);
                Console.WriteLine();
            }
        }
    }
}
