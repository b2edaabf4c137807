/*
 * Prints a circle's radius and area for a fixed radius.
 */
using System;

namespace ReturnTest
{
    class CircleAreaReport
    {
        /// <summary>
        /// Evaluated left to right in double, so r * r never overflows int.
        /// </summary>
        private static double area(int r) => 3.1415926 * r * r;  // C# 6.0

        [STAThread()]
        static void Main(string[] args)
        {
            int a = 8;
            // For radius 8 the area is 3.1415926 * 64 = 201.0619264.
            Console.WriteLine("radius = " + a + ", area = " + area(a));
        }
    }
}
