using System;

namespace MatrixMultiplyTest {
    class MatrixPrinter {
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
