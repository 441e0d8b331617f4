using System.ComponentModel;
using System.Windows.Forms;

namespace Analog1
{
    /// <summary>
    /// The cell of the two frequency columns. Mono raises CellValueChanged for every assignment
    /// of a new boxed object, even one equal to the old value, where .NET Framework raises it only
    /// on a change. DGV_CellValueChanged assigns these cells a freshly rounded double each time it
    /// runs, so under Mono the first frequency entered would recurse until the stack overflows.
    /// Setting the value it already holds does nothing here, as on .NET Framework.
    /// Mono also parses typed text into the type of the value the cell holds, so once a rounded
    /// double stands in it, an emptied cell fails to parse and the channel can't be cleared. The
    /// text is taken as typed here, as a cell that has never held a value takes it.
    /// </summary>
    internal class FrequencyCell : DataGridViewTextBoxCell
    {
        protected override bool SetValue(int rowIndex, object value)
        {
            if (object.Equals(GetValue(rowIndex), value))
            {
                return true;
            }
            return base.SetValue(rowIndex, value);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            return formattedValue;
        }
    }
}
