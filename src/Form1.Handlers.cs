/*
 * Form1 event handlers copy control choices into two shared byte tables,
 * Module1_DataPublic.ReadData and ReadData31. Each setting is written to both tables at different
 * row and column positions. DGV_CellLeave clears a channel in both tables and in the grid, sets
 * Module1_Read_Write.ReadBeginL around the grid edits, and then rebuilds ComboBox14 from the grid.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Analog1
{
    public partial class Form1
    {
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if components.Dispose throws.
            try
            {
                // components is null when the form holds no designer-created components, so the
                // check avoids a null dereference.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void ComboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1, or any index above 4, matches no case and leaves both cells
            // unchanged.
            switch (ComboBox9.SelectedIndex)
            {
                case 0:
                    Module1_DataPublic.ReadData[125, 9] = 0;
                    Module1_DataPublic.ReadData31[21, 9] = 0;
                    break;
                case 1:
                    Module1_DataPublic.ReadData[125, 9] = 1;
                    Module1_DataPublic.ReadData31[21, 9] = 1;
                    break;
                // The stored values are not the indexes: indexes 0 to 4 store 0, 1, 3, 4 and 6, so
                // 2 and 5 are never written.
                case 2:
                    Module1_DataPublic.ReadData[125, 9] = 3;
                    Module1_DataPublic.ReadData31[21, 9] = 3;
                    break;
                case 3:
                    Module1_DataPublic.ReadData[125, 9] = 4;
                    Module1_DataPublic.ReadData31[21, 9] = 4;
                    break;
                case 4:
                    Module1_DataPublic.ReadData[125, 9] = 6;
                    Module1_DataPublic.ReadData31[21, 9] = 6;
                    break;
            }
        }

        private void DGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void ComboBox15_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void FileMenu_Click(object sender, EventArgs e)
        {
        }

        private void Label12_Click(object sender, EventArgs e)
        {
        }

        private void KTToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void Panel2_Paint(object sender, PaintEventArgs e)
        {
        }

        private void ComboBox12_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The checked cast stores indexes 0 to 255 as they are, but an index of -1 (no
            // selection) throws OverflowException and leaves both cells unchanged.
            Module1_DataPublic.ReadData[126, 4] = checked((byte)ComboBox12.SelectedIndex);
            Module1_DataPublic.ReadData31[21, 12] = checked((byte)ComboBox12.SelectedIndex);
        }

        private void ComboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            Module1_DataPublic.ReadData[126, 5] = checked((byte)ComboBox11.SelectedIndex);
            Module1_DataPublic.ReadData31[21, 13] = checked((byte)ComboBox11.SelectedIndex);
        }

        /// <summary>
        /// Erases the channel of row e.RowIndex once its RX frequency (column 1) is empty: its
        /// other cells are emptied and read-only again, its bytes in both tables become 0xFF, and
        /// ComboBox14 lists only the channels that still have a frequency. A row that has a
        /// frequency is left as it is.
        /// </summary>
        private void DGV_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (Operators.CompareString(Conversions.ToString(DGV[1, e.RowIndex].Value), "", false) != 0)
            {
                return;
            }
            // While ReadBeginL is set, DGV_CellValueChanged writes nothing for these cells.
            Module1_Read_Write.ReadBeginL = true;
            for (int i = 2; i <= 12; i = checked(i + 1))
            {
                // ReadBeginL is already set, so these Value changes are not written back into the
                // tables.
                DGV[i, e.RowIndex].Value = null;
                DGV[i, e.RowIndex].ReadOnly = true;
            }
            // ReadBeginL is cleared here so that later user edits are written again.
            Module1_Read_Write.ReadBeginL = false;
            for (int j = 4; j <= 11; j = checked(j + 1))
            {
                // Each channel takes two rows of ReadData, 8 bytes each (columns 4 to 11); grid
                // row 0 maps to rows 7 and 8, and grid row 3 maps to rows 13 and 14.
                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 5, j] = 0xff; }
                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, j] = 0xff; }
            }
            for (int j = 4; j <= 16; j = checked(j + 1))
            {
                // ReadData31 has one row per channel, offset by 5, with 13 bytes (columns 4 to
                // 16); grid row 0 maps to row 5.
                checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, j] = 0xff; }
            }
            ComboBox14.Items.Clear();
            ComboBox14.Items.Add("OFF");
            int num = checked(DGV.Rows.Count - 1);
            for (int j = 0; j <= num; j = checked(j + 1))
            {
                if (Operators.ConditionalCompareObjectNotEqual(DGV[1, j].Value, null, false))
                {
                    // Entries are 1-based channel numbers, so grid row 0 is listed as 1, after the
                    // fixed "OFF" entry.
                    ComboBox14.Items.Add(checked(j + 1));
                }
            }
        }
    }
}
