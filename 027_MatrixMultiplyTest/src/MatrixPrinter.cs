/*
 * Multiplies a fixed 2x3 matrix by a fixed 3x2 matrix and prints the 2x2 product to the console,
 * one tab-separated row per line.
 */
using System;

namespace MatrixMultiplyTest {
    class MatrixPrinter {
        static void Main(string[] args)
        {
            int[,] matrixA = { { 1, 2, 3 }, { 4, 5, 6 } };
            int[,] matrixB = { { 7, 8 }, { 9, 10 }, { 11, 12 } };
            // Each cell is summed with +=, which relies on a new int array starting at zero; for
            // example, cell [0,0] becomes 1*7+2*9+3*11 = 58.
            int[,] matrixC = new int[2, 2];
            for (int row = 0; row < 2; row++)
                for (int column = 0; column < 2; column++)
                    for (int inner = 0; inner < 3; inner++)
                        matrixC[row, column] += matrixA[row, inner] * matrixB[inner, column];
            WriteMatrix(matrixC, 2, 2);
        }

        /// <summary>
        /// The counts must not exceed the array's dimensions.
        /// </summary>
        private static void WriteMatrix(int[,] matrixX, int rowCount, int columnCount)
        {
            for (int row = 0; row < rowCount; row++)
            {
                for (int column = 0; column < columnCount; column++)
                    Console.Write(matrixX[row, column] + "\t");
                Console.WriteLine();
            }
        }
    }
}
