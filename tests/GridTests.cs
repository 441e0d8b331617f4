/*
 * Drives Form1's channel grid and settings combo boxes the way a user would, then checks the bytes
 * that land in the two shared tables, ReadData and ReadData31. Grid row 0 is channel 1. Its
 * frequencies sit in ReadData row 7 and its tones and options in row 8. Its whole thirteen-byte
 * record sits in ReadData31 row 5, columns 4 to 16. Each test starts from reset tables and a new
 * form, so no test depends on another's edits.
 */
using System;
using System.Linq;
using Xunit;

namespace Analog1.Tests
{
    // Cell values are set as an edit commits them; DGV_CellValueChanged writes both tables.
    public class GridTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of this class for every test, so each test gets its own
        /// form.
        /// </summary>
        private readonly Form1 form;

        public GridTests()
        {
            // The tables are static and shared by all tests, so they are reset first, before this
            // test's form exists.
            Tables.Empty();
            form = new Form1();
        }

        public void Dispose()
        {
            // xUnit calls this after every test, releasing the form and any window Show created.
            form.Dispose();
        }

        /// <summary>
        /// Reads ReadData row `row` from column first to last inclusive, so KT(7, 4, 11) gives the
        /// eight frequency bytes.
        /// </summary>
        private static byte[] KT(int row, int first, int last)
        {
            return Tables.Bytes(Module1_DataPublic.ReadData, row, first, last);
        }

        /// <summary>
        /// The same read on ReadData31; M31(5, 4, 16) is channel 1's full record.
        /// </summary>
        private static byte[] M31(int row, int first, int last)
        {
            return Tables.Bytes(Module1_DataPublic.ReadData31, row, first, last);
        }

        [Fact]
        public void StartShowsSixteenNumberedChannelsLocked()
        {
            form.Show();
            Assert.Equal(16, form.DGV.Rows.Count);
            Assert.Equal(13, form.DGV.Columns.Count);
            // Column 0 holds the 1-based channel number. Until a channel has a frequency, only the
            // RX frequency column can be edited, checked here at both ends, columns 2 and 12.
            for (int r = 0; r <= 15; r++)
            {
                Assert.Equal(r + 1, form.DGV[0, r].Value);
                Assert.False(form.DGV[1, r].ReadOnly);
                Assert.True(form.DGV[2, r].ReadOnly);
                Assert.True(form.DGV[12, r].ReadOnly);
            }
            // ComboBox14 lists OFF plus the number of every channel that has a frequency, so it
            // starts with OFF alone.
            Assert.Equal(new object[] { "OFF" }, form.ComboBox14.Items.Cast<object>());
        }

        [Fact]
        public void RxFrequencyFillsNewChannel()
        {
            form.DGV[1, 0].Value = "446.00625";

            // The typed string is stored back as a double.
            Assert.Equal(446.00625, form.DGV[1, 0].Value);
            // The digits 44600625 are packed two per byte, lowest pair first: 25 06 60 44. They
            // are written twice because TX copies RX.
            Assert.Equal(new byte[] { 0x25, 0x06, 0x60, 0x44, 0x25, 0x06, 0x60, 0x44 }, KT(7, 4, 11));
            Assert.Equal(new byte[] { 0x25, 0x06, 0x60, 0x44, 0x25, 0x06, 0x60, 0x44 }, M31(5, 4, 11));
            // New-channel defaults: tones OFF, every option ON but Column8.
            Assert.Equal(446.00625, form.DGV[3, 0].Value);
            Assert.Equal("OFF", form.DGV[2, 0].Value);
            Assert.Equal("OFF", form.DGV[7, 0].Value);
            Assert.Equal("ON", form.DGV[11, 0].Value);
            // Each tone OFF is FF FF. The options byte FB is FF with only the 0x04 bit clear, the
            // bit that column 7 drives.
            Assert.Equal(new byte[] { 0xff, 0xff, 0xff, 0xff, 0xfb }, KT(8, 4, 8));
            Assert.Equal(new byte[] { 0xff, 0xff, 0xff, 0xff, 0xfb }, M31(5, 12, 16));
            // Only row 0 is unlocked; row 1 stays locked.
            Assert.False(form.DGV[2, 0].ReadOnly);
            Assert.False(form.DGV[12, 0].ReadOnly);
            Assert.True(form.DGV[2, 1].ReadOnly);
            Assert.Equal(new object[] { "OFF", 1 }, form.ComboBox14.Items.Cast<object>());
        }

