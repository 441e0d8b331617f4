using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Analog1
{
    [StandardModule]
    internal sealed class M31_Module1
    {
        /// <summary>
        /// The octal digits of num, at least three: 19 gives "023".
        /// </summary>
        public static object TenToEight(int num)
        {
            string text = Conversion.Oct(num);
            if (Strings.Len(text) < 3)
            {
                text = Strings.Right("00" + text, 3);
            }
            return text;
        }

        /// <summary>
        /// The value of octal text: "023" gives 19. Val stops at the first character that is not
        /// an octal digit, so other text such as "FF" gives 0 instead of an error.
        /// </summary>
        public static object EightToTen(string str)
        {
            return checked((int)Math.Round(Conversion.Val("&O" + str)));
        }
    }
}
