using System.Drawing;
using System.Windows.Forms;

namespace Md5Creator
{
    /// <summary>
    /// Centres the next message box on a form. It watches, on the form's own message loop, for the
    /// next window that becomes active and moves it over the centre of the form.
    /// </summary>
    public static class MsgBoxHelper
    {
        public static void PrepToCenterMsgBoxOnForm(Form form)
        {
            Timer timer = new Timer { Interval = 10 };
            int ticks = 0;
            timer.Tick += (sender, e) =>
            {
                Form box = Form.ActiveForm;
                if (box != null && box != form && box.Visible)
                {
                    timer.Dispose();
                    box.Location = new Point(
                        form.Left + (form.Width - box.Width) / 2,
                        form.Top + (form.Height - box.Height) / 2);
                }
                else if (++ticks > 200)
                {
                    // No box came within two seconds: stop watching.
                    timer.Dispose();
                }
            };
            timer.Start();
        }
    }
}
