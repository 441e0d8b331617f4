using Microsoft.VisualBasic.CompilerServices;

namespace Analog1
{
    [StandardModule]
    internal sealed class Module1_Setting
    {
        // The band in MHz that a channel's RX and TX frequencies are clamped to.
        public static double RXFQMin = 400.0;
        public static double RXFQMax = 480.0;

        // The program's language strings, by number.
        public static string[] LangStr = new string[1426];

        static Module1_Setting()
        {
            LangStr[1425] = "The frequency is not on a 5 kHz or 6.25 kHz step.";
        }
    }
}
