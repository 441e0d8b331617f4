using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Analog1
{
    public partial class Form1 : Form
    {
        private void DGV_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                switch (e.ColumnIndex)
                {
                    case 1:
                    {
                        string str = Conversions.ToString(DGV[1, e.RowIndex].Value);
                        if (Operators.CompareString(str, "", false) == 0)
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
                            DGV[1, e.RowIndex].Value = 400;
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
                        for (int j = 0; j <= num2; j = unchecked(checked((int) (j + 1))))
                        {
                            if (Operators.ConditionalCompareObjectNotEqual(DGV[1, j].Value, null, false))
                            {
                                ComboBox14.Items.Add(unchecked(j + 1));
                            }
                        }
                        int num4 = DGV.Columns.Count - 1;
                        for (int i = 2; i <= num4; i = unchecked(checked((int) (i + 1))))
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
                        string rxStr = Conversions.ToString(DGV[1, e.RowIndex].Value);
                        string txStr = Conversions.ToString(DGV[3, e.RowIndex].Value);
                        if ((Operators.CompareString(rxStr, "", false) == 0) & (Operators.CompareString(txStr, "", false) == 0))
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
            catch (Exception)
            {
            }
        }
    }
}
