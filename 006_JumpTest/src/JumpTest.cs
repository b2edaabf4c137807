/*
 * Writes three console lines to show that a finally block runs before the code that follows the
 * try statement.
 */
namespace JumpTest
{
    class JumpTest
    {
        public static void Main()
        {
            try
            {
                System.Console.WriteLine("try");
            }
            finally
            {
                // Runs even if the try body throws.
                System.Console.WriteLine("finally");
            }
            System.Console.WriteLine("__leave");
        }
    }
}
