/*
 * Computes the larger of two ints and prints the smaller, and Main prints both results for 6 and
 * 8.
 */
using System;
/*
 实现一个方法，返回两个参数args1和args2中大的那一个，并包含一个测试方法。
 */


namespace MaxandMinTest
{
    class Test
    {
        public static int max(int x, int  y)
        {
          // On a tie this returns y, which equals x, so the result is still right.
          if (x > y)
              
               return x;
           else 
               return y;
        }
        public static void WriteMin(int x, int y)
        {
            // Starts with x and switches to y only when x is strictly larger, so for 6 and 8 it
            // prints 6.
            int a = x;
            if (x > y)
                a = y;
            Console.WriteLine("the min of {0} and {1} is：{2}。", x, y, a);
         }

        public static void Main()
        {
            Console.WriteLine("the max of 6 and 8 is: {0}。",max(6, 8));
            WriteMin(6, 8);
        }
    }
    
}
