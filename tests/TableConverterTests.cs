/*
 * Checks that ReadData31 channel records convert to the ReadData layout and back unchanged. Also
 * checks that the two tone decoders read each layout's bytes.
 */
using Xunit;

namespace Analog1.Tests
{
    public class TableConverterTests
    {
        public TableConverterTests()
        {
            // Both tables are static, so each test starts from reset ones.
            Tables.Empty();
        }

        [Fact]
        public void M31TableConvertsToKt588AndBack()
        {
            // These are references to the shared arrays, so the writes below change the tables the
            // converter reads.
            byte[,] m31 = Module1_DataPublic.ReadData31;
            byte[,] kt = Module1_DataPublic.ReadData;
            // Channel 1: RX 446.00625, TX 446.1, RX tone OFF, TX tone 88.5.
            byte[] channel1 = { 0x25, 0x06, 0x60, 0x44, 0x00, 0x00, 0x61, 0x44, 0xff, 0xff, 0x85, 0x08, 0xfb };
            // Channel 2: RX tone D023N, TX tone D754I.
            byte[] channel2 = { 0x00, 0x50, 0x60, 0x44, 0x00, 0x50, 0x60, 0x44, 0x13, 0x80, 0xec, 0xc1, 0xef };
            // Columns 4 to 16 of rows 5 and 6 take the thirteen bytes of channels 1 and 2.
            for (int j = 0; j <= 12; j++)
            {
                m31[5, j + 4] = channel1[j];
                m31[6, j + 4] = channel2[j];
            }

            TableConverter.ConvertM31ToKt588();

            // Each ReadData row starts with 57, then two middle bytes equal to (row − 5) × 8, and
            // then 08, matching the eight bytes after it. For example, row 7 gives 0x10 and row 37
            // gives 0x100.
            Assert.Equal(new byte[] { 0x57, 0x00, 0x10, 0x08, 0x25, 0x06, 0x60, 0x44, 0x00, 0x00, 0x61, 0x44 }, Tables.Bytes(kt, 7, 0, 11));
            Assert.Equal(new byte[] { 0x57, 0x00, 0x18, 0x08, 0xff, 0xff, 0x85, 0x08, 0xfb }, Tables.Bytes(kt, 8, 0, 8));
            // Channel 2's tones come out recoded to the octal-digit form: 13 80 becomes 23 80, and
            // EC C1 becomes 54 C7.
            Assert.Equal(new byte[] { 0x57, 0x00, 0x28, 0x08, 0x23, 0x80, 0x54, 0xc7, 0xef }, Tables.Bytes(kt, 10, 0, 8));
            Assert.Equal(new byte[] { 0x57, 0x01, 0x00, 0x08 }, Tables.Bytes(kt, 37, 0, 3));

            // Zeroing the ReadData31 records first makes the round trip show that the bytes came
            // back from ReadData.
            for (int j = 0; j <= 12; j++)
            {
                m31[5, j + 4] = 0;
                m31[6, j + 4] = 0;
            }
            TableConverter.ConvertKt588ToM31();

            // ReadData31 headers end in 0D, matching the thirteen record bytes, and their middle
            // bytes step by 0x11 per row.
            Assert.Equal(new byte[] { 0x57, 0x00, 0x00, 0x0d }, Tables.Bytes(m31, 5, 0, 3));
            Assert.Equal(channel1, Tables.Bytes(m31, 5, 4, 16));
            Assert.Equal(new byte[] { 0x57, 0x00, 0x11, 0x0d }, Tables.Bytes(m31, 6, 0, 3));
            Assert.Equal(channel2, Tables.Bytes(m31, 6, 4, 16));
        }

        [Fact]
        public void ToneFieldsDecode()
        {
            // TRSDEC8 reads the ReadData31 form and TRSDEC16 the ReadData form. Their CTCSS bytes
            // agree, but their DCS bytes do not.
            Assert.Equal("OFF", TableConverter.TRSDEC8(0xff, 0xff));
            Assert.Equal("88.5", TableConverter.TRSDEC8(0x85, 0x08));
            // 123.4 shows that the last packed digit is the tenths.
            Assert.Equal("123.4", TableConverter.TRSDEC8(0x34, 0x12));
            Assert.Equal("D023N", TableConverter.TRSDEC8(0x13, 0x80));
            Assert.Equal("D754I", TableConverter.TRSDEC8(0xec, 0xc1));

            Assert.Equal("OFF", TableConverter.TRSDEC16(0xff, 0xff));
            Assert.Equal("88.5", TableConverter.TRSDEC16(0x85, 0x08));
            Assert.Equal("D023N", TableConverter.TRSDEC16(0x23, 0x80));
            Assert.Equal("D754I", TableConverter.TRSDEC16(0x54, 0xc7));
        }
    }
}
