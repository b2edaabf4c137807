/*
 * Sums 1 to 100 in a loop and prints the total.
 */
using System;

namespace WhileTest
{
    class SumToHundred
    {
        [STAThread]
        private static void Main(string[] args) {
            int a = 1;
            // The loop adds a to b before incrementing a, so the total is 5050.
            int b = 0;

            while (a < 101) b += a++;

            Console.WriteLine("1 + 2 + … + 100 = " + b);
        }
    }
}
