using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Analog1
{
    [StandardModule]
    internal sealed class Module1_PrintSet
    {
        /// <summary>
        /// Shows Prompt in a message box with the Visual Basic MsgBoxStyle value Buttons (49 is
        /// OK/Cancel with an exclamation) and returns the button chosen.
        /// </summary>
        public static MsgBoxResult MsgboxCH(string Prompt, int Buttons)
        {
            return Interaction.MsgBox(Prompt, (MsgBoxStyle)Buttons);
        }
    }
}
