using System;

namespace MatrixMultiplyTest {
    class MatrixPrinter {
        static void Main(string[] args)
        {
            int[,] matrixA = { { 1, 2, 3 }, { 4, 5, 6 } };
            int[,] matrixB = { { 7, 8 }, { 9, 10 }, { 11, 12 } };
            int[,] matrixC = new int[2, 2];
            for (int index_1 = 0; index_1 < 2; index_1++)
                for (int index_2 = 0; index_2 < 2; index_2++)
                    for (int index_3 = 0; index_3 < 3; index_3++)
                        matrixC[index_1, index_2] += matrixA[index_1, index_3] * matrixB[index_3, index_2];
            WriteMatrix(matrixC, 2, 2);
        }

        /// <summary>
        /// Prints only the first rowCount rows and columnCount columns; values beyond the array
        /// bounds throw IndexOutOfRangeException.
        /// </summary>
        private static void WriteMatrix(int[,] matrixX, int rowCount, int columnCount)
        {
            for (int index_1 = 0; index_1 < rowCount; index_1++)
            {
                for (int index_2 = 0; index_2 < columnCount; index_2++)
                    Console.Write(matrixX[index_1, index_2] + "\t");
                Console.WriteLine();
            }
        }
    }
}
