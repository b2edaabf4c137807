/*
 * Counts the odd and even values in a fixed integer array and prints both counts to the console.
 */
using System;

namespace ForEachTest
{
    class OddEvenCounter
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            int numOdd = 0, numEven = 0;
            int[] numbers = { 0, 4, 7, 8, 9, 10, 14, 17, 19, 24, 56 };
            // Zero counts as even, so this array yields 4 odd and 7 even.
            foreach (int i in numbers)
                if (i % 2 == 0)    
                    numEven++;
                else    
                    numOdd++;
            // The odd count prints first, then the even count.
            Console.WriteLine("{0}个奇数，{1}个偶数", numOdd, numEven);
            }
    }
}
