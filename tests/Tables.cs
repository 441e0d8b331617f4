using Xunit;

// The tables are static, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Analog1.Tests
{
    internal static class Tables
    {
        // Both tables as the program starts: the module's initializer runs again.
        public static void Empty()
        {
            typeof(Module1_DataPublic).TypeInitializer.Invoke(null, null);
        }

        public static byte[] Bytes(byte[,] table, int row, int first, int last)
        {
            byte[] bytes = new byte[last - first + 1];
            for (int j = first; j <= last; j++)
            {
                bytes[j - first] = table[row, j];
            }
            return bytes;
        }
    }
}
