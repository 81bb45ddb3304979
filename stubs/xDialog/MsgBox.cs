// Stand-in for the xDialog.MsgBox message-box library, which can't be had here. It keeps only what
// the program calls and shows a real modal box through Windows Forms' MessageBox.
using System.Windows.Forms;

namespace xDialog
{
    public static class MsgBox
    {
        public enum Buttons { OK, YesNo }

        public enum Icon { Info, Warning, Question }

        public static DialogResult Show(string text, string caption, Buttons buttons, Icon icon)
        {
            return MessageBox.Show(text, caption,
                buttons == Buttons.YesNo ? MessageBoxButtons.YesNo : MessageBoxButtons.OK,
                icon == Icon.Warning ? MessageBoxIcon.Warning : icon == Icon.Question ? MessageBoxIcon.Question : MessageBoxIcon.Information);
        }
    }
}
