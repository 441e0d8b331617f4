using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Analog1
{
    public partial class Form1 : Form
    {
        internal IContainer components;
        internal MenuStrip MenuStrip1;
        internal ToolStripMenuItem FileMenu;
        internal ToolStripMenuItem KTToolStripMenuItem;
        internal DataGridView DGV;
        internal DataGridViewTextBoxColumn Column1;
        internal DataGridViewTextBoxColumn Column2;
        internal DataGridViewComboBoxColumn CTCDCS;
        internal DataGridViewTextBoxColumn Column4;
        internal DataGridViewComboBoxColumn Column5;
        internal DataGridViewComboBoxColumn Column6;
        internal DataGridViewComboBoxColumn Column7;
        internal DataGridViewComboBoxColumn Column8;
        internal DataGridViewComboBoxColumn Column9;
        internal DataGridViewComboBoxColumn Column10;
        internal DataGridViewComboBoxColumn Column11;
        internal DataGridViewComboBoxColumn Column12;
        internal DataGridViewComboBoxColumn Column13;
        internal Panel Panel2;
        internal ComboBox ComboBox9;
        internal ComboBox ComboBox11;
        internal ComboBox ComboBox12;
        internal ComboBox ComboBox14;
        internal ComboBox ComboBox15;
        internal TextBox TextBox1;
        internal Label Label12;

        public Form1()
        {
            InitializeComponent();
            // The tone lists: OFF, the CTCSS tones as the handler parses them, then the DCS codes
            // normal ("D023N") and inverted ("D023I").
            string[] ctcss = { "67.0", "69.3", "71.9", "74.4", "77.0", "79.7", "82.5", "85.4", "88.5", "91.5", "94.8", "97.4", "100.0", "103.5", "107.2", "110.9", "114.8", "118.8", "123.0", "127.3", "131.8", "136.5", "141.3", "146.2", "151.4", "156.7", "159.8", "162.2", "165.5", "167.9", "171.3", "173.8", "177.3", "179.9", "183.5", "186.2", "189.9", "192.8", "196.6", "199.5", "203.5", "206.5", "210.7", "218.1", "225.7", "229.1", "233.6", "241.8", "250.3", "254.1" };
            string[] dcs = { "023", "025", "026", "031", "032", "036", "043", "047", "051", "053", "054", "065", "071", "072", "073", "074", "114", "115", "116", "122", "125", "131", "132", "134", "143", "145", "152", "155", "156", "162", "165", "172", "174", "205", "212", "223", "225", "226", "243", "244", "245", "246", "251", "252", "255", "261", "263", "265", "266", "271", "274", "306", "311", "315", "325", "331", "332", "343", "346", "351", "356", "364", "365", "371", "411", "412", "413", "423", "431", "432", "445", "446", "452", "454", "455", "462", "464", "465", "466", "503", "506", "516", "523", "526", "532", "546", "565", "606", "612", "624", "627", "631", "632", "654", "662", "664", "703", "712", "723", "731", "732", "734", "743", "754" };
            CTCDCS.Items.Add("OFF");
            CTCDCS.Items.AddRange(ctcss);
            foreach (string code in dcs)
            {
                CTCDCS.Items.Add("D" + code + "N");
            }
            foreach (string code in dcs)
            {
                CTCDCS.Items.Add("D" + code + "I");
            }
            foreach (object item in CTCDCS.Items)
            {
                Column5.Items.Add(item);
            }
            // 16 channels numbered 1 to 16. Their other cells stay read-only until a frequency is
            // entered; DGV_CellValueChanged unlocks them cell by cell.
            DGV.Rows.Add(16);
            for (int r = 0; r <= 15; r = checked(r + 1))
            {
                DGV[0, r].Value = checked(r + 1);
                for (int c = 2; c <= 12; c = checked(c + 1))
                {
                    DGV[c, r].ReadOnly = true;
                }
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new Container();
            this.MenuStrip1 = new MenuStrip();
            this.FileMenu = new ToolStripMenuItem();
            this.KTToolStripMenuItem = new ToolStripMenuItem();
            this.DGV = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.CTCDCS = new DataGridViewComboBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewComboBoxColumn();
            this.Column6 = new DataGridViewComboBoxColumn();
            this.Column7 = new DataGridViewComboBoxColumn();
            this.Column8 = new DataGridViewComboBoxColumn();
            this.Column9 = new DataGridViewComboBoxColumn();
            this.Column10 = new DataGridViewComboBoxColumn();
            this.Column11 = new DataGridViewComboBoxColumn();
            this.Column12 = new DataGridViewComboBoxColumn();
            this.Column13 = new DataGridViewComboBoxColumn();
            this.Panel2 = new Panel();
            this.ComboBox9 = new ComboBox();
            this.ComboBox11 = new ComboBox();
            this.ComboBox12 = new ComboBox();
            this.ComboBox14 = new ComboBox();
            this.ComboBox15 = new ComboBox();
            this.TextBox1 = new TextBox();
            this.Label12 = new Label();
            this.MenuStrip1.SuspendLayout();
            ((ISupportInitialize)this.DGV).BeginInit();
            this.Panel2.SuspendLayout();
            this.SuspendLayout();
            //
            // MenuStrip1
            //
            this.MenuStrip1.Items.AddRange(new ToolStripItem[] { this.FileMenu });
            this.MenuStrip1.Name = "MenuStrip1";
            this.FileMenu.DropDownItems.AddRange(new ToolStripItem[] { this.KTToolStripMenuItem });
            this.FileMenu.Name = "FileMenu";
            this.FileMenu.Text = "File";
            this.FileMenu.Click += new EventHandler(this.FileMenu_Click);
            this.KTToolStripMenuItem.Name = "KTToolStripMenuItem";
            this.KTToolStripMenuItem.Text = "KT";
            this.KTToolStripMenuItem.Click += new EventHandler(this.KTToolStripMenuItem_Click);
            //
            // DGV
            //
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.CTCDCS, this.Column4, this.Column5, this.Column6, this.Column7, this.Column8, this.Column9, this.Column10, this.Column11, this.Column12, this.Column13 });
            this.DGV.Dock = DockStyle.Fill;
            this.DGV.Name = "DGV";
            this.DGV.CellValueChanged += new DataGridViewCellEventHandler(this.DGV_CellValueChanged);
            this.DGV.CellContentClick += new DataGridViewCellEventHandler(this.DGV_CellContentClick);
            this.DGV.CellLeave += new DataGridViewCellEventHandler(this.DGV_CellLeave);
            this.Column1.HeaderText = "CH";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column2.CellTemplate = new FrequencyCell();
            this.Column2.HeaderText = "RX MHz";
            this.Column2.Name = "Column2";
            this.CTCDCS.HeaderText = "RX CTC/DCS";
            this.CTCDCS.Name = "CTCDCS";
            this.Column4.CellTemplate = new FrequencyCell();
            this.Column4.HeaderText = "TX MHz";
            this.Column4.Name = "Column4";
            this.Column5.HeaderText = "TX CTC/DCS";
            this.Column5.Name = "Column5";
            this.Column6.HeaderText = "Column6";
            this.Column6.Items.AddRange(new object[] { "OFF", "ON" });
            this.Column6.Name = "Column6";
            this.Column7.HeaderText = "Column7";
            this.Column7.Items.AddRange(new object[] { "OFF", "ON" });
            this.Column7.Name = "Column7";
            this.Column8.HeaderText = "Column8";
            this.Column8.Items.AddRange(new object[] { "OFF", "ON" });
            this.Column8.Name = "Column8";
            this.Column9.HeaderText = "Column9";
            this.Column9.Items.AddRange(new object[] { "OFF", "ON" });
            this.Column9.Name = "Column9";
            this.Column10.HeaderText = "Column10";
            this.Column10.Items.AddRange(new object[] { "OFF", "ON" });
            this.Column10.Name = "Column10";
            this.Column11.HeaderText = "Column11";
            this.Column11.Items.AddRange(new object[] { "OFF", "ON" });
            this.Column11.Name = "Column11";
            this.Column12.HeaderText = "Column12";
            this.Column12.Items.AddRange(new object[] { "OFF", "ON" });
            this.Column12.Name = "Column12";
            this.Column13.HeaderText = "Column13";
            this.Column13.Items.AddRange(new object[] { "OFF", "ON" });
            this.Column13.Name = "Column13";
            //
            // Panel2
            //
            this.Panel2.Controls.Add(this.ComboBox9);
            this.Panel2.Controls.Add(this.ComboBox12);
            this.Panel2.Controls.Add(this.ComboBox11);
            this.Panel2.Controls.Add(this.ComboBox14);
            this.Panel2.Controls.Add(this.ComboBox15);
            this.Panel2.Controls.Add(this.TextBox1);
            this.Panel2.Controls.Add(this.Label12);
            this.Panel2.Dock = DockStyle.Bottom;
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(1000, 40);
            this.Panel2.Paint += new PaintEventHandler(this.Panel2_Paint);
            this.ComboBox9.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox9.Items.AddRange(new object[] { "0", "1", "3", "4", "6" });
            this.ComboBox9.Location = new System.Drawing.Point(10, 10);
            this.ComboBox9.Name = "ComboBox9";
            this.ComboBox9.Size = new System.Drawing.Size(80, 21);
            this.ComboBox9.SelectedIndexChanged += new EventHandler(this.ComboBox9_SelectedIndexChanged);
            this.ComboBox12.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox12.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" });
            this.ComboBox12.Location = new System.Drawing.Point(100, 10);
            this.ComboBox12.Name = "ComboBox12";
            this.ComboBox12.Size = new System.Drawing.Size(80, 21);
            this.ComboBox12.SelectedIndexChanged += new EventHandler(this.ComboBox12_SelectedIndexChanged);
            this.ComboBox11.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox11.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" });
            this.ComboBox11.Location = new System.Drawing.Point(190, 10);
            this.ComboBox11.Name = "ComboBox11";
            this.ComboBox11.Size = new System.Drawing.Size(80, 21);
            this.ComboBox11.SelectedIndexChanged += new EventHandler(this.ComboBox11_SelectedIndexChanged);
            this.ComboBox14.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox14.Items.AddRange(new object[] { "OFF" });
            this.ComboBox14.Location = new System.Drawing.Point(280, 10);
            this.ComboBox14.Name = "ComboBox14";
            this.ComboBox14.Size = new System.Drawing.Size(80, 21);
            this.ComboBox15.Location = new System.Drawing.Point(370, 10);
            this.ComboBox15.Name = "ComboBox15";
            this.ComboBox15.Size = new System.Drawing.Size(80, 21);
            this.ComboBox15.SelectedIndexChanged += new EventHandler(this.ComboBox15_SelectedIndexChanged);
            this.TextBox1.Location = new System.Drawing.Point(460, 10);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(100, 20);
            this.TextBox1.TextChanged += new EventHandler(this.TextBox1_TextChanged);
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(570, 13);
            this.Label12.Name = "Label12";
            this.Label12.Text = "Label12";
            this.Label12.Click += new EventHandler(this.Label12_Click);
            //
            // Form1
            //
            this.ClientSize = new System.Drawing.Size(1000, 480);
            this.Controls.Add(this.DGV);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.MenuStrip1);
            this.MainMenuStrip = this.MenuStrip1;
            this.Name = "Form1";
            this.Text = "Analog1";
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            ((ISupportInitialize)this.DGV).EndInit();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void DGV_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                switch (e.ColumnIndex)
                {
                    case 1:
                    {
                        if (Operators.CompareString(Conversions.ToString(DGV[1, e.RowIndex].Value), "", false) == 0)
                        {
                            DGV_CellLeave(RuntimeHelpers.GetObjectValue(sender), e);
                            break;
                        }
                        if (Conversion.Val(RuntimeHelpers.GetObjectValue(DGV[1, e.RowIndex].Value)) > Module1_Setting.RXFQMax)
                        {
                            DGV[1, e.RowIndex].Value = Module1_Setting.RXFQMax;
                        }
                        else if (Conversion.Val(RuntimeHelpers.GetObjectValue(DGV[1, e.RowIndex].Value)) < Module1_Setting.RXFQMin)
                        {
                            DGV[1, e.RowIndex].Value = Module1_Setting.RXFQMin;
                        }
                        int num = checked((int)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(DGV[1, e.RowIndex].Value)) * 1e6));
                        if (((num % 5000) != 0) & ((num % 6250) != 0))
                        {
                            Module1_PrintSet.MsgboxCH(Module1_Setting.LangStr[1425], 49);
                            DGV[1, e.RowIndex].Value = Module1_Setting.RXFQMin;
                        }
                        DGV[1, e.RowIndex].Value = Math.Round(Convert.ToDouble(RuntimeHelpers.GetObjectValue(DGV[1, e.RowIndex].Value)), 5);
                        if (!Module1_Read_Write.ReadBeginL)
                        {
                            if (unchecked(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] & 2) / 2 == 0)
                            {
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] = (byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] | 2); }
                                DGV[2, e.RowIndex].Value = "OFF";
                                DGV[4, e.RowIndex].Value = "OFF";
                                DGV[5, e.RowIndex].Value = Column6.Items[1];
                                DGV[8, e.RowIndex].Value = Column9.Items[1];
                                DGV[9, e.RowIndex].Value = Column10.Items[1];
                                DGV[10, e.RowIndex].Value = Column11.Items[1];
                                DGV[11, e.RowIndex].Value = Column12.Items[1];
                                DGV[12, e.RowIndex].Value = Column13.Items[1];
                            }
                        }
                        string str2;
                        string expression;
                        if (unchecked(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] & 2) / 2 != 0)
                        {
                            str2 = Strings.Replace(Conversion.Str(Operators.MultiplyObject(DGV[1, e.RowIndex].Value, 100000)), " ", "", 1, -1, Constants.vbBinaryCompare);
                            checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 5, 4] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(str2, 7, 2))); }
                            checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 5, 5] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(str2, 5, 2))); }
                            checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 5, 6] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(str2, 3, 2))); }
                            checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 5, 7] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(str2, 1, 2))); }
                        }
                        else
                        {
                            expression = Strings.Replace(Conversion.Str(Operators.MultiplyObject(DGV[1, e.RowIndex].Value, 100000)), " ", "", 1, -1, Constants.vbBinaryCompare);
                            checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 5, 4] = (byte)Math.Round(Conversion.Val(expression) % 256.0); }
                            checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 5, 5] = (byte)((long)Math.Round(Conversion.Val(expression) % 16777216.0 % 65536.0) / 256L); }
                            checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 5, 6] = (byte)((long)Math.Round(Conversion.Val(expression) % 16777216.0) / 65536L); }
                            checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 5, 7] = (byte)((long)Math.Round(Conversion.Val(expression)) / 16777216L); }
                        }
                        str2 = Strings.Replace(Conversion.Str(Operators.MultiplyObject(DGV[1, e.RowIndex].Value, 100000)), " ", "", 1, -1, Constants.vbBinaryCompare);
                        checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 4] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(str2, 7, 2))); }
                        checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 5] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(str2, 5, 2))); }
                        checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 6] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(str2, 3, 2))); }
                        checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 7] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(str2, 1, 2))); }
                        ComboBox14.Items.Clear();
                        ComboBox14.Items.Add("OFF");
                        int num2 = DGV.Rows.Count - 1;
                        for (int j = 0; j <= num2; j = checked(j + 1))
                        {
                            if (Operators.ConditionalCompareObjectNotEqual(DGV[1, j].Value, null, false))
                            {
                                ComboBox14.Items.Add(unchecked(j + 1));
                            }
                        }
                        int num4 = DGV.Columns.Count - 1;
                        for (int i = 2; i <= num4; i = checked(i + 1))
                        {
                            DGV[i, e.RowIndex].ReadOnly = false;
                        }
                        if (Conversions.ToBoolean(unchecked(Operators.AndObject(Operators.AndObject(Operators.CompareObjectEqual(DGV[3, e.RowIndex].Value, null, false), Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 5, 8] == 0xff), Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 5, 9] == 0xff))))
                        {
                            DGV[2, e.RowIndex].Value = CTCDCS.Items[0];
                            DGV[3, e.RowIndex].Value = DGV[1, e.RowIndex].Value;
                            DGV[4, e.RowIndex].Value = CTCDCS.Items[0];
                            DGV[5, e.RowIndex].Value = Column6.Items[1];
                            DGV[6, e.RowIndex].Value = Column7.Items[1];
                            DGV[7, e.RowIndex].Value = Column8.Items[0];
                            DGV[8, e.RowIndex].Value = Column9.Items[1];
                            DGV[9, e.RowIndex].Value = Column10.Items[1];
                            DGV[10, e.RowIndex].Value = Column11.Items[1];
                            DGV[11, e.RowIndex].Value = Column12.Items[1];
                            DGV[12, e.RowIndex].Value = Column13.Items[1];
                        }
                        DGV[3, e.RowIndex].Value = DGV[1, e.RowIndex].Value;
                        break;
                    }
                    case 2:
                    {
                        if (Module1_Read_Write.ReadBeginL)
                        {
                            break;
                        }
                        checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] = (byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] | 2); }
                        DGV[12, e.RowIndex].Value = Column13.Items[1];
                        if (unchecked(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] & 2) / 2 != 0)
                        {
                            if (Operators.ConditionalCompareObjectEqual(DGV[2, e.RowIndex].Value, "", false))
                            {
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 4] = 0xff; }
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 5] = 0xff; }
                                checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 12] = 0xff; }
                                checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 13] = 0xff; }
                            }
                            else if ((Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), Strings.Len(RuntimeHelpers.GetObjectValue(DGV[2, e.RowIndex].Value)), 1), "N", false) == 0) & (Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 1, 1), "D", false) == 0))
                            {
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 4] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 3, 2))); }
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 5] = (byte)Math.Round(Conversion.Val("&H8" + Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 2, 1))); }
                                if (Operators.ConditionalCompareObjectGreater(M31_Module1.EightToTen(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 2, 3)), 256, false))
                                {
                                    checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 12] = Conversions.ToByte(Operators.ModObject(M31_Module1.EightToTen(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 2, 3)), 256)); }
                                    checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 13] = Conversions.ToByte(Operators.AddObject(0x80, Operators.IntDivideObject(M31_Module1.EightToTen(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 2, 3)), 256))); }
                                }
                                else
                                {
                                    checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 12] = Conversions.ToByte(M31_Module1.EightToTen(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 2, 3))); }
                                    checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 13] = 0x80; }
                                }
                            }
                            else if ((Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), Strings.Len(RuntimeHelpers.GetObjectValue(DGV[2, e.RowIndex].Value)), 1), "I", false) == 0) & (Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 1, 1), "D", false) == 0))
                            {
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 4] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 3, 2))); }
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 5] = (byte)Math.Round(Conversion.Val("&HC" + Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 2, 1))); }
                                if (Operators.ConditionalCompareObjectGreater(M31_Module1.EightToTen(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 2, 3)), 256, false))
                                {
                                    checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 12] = Conversions.ToByte(Operators.ModObject(M31_Module1.EightToTen(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 2, 3)), 256)); }
                                    checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 13] = Conversions.ToByte(Operators.AddObject(0xc0, Operators.IntDivideObject(M31_Module1.EightToTen(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 2, 3)), 256))); }
                                }
                                else
                                {
                                    checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 12] = Conversions.ToByte(M31_Module1.EightToTen(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 2, 3))); }
                                    checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 13] = 0xc0; }
                                }
                            }
                            else if (Operators.ConditionalCompareObjectEqual(DGV[2, e.RowIndex].Value, "OFF", false))
                            {
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 4] = 0xff; }
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 5] = 0xff; }
                                checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 12] = 0xff; }
                                checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 13] = 0xff; }
                            }
                            else
                            {
                                string expression = Strings.Replace(Conversions.ToString(DGV[2, e.RowIndex].Value), ".", "", 1, -1, Constants.vbBinaryCompare);
                                expression = Strings.Replace(expression, ",", "", 1, -1, Constants.vbBinaryCompare);
                                int count = Strings.Len(expression);
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 4] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(expression, count - 1, 2))); }
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 5] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(expression, 1, count - 2))); }
                                checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 12] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(expression, count - 1, 2))); }
                                checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 13] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(expression, 1, count - 2))); }
                            }
                            DGV[4, e.RowIndex].Value = DGV[2, e.RowIndex].Value;
                        }

                        break;
                    }
                    case 3:
                    {
                        if (Module1_Read_Write.ReadBeginL)
                        {
                            break;
                        }
                        if ((Operators.CompareString(Conversions.ToString(DGV[1, e.RowIndex].Value), "", false) == 0) & (Operators.CompareString(Conversions.ToString(DGV[3, e.RowIndex].Value), "", false) == 0))
                        {
                            break;
                        }
                        if (Conversion.Val(RuntimeHelpers.GetObjectValue(DGV[3, e.RowIndex].Value)) > Module1_Setting.RXFQMax)
                        {
                            DGV[3, e.RowIndex].Value = Module1_Setting.RXFQMax;
                        }
                        else if (Conversion.Val(RuntimeHelpers.GetObjectValue(DGV[3, e.RowIndex].Value)) < Module1_Setting.RXFQMin)
                        {
                            DGV[3, e.RowIndex].Value = Module1_Setting.RXFQMin;
                        }
                        int num3 = checked((int)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(DGV[3, e.RowIndex].Value)) * 1e6));
                        if (((num3 % 5000) != 0) & ((num3 % 6250) != 0))
                        {
                            Module1_PrintSet.MsgboxCH(Module1_Setting.LangStr[1425], 49);
                            DGV[3, e.RowIndex].Value = RuntimeHelpers.GetObjectValue(DGV[1, e.RowIndex].Value);
                        }
                        DGV[3, e.RowIndex].Value = Math.Round(Convert.ToDouble(RuntimeHelpers.GetObjectValue(DGV[3, e.RowIndex].Value)), 5);
                        string str2 = Strings.Replace(Conversion.Str(Operators.MultiplyObject(DGV[3, e.RowIndex].Value, 100000)), " ", "", 1, -1, Constants.vbBinaryCompare);
                        checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 5, 8] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(str2, 7, 2))); }
                        checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 5, 9] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(str2, 5, 2))); }
                        checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 5, 10] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(str2, 3, 2))); }
                        checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 5, 11] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(str2, 1, 2))); }
                        checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 8] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(str2, 7, 2))); }
                        checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 9] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(str2, 5, 2))); }
                        checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 10] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(str2, 3, 2))); }
                        checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 11] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(str2, 1, 2))); }
                        break;
                    }
                    case 4:
                    {
                        if (Module1_Read_Write.ReadBeginL)
                        {
                            break;
                        }
                        checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] = (byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] | 2); }
                        DGV[12, e.RowIndex].Value = Column13.Items[1];
                        if (unchecked(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] & 2) / 2 != 0)
                        {
                            if (Operators.ConditionalCompareObjectEqual(DGV[4, e.RowIndex].Value, "", false))
                            {
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 6] = 0xff; }
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 7] = 0xff; }
                                checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 14] = 0xff; }
                                checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 15] = 0xff; }
                            }
                            else if ((Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), Strings.Len(RuntimeHelpers.GetObjectValue(DGV[4, e.RowIndex].Value)), 1), "N", false) == 0) & (Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 1, 1), "D", false) == 0))
                            {
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 6] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 3, 2))); }
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 7] = (byte)Math.Round(Conversion.Val("&H8" + Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 2, 1))); }
                                if (Operators.ConditionalCompareObjectGreater(M31_Module1.EightToTen(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 2, 3)), 256, false))
                                {
                                    checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 14] = Conversions.ToByte(Operators.ModObject(M31_Module1.EightToTen(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 2, 3)), 256)); }
                                    checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 15] = Conversions.ToByte(Operators.AddObject(0x80, Operators.IntDivideObject(M31_Module1.EightToTen(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 2, 3)), 256))); }
                                }
                                else
                                {
                                    checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 14] = Conversions.ToByte(M31_Module1.EightToTen(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 2, 3))); }
                                    checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 15] = 0x80; }
                                }
                            }
                            else if ((Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), Strings.Len(RuntimeHelpers.GetObjectValue(DGV[4, e.RowIndex].Value)), 1), "I", false) == 0) & (Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 1, 1), "D", false) == 0))
                            {
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 6] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 3, 2))); }
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 7] = (byte)Math.Round(Conversion.Val("&HC" + Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 2, 1))); }
                                if (Operators.ConditionalCompareObjectGreater(M31_Module1.EightToTen(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 2, 3)), 256, false))
                                {
                                    checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 14] = Conversions.ToByte(Operators.ModObject(M31_Module1.EightToTen(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 2, 3)), 256)); }
                                    checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 15] = Conversions.ToByte(Operators.AddObject(0xc0, Operators.IntDivideObject(M31_Module1.EightToTen(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 2, 3)), 256))); }
                                }
                                else
                                {
                                    checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 14] = Conversions.ToByte(M31_Module1.EightToTen(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 2, 3))); }
                                    checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 15] = 0xc0; }
                                }
                            }
                            else if (Operators.ConditionalCompareObjectEqual(DGV[4, e.RowIndex].Value, "OFF", false))
                            {
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 6] = 0xff; }
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 7] = 0xff; }
                                checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 14] = 0xff; }
                                checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 15] = 0xff; }
                            }
                            else
                            {
                                string expression = Strings.Replace(Conversions.ToString(DGV[4, e.RowIndex].Value), ".", "", 1, -1, Constants.vbBinaryCompare);
                                expression = Strings.Replace(expression, ",", "", 1, -1, Constants.vbBinaryCompare);
                                int count = Strings.Len(expression);
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 6] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(expression, count - 1, 2))); }
                                checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 7] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(expression, 1, count - 2))); }
                                checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 14] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(expression, count - 1, 2))); }
                                checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 15] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(expression, 1, count - 2))); }
                            }
                        }
                        break;
                    }
                    case 5:
                    {
                        if (Module1_Read_Write.ReadBeginL)
                        {
                            break;
                        }
                        checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] = (byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] & ~16); }
                        checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] = (byte)(Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] & ~16); }
                        if (Operators.ConditionalCompareObjectNotEqual(DGV[5, e.RowIndex].Value, "", false))
                        {
                            checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] = (byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] | (0x10 * Column6.Items.IndexOf(RuntimeHelpers.GetObjectValue(DGV[5, e.RowIndex].Value)))); }
                            checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] = (byte)(Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] | (0x10 * Column6.Items.IndexOf(RuntimeHelpers.GetObjectValue(DGV[5, e.RowIndex].Value)))); }
                        }
                        break;
                    }
                    case 6:
                    {
                        if (Module1_Read_Write.ReadBeginL)
                        {
                            break;
                        }
                        checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] = (byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] & ~8); }
                        checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] = (byte)(Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] & ~8); }
                        if (Operators.ConditionalCompareObjectNotEqual(DGV[6, e.RowIndex].Value, "", false))
                        {
                            checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] = (byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] | (8 * Column7.Items.IndexOf(RuntimeHelpers.GetObjectValue(DGV[6, e.RowIndex].Value)))); }
                            checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] = (byte)(Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] | (8 * Column7.Items.IndexOf(RuntimeHelpers.GetObjectValue(DGV[6, e.RowIndex].Value)))); }
                        }
                        break;
                    }
                    case 7:
                    {
                        if (Module1_Read_Write.ReadBeginL)
                        {
                            break;
                        }
                        checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] = (byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] & ~4); }
                        checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] = (byte)(Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] & ~4); }
                        if (Operators.ConditionalCompareObjectNotEqual(DGV[7, e.RowIndex].Value, "", false))
                        {
                            checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] = (byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] | (4 * Column8.Items.IndexOf(RuntimeHelpers.GetObjectValue(DGV[7, e.RowIndex].Value)))); }
                            checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] = (byte)(Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] | (4 * Column8.Items.IndexOf(RuntimeHelpers.GetObjectValue(DGV[7, e.RowIndex].Value)))); }
                        }
                        break;
                    }
                    case 8:
                    {
                        if (Module1_Read_Write.ReadBeginL)
                        {
                            break;
                        }
                        checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] = (byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] & ~1); }
                        checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] = (byte)(Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] & ~1); }
                        if (Operators.ConditionalCompareObjectNotEqual(DGV[8, e.RowIndex].Value, "", false))
                        {
                            checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] = (byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] | Column9.Items.IndexOf(RuntimeHelpers.GetObjectValue(DGV[8, e.RowIndex].Value))); }
                            checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] = (byte)(Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] | Column9.Items.IndexOf(RuntimeHelpers.GetObjectValue(DGV[8, e.RowIndex].Value))); }
                        }
                        break;
                    }
                    case 9:
                    {
                        if (Module1_Read_Write.ReadBeginL)
                        {
                            break;
                        }
                        checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] = (byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] & ~32); }
                        checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] = (byte)(Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] & ~32); }
                        if (Operators.ConditionalCompareObjectNotEqual(DGV[9, e.RowIndex].Value, "", false))
                        {
                            checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] = (byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] | (0x20 * Column10.Items.IndexOf(RuntimeHelpers.GetObjectValue(DGV[9, e.RowIndex].Value)))); }
                            checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] = (byte)(Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] | (0x20 * Column10.Items.IndexOf(RuntimeHelpers.GetObjectValue(DGV[9, e.RowIndex].Value)))); }
                        }
                        break;
                    }
                    case 10:
                    {
                        if (Module1_Read_Write.ReadBeginL)
                        {
                            break;
                        }
                        checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] = (byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] & ~64); }
                        checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] = (byte)(Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] & ~64); }
                        if (Operators.ConditionalCompareObjectNotEqual(DGV[10, e.RowIndex].Value, "", false))
                        {
                            checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] = (byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] | (0x40 * Column11.Items.IndexOf(RuntimeHelpers.GetObjectValue(DGV[10, e.RowIndex].Value)))); }
                            checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] = (byte)(Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] | (0x40 * Column11.Items.IndexOf(RuntimeHelpers.GetObjectValue(DGV[10, e.RowIndex].Value)))); }
                        }
                        break;
                    }
                    case 11:
                    {
                        if (Module1_Read_Write.ReadBeginL)
                        {
                            break;
                        }
                        checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] = (byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] & ~128); }
                        checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] = (byte)(Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] & ~128); }
                        if (Operators.ConditionalCompareObjectNotEqual(DGV[11, e.RowIndex].Value, "", false))
                        {
                            checked { Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] = (byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] | (0x80 * Column12.Items.IndexOf(RuntimeHelpers.GetObjectValue(DGV[11, e.RowIndex].Value)))); }
                            checked { Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] = (byte)(Module1_DataPublic.ReadData31[e.RowIndex + 5, 16] | (0x80 * Column12.Items.IndexOf(RuntimeHelpers.GetObjectValue(DGV[11, e.RowIndex].Value)))); }
                        }
                        break;
                    }
                    case 12:
                    {
                        if (Module1_Read_Write.ReadBeginL)
                        {
                            break;
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Module1_PrintSet.MsgboxCH(ex.Message, 16);
            }
        }
    }
}
