using Microsoft.VisualBasic.CompilerServices;

namespace Analog1
{
    [StandardModule]
    internal sealed class Module1_DataPublic
    {
        // The channel table in the KT588 layout (rows 0 to 126 by columns 0 to 11) and in the
        // M31 layout (rows 0 to 21 by columns 0 to 16).
        public static byte[,] ReadData = new byte[127, 12];
        public static byte[,] ReadData31 = new byte[22, 17];

        // Both tables start empty: an empty byte is 0xFF, which DGV_CellValueChanged reads as a
        // new channel and the tone fields as OFF.
        static Module1_DataPublic()
        {
            foreach (byte[,] table in new byte[][,] { ReadData, ReadData31 })
            {
                int num = checked(table.GetLength(0) - 1);
                for (int i = 0; i <= num; i = checked(i + 1))
                {
                    int num2 = checked(table.GetLength(1) - 1);
                    for (int j = 0; j <= num2; j = checked(j + 1))
                    {
                        table[i, j] = 0xff;
                    }
                }
            }
        }
    }
}