        [Fact]
        public void RxFrequencyIsClampedToTheBand()
        {
            // Entries outside 400 to 480 are pulled to the nearer edge, so 500 becomes 480 and 100
            // becomes 400.
            form.DGV[1, 0].Value = "500";
            form.DGV[1, 1].Value = "100";

            Assert.Equal(480.0, form.DGV[1, 0].Value);
            Assert.Equal(new byte[] { 0x00, 0x00, 0x00, 0x48 }, KT(7, 4, 7));
            Assert.Equal(400.0, form.DGV[1, 1].Value);
            // Channel 2 lands in ReadData31 row 6, one row after channel 1.
            Assert.Equal(new byte[] { 0x00, 0x00, 0x00, 0x40 }, M31(6, 4, 7));
            Assert.Equal(new object[] { "OFF", 1, 2 }, form.ComboBox14.Items.Cast<object>());
        }

        [Fact]
        public void TxFrequencyWritesBothTables()
        {
            form.DGV[1, 0].Value = "446.00625";
            // Changing TX rewrites only bytes 8 to 11. 446.1 is the digits 44610000, giving 00 00
            // 61 44, and the RX bytes stay as entered.
            form.DGV[3, 0].Value = "446.1";

            Assert.Equal(446.1, form.DGV[3, 0].Value);
            Assert.Equal(new byte[] { 0x00, 0x00, 0x61, 0x44 }, KT(7, 8, 11));
            Assert.Equal(new byte[] { 0x00, 0x00, 0x61, 0x44 }, M31(5, 8, 11));
            Assert.Equal(new byte[] { 0x25, 0x06, 0x60, 0x44 }, KT(7, 4, 7));
        }

        [Fact]
        public void TonesAreEncodedInBothLayouts()
        {
            form.DGV[1, 0].Value = "446.00625";

            // CTCSS on RX; TX follows the RX tone.
            form.DGV[2, 0].Value = "88.5";
            Assert.Equal("88.5", form.DGV[4, 0].Value);
            // 88.5 becomes the digits 0885 packed lowest pair first, 85 08, identical in both
            // layouts.
            Assert.Equal(new byte[] { 0x85, 0x08, 0x85, 0x08 }, KT(8, 4, 7));
            Assert.Equal(new byte[] { 0x85, 0x08, 0x85, 0x08 }, M31(5, 12, 15));

            // DCS inverted, a code above 256 (octal 754 = 492).
            form.DGV[2, 0].Value = "D754I";
            // The layouts differ for DCS. ReadData keeps the octal digits, 54 and then 7 in the
            // high byte, while ReadData31 keeps binary 492 = 0x1EC. In both, the high byte also
            // carries 0xC0 for inverted.
            Assert.Equal(new byte[] { 0x54, 0xc7 }, KT(8, 4, 5));
            Assert.Equal(new byte[] { 0xec, 0xc1 }, M31(5, 12, 13));

            // DCS normal on TX (octal 023 = 19), then OFF.
            form.DGV[4, 0].Value = "D023N";
            // A normal code sets only 0x80 in the high byte. ReadData gets 23 80, and ReadData31
            // gets 19 = 0x13, giving 13 80.
            Assert.Equal(new byte[] { 0x23, 0x80 }, KT(8, 6, 7));
            Assert.Equal(new byte[] { 0x13, 0x80 }, M31(5, 14, 15));
            form.DGV[4, 0].Value = "OFF";
            Assert.Equal(new byte[] { 0xff, 0xff }, KT(8, 6, 7));
            Assert.Equal(new byte[] { 0xff, 0xff }, M31(5, 14, 15));
            // Turning TX OFF left the RX tone bytes untouched.
            Assert.Equal(new byte[] { 0x54, 0xc7 }, KT(8, 4, 5));
        }

