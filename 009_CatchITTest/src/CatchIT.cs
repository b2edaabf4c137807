/*
 * Divides an integer by zero to trigger an exception, then prints which catch clause handled it.
 */
using System;

namespace CatchITTest
{
    class CatchIT
    {
        public static void Main()
        {
            try
            {
                int divisor = 0;
                // Integer division by zero throws DivideByZeroException, so quotient is never
                // assigned.
                int quotient = 10 / divisor;
            }
            catch (DivideByZeroException)
            {
                Console.WriteLine("divide by zero occurred!");
            }
            catch (Exception)
            {
                // Only other exception types reach here, because the specific clause above is
                // matched first.
                Console.WriteLine("some other exception");
            }
        }
    }
}
