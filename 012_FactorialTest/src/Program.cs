/*
 * Recursively computes a factorial and prints the result for four, which is 24.
 */
using System;

namespace FactorialTest
{
    class FactorialCalculator
    {
        public static int Calc(int n)
        {
            // Zero and negative inputs return 1; otherwise it multiplies down, as in 4*3*2*1.
            return n <= 1 ? 1 : n * Calc(n - 1);
        }
        [STAThread]
        static void Main(string[] args)
        {
            int n = 4;
            Console.WriteLine("i ! = {0} ", Calc(n));
        }
    }
}
