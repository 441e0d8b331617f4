/*
 * Converts 16 table entries in both directions between two layouts held in the shared arrays of
 * Module1_DataPublic: ReadData, with two rows per entry from row 7, and ReadData31, with one row
 * per entry from row 5. Each row begins with a four-byte header of 0x57, a high and low address
 * byte and a fixed type or count byte. Most data bytes are copied across unchanged. Two 16-bit
 * fields per entry, tagged by a high nibble of 8 or C, are decoded by TRSDEC8 or TRSDEC16 and
 * repacked into the other layout's encoding. Both conversions only read the source array and
 * overwrite destination rows, so the source must already be filled.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Analog1
{
    [StandardModule]
    internal sealed class TableConverter
    {
        /// <summary>
        /// Rebuilds ReadData rows 7 through 38 from ReadData31 rows 5 through 20, writing a pair of
        /// rows for each entry.
        /// </summary>
        public static void ConvertM31ToKt588()
        {
            checked
            {
                int index = 0;
                int num3;
                // The test uses num3, the incremented index, so the body runs for index 0 through
                // 15, which is 16 passes.
                do
                {
                    int num = index * 2 + 7;
                    int num2 = num + 1;
                    // The address is (index+1)*16, split into high and low bytes; for example,
                    // index 0 gives 0 and 16, and index 15 gives 256, which becomes 1 and 0.
                    int num4 = (index + 1) * 16;
                    int num5 = num4 / 256;
                    num4 = num4 % 256;
                    Module1_DataPublic.ReadData[num, 0] = 0x57;
                    Module1_DataPublic.ReadData[num, 1] = (byte)num5;
                    Module1_DataPublic.ReadData[num, 2] = (byte)num4;
                    Module1_DataPublic.ReadData[num, 3] = 0x08;
                    int num6 = 4;
                    do
                    {
                        // Columns 4 through 11 of the entry are copied one to one into the first
                        // row of the pair.
                        Module1_DataPublic.ReadData[num, num6] = Module1_DataPublic.ReadData31[index + 5, num6];
                        num6 = num6 + 1;
                    } while (num6 <= 11);
                    Module1_DataPublic.ReadData[num2, 0] = 0x57;
                    Module1_DataPublic.ReadData[num2, 1] = (byte)num5;
                    // The second row's address is 8 past the first. The low byte is at most 240
                    // here, so adding 8 stays within a byte.
                    Module1_DataPublic.ReadData[num2, 2] = (byte)(num4 + 8);
                    Module1_DataPublic.ReadData[num2, 3] = 0x08;
                    // Columns 12 and 13 hold the first 16-bit field, low byte first, which is
                    // decoded to a tagged string.
                    int K1 = Module1_DataPublic.ReadData31[index + 5, 12];
                    int K2 = Module1_DataPublic.ReadData31[index + 5, 13];
                    string left = TRSDEC8(K1, K2);
                    // Only a "D…N" or "D…I" result has a fifth character of N or I. "OFF" and a
                    // short decimal such as "12.3" fall through to the raw copy.
                    string cmpStr = Strings.Mid(left, 5, 1);
                    if (Operators.CompareString(cmpStr, "N", false) == 0)
                    {
                        // The third and fourth characters of the decoded string become the low
                        // byte as hex digits, and the second character is prefixed with 8 (N) or C
                        // (I). For example, "D012N" gives 0x12 and 0x80.
                        Module1_DataPublic.ReadData[num2, 4] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(left, 3, 2)));
                        Module1_DataPublic.ReadData[num2, 5] = (byte)Math.Round(Conversion.Val("&H8" + Strings.Mid(left, 2, 1)));
                    }
                    else if (Operators.CompareString(cmpStr, "I", false) == 0)
                    {
                        Module1_DataPublic.ReadData[num2, 4] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(left, 3, 2)));
                        Module1_DataPublic.ReadData[num2, 5] = (byte)Math.Round(Conversion.Val("&HC" + Strings.Mid(left, 2, 1)));
                    }
                    else
                    {
                        // Untagged values, including the FFFF "OFF" marker, keep their original
                        // two bytes.
                        Module1_DataPublic.ReadData[num2, 4] = (byte)K1;
                        Module1_DataPublic.ReadData[num2, 5] = (byte)K2;
                    }
                    // The second field, in columns 14 and 15, is handled exactly like the first
                    // and written to columns 6 and 7.
                    K1 = Module1_DataPublic.ReadData31[index + 5, 14];
                    K2 = Module1_DataPublic.ReadData31[index + 5, 15];
                    left = TRSDEC8(K1, K2);
                    cmpStr = Strings.Mid(left, 5, 1);
                    if (Operators.CompareString(cmpStr, "N", false) == 0)
                    {
                        Module1_DataPublic.ReadData[num2, 6] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(left, 3, 2)));
                        Module1_DataPublic.ReadData[num2, 7] = (byte)Math.Round(Conversion.Val("&H8" + Strings.Mid(left, 2, 1)));
                    }
                    else if (Operators.CompareString(cmpStr, "I", false) == 0)
                    {
                        Module1_DataPublic.ReadData[num2, 6] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(left, 3, 2)));
                        Module1_DataPublic.ReadData[num2, 7] = (byte)Math.Round(Conversion.Val("&HC" + Strings.Mid(left, 2, 1)));
                    }
                    else
                    {
                        Module1_DataPublic.ReadData[num2, 6] = (byte)K1;
                        Module1_DataPublic.ReadData[num2, 7] = (byte)K2;
                    }
                    // Column 16 of the entry becomes column 8 of the second row.
                    Module1_DataPublic.ReadData[num2, 8] = Module1_DataPublic.ReadData31[index + 5, 16];
                    num3 = index + 1;
                    index = num3;
                } while (num3 <= 15);
            }
        }

        /// <summary>
        /// Builds a four-digit hex string with K2 as the high byte and K1 as the low byte, then
        /// decodes it by its leading digit.
        /// </summary>
        public static string TRSDEC8(int K1, int K2)
        {
            string HEX = Module1_Read_Write.NUMtoHEX(K2) + Module1_Read_Write.NUMtoHEX(K1);
            // The value FFFF is treated as a marker and returned as "OFF".
            if (Operators.CompareString(HEX, "FFFF", false) != 0)
            {
                string cmpStr = Strings.Left(HEX, 1);
                if (Operators.CompareString(cmpStr, "0", false) == 0)
                {
                    // Val gets no "&H" prefix here, so the hex digits are read as a decimal
                    // number; for example, "0123" becomes 123 and is formatted as "12.3".
                    return Strings.Format(Conversion.Val(HEX) / 10.0, "0.0");
                }
                else if (Operators.CompareString(cmpStr, "8", false) == 0)
                {
                    // The lower three hex digits are parsed as a number, passed through
                    // M31_Module1.TenToEight and wrapped as "D" + result + "N". Callers read the
                    // fifth character as the tag, so they rely on a three-character result.
                    return Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("D", M31_Module1.TenToEight(checked((int)Math.Round(Conversion.Val("&H" + Strings.Mid(HEX, 2, 3)))))), "N"));
                }
                else if (Operators.CompareString(cmpStr, "C", false) == 0)
                {
                    return Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("D", M31_Module1.TenToEight(checked((int)Math.Round(Conversion.Val("&H" + Strings.Mid(HEX, 2, 3)))))), "I"));
                }
                else
                {
                    // Leading digits other than 0, 8 or C are formatted the same way as the 0
                    // case.
                    return Strings.Format(Conversion.Val(HEX) / 10.0, "0.0");
                }
            }
            else
            {
                return "OFF";
            }
        }

        /// <summary>
        /// Same decoding as TRSDEC8, except that tagged values keep their three hex digits
        /// verbatim; for example, "8123" gives "D123N" and "C045" gives "D045I".
        /// </summary>
        public static string TRSDEC16(int K1, int K2)
        {
            string HEX = Module1_Read_Write.NUMtoHEX(K2) + Module1_Read_Write.NUMtoHEX(K1);
            if (Operators.CompareString(HEX, "FFFF", false) != 0)
            {
                string cmpStr = Strings.Left(HEX, 1);
                if (Operators.CompareString(cmpStr, "0", false) == 0)
                {
                    return Strings.Format(Conversion.Val(HEX) / 10.0, "0.0");
                }
                else if (Operators.CompareString(cmpStr, "8", false) == 0)
                {
                    return "D" + Strings.Mid(HEX, 2, 3) + "N";
                }
                else if (Operators.CompareString(cmpStr, "C", false) == 0)
                {
                    return "D" + Strings.Mid(HEX, 2, 3) + "I";
                }
                else
                {
                    return Strings.Format(Conversion.Val(HEX) / 10.0, "0.0");
                }
            }
            else
            {
                return "OFF";
            }
        }

        /// <summary>
        /// Rebuilds ReadData31 rows 5 through 20 from the row pairs of ReadData, reversing the
        /// field encoding of ConvertM31ToKt588.
        /// </summary>
        public static void ConvertKt588ToM31()
        {
            checked
            {
                int index = 0;
                int num3;
                do
                {
                    // Addresses step by 17 per entry (0, 17, … 255), so the high byte is always 0,
                    // and the type byte is 0x0D instead of 0x08.
                    int num = index * 17;
                    int num2 = index + 5;
                    Module1_DataPublic.ReadData31[num2, 0] = 0x57;
                    Module1_DataPublic.ReadData31[num2, 1] = (byte)(num / 256);
                    Module1_DataPublic.ReadData31[num2, 2] = (byte)(num % 256);
                    Module1_DataPublic.ReadData31[num2, 3] = 0x0D;
                    // This equals index*2+7, the same first row of the pair that ConvertM31ToKt588
                    // writes.
                    int kt588Row = (index + 1) * 2 + 5;
                    int num4 = 4;
                    do
                    {
                        Module1_DataPublic.ReadData31[num2, num4] = Module1_DataPublic.ReadData[kt588Row, num4];
                        num4 = num4 + 1;
                    } while (num4 <= 11);
                    int K1 = Module1_DataPublic.ReadData[kt588Row + 1, 4];
                    int K2 = Module1_DataPublic.ReadData[kt588Row + 1, 5];
                    string left = TRSDEC16(K1, K2);
                    int K = Conversions.ToInteger(M31_Module1.EightToTen(Strings.Mid(left, 2, 3)));
                    string cmpStr = Strings.Mid(left, 5, 1);
                    if (Operators.CompareString(cmpStr, "N", false) == 0)
                    {
                        // K is split into a low byte and a high part tagged with 0x80; for
                        // example, K = 300 gives 44 and 0x81. Under checked, a high part above
                        // 0x7F would raise OverflowException.
                        Module1_DataPublic.ReadData31[num2, 12] = (byte)(K % 256);
                        Module1_DataPublic.ReadData31[num2, 13] = (byte)(0x80 + (K / 256));
                    }
                    else if (Operators.CompareString(cmpStr, "I", false) == 0)
                    {
                        Module1_DataPublic.ReadData31[num2, 12] = (byte)(K % 256);
                        Module1_DataPublic.ReadData31[num2, 13] = (byte)(0xC0 + (K / 256));
                    }
                    else
                    {
                        // Untagged values, including FFFF, are written back with their original
                        // bytes.
                        Module1_DataPublic.ReadData31[num2, 12] = (byte)K1;
                        Module1_DataPublic.ReadData31[num2, 13] = (byte)K2;
                    }
                    // The second field comes from columns 6 and 7 of the second row and goes to
                    // columns 14 and 15.
                    K1 = Module1_DataPublic.ReadData[kt588Row + 1, 6];
                    K2 = Module1_DataPublic.ReadData[kt588Row + 1, 7];
                    left = TRSDEC16(K1, K2);
                    K = Conversions.ToInteger(M31_Module1.EightToTen(Strings.Mid(left, 2, 3)));
                    cmpStr = Strings.Mid(left, 5, 1);
                    if (Operators.CompareString(cmpStr, "N", false) == 0)
                    {
                        Module1_DataPublic.ReadData31[num2, 14] = (byte)(K % 256);
                        Module1_DataPublic.ReadData31[num2, 15] = (byte)(0x80 + (K / 256));
                    }
                    else if (Operators.CompareString(cmpStr, "I", false) == 0)
                    {
                        Module1_DataPublic.ReadData31[num2, 14] = (byte)(K % 256);
                        Module1_DataPublic.ReadData31[num2, 15] = (byte)(0xC0 + (K / 256));
                    }
                    else
                    {
                        Module1_DataPublic.ReadData31[num2, 14] = (byte)K1;
                        Module1_DataPublic.ReadData31[num2, 15] = (byte)K2;
                    }
                    // Column 8 of the second row returns to column 16.
                    Module1_DataPublic.ReadData31[num2, 16] = Module1_DataPublic.ReadData[kt588Row + 1, 8];
                    num3 = index + 1;
                    index = num3;
                } while (num3 <= 15);
            }
        }
    }
}