        [Fact]
        public void OptionsSetTheirBits()
        {
            form.DGV[1, 0].Value = "446.00625";

            form.DGV[7, 0].Value = "ON";
            // Column 7 ON sets the 0x04 bit, giving FF.
            Assert.Equal(0xff, Module1_DataPublic.ReadData[8, 8]);
            form.DGV[5, 0].Value = "OFF";
            // Column 5 OFF clears 0x10, so FF becomes EF, in both tables.
            Assert.Equal(0xef, Module1_DataPublic.ReadData[8, 8]);
            Assert.Equal(0xef, Module1_DataPublic.ReadData31[5, 16]);
            form.DGV[12, 0].Value = "OFF";
            // Turning column 12 OFF leaves this byte at EF.
            Assert.Equal(0xef, Module1_DataPublic.ReadData[8, 8]);
        }

        [Fact]
        public void SettingsComboBoxesWriteTheirCodes()
        {
            // ComboBox9 writes code 6 for index 4, while ComboBox12 and ComboBox11 write their
            // index as the code.
            form.ComboBox9.SelectedIndex = 4;
            form.ComboBox12.SelectedIndex = 3;
            form.ComboBox11.SelectedIndex = 2;

            Assert.Equal(6, Module1_DataPublic.ReadData[125, 9]);
            Assert.Equal(6, Module1_DataPublic.ReadData31[21, 9]);
            Assert.Equal(3, Module1_DataPublic.ReadData[126, 4]);
            Assert.Equal(3, Module1_DataPublic.ReadData31[21, 12]);
            Assert.Equal(2, Module1_DataPublic.ReadData[126, 5]);
            Assert.Equal(2, Module1_DataPublic.ReadData31[21, 13]);
        }

        [Fact]
        public void ClearingRxFrequencyErasesTheChannel()
        {
            form.DGV[1, 0].Value = "446.00625";
            form.DGV[1, 1].Value = "446.1";
            form.DGV[2, 0].Value = "D023N";

            // Emptied in the cell's editor, as a user does it.
            form.Show();
            form.DGV.CurrentCell = form.DGV[1, 0];
            form.DGV.BeginEdit(true);
            form.DGV.EditingControl.Text = "";
            form.DGV.EndEdit();

            // Emptying the RX frequency empties the channel's other cells, locks them again and
            // writes FF over all of its bytes in both tables.
            Assert.Null(form.DGV[2, 0].Value);
            Assert.Null(form.DGV[3, 0].Value);
            Assert.True(form.DGV[2, 0].ReadOnly);
            Assert.True(form.DGV[12, 0].ReadOnly);
            Assert.All(KT(7, 4, 11), b => Assert.Equal(0xff, b));
            Assert.All(KT(8, 4, 11), b => Assert.Equal(0xff, b));
            Assert.All(M31(5, 4, 16), b => Assert.Equal(0xff, b));
            // Channel 1 drops out of ComboBox14, while channel 2 keeps its ReadData31 row with
            // 446.1.
            Assert.Equal(new object[] { "OFF", 2 }, form.ComboBox14.Items.Cast<object>());
            Assert.Equal(new byte[] { 0x00, 0x00, 0x61, 0x44 }, M31(6, 4, 7));

            // Entering a frequency again reapplies the new-channel defaults.
            form.DGV[1, 0].Value = "446.00625";
            Assert.Equal(446.00625, form.DGV[3, 0].Value);
            Assert.Equal("OFF", form.DGV[2, 0].Value);
            Assert.Equal(new byte[] { 0xff, 0xff, 0xff, 0xff, 0xfb }, KT(8, 4, 8));
        }

        [Fact]
        public void LeavingAChannelThatHasAFrequencyKeepsIt()
        {
            form.Show();
            form.DGV.CurrentCell = form.DGV[1, 0];
            // The value is set while row 0 is current. Moving the current cell to row 1 afterwards
            // must not clear the channel.
            form.DGV[1, 0].Value = "446.00625";
            form.DGV.CurrentCell = form.DGV[1, 1];

            Assert.Equal(new byte[] { 0x25, 0x06, 0x60, 0x44 }, KT(7, 4, 7));
            Assert.Equal("OFF", form.DGV[2, 0].Value);
        }
    }
}
