using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Analog1
{
    [StandardModule]
    internal sealed class Module1_Read_Write
    {
        // True while the grid is filled from the tables, so that its cell changes write nothing
        // back. Nothing here reads a radio, so it is only set while a channel is erased.
        public static bool ReadBeginL;

        /// <summary>
        /// A byte as two upper-case hex digits: 10 gives "0A", 255 gives "FF".
        /// </summary>
        public static string NUMtoHEX(int num)
        {
            return Strings.Right("0" + Conversion.Hex(num), 2);
        }
    }
}
