using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Md5Creator
{
    /// <summary>
    /// Centres the next message box on a form. It watches, on the form's own message loop, for the
    /// next window that opens and keeps it over the centre of the form while it sizes itself, until
    /// it closes.
    /// </summary>
    public static class MsgBoxHelper
    {
        public static void PrepToCenterMsgBoxOnForm(Form form)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            Timer timer = new Timer { Interval = 10 };
            Form seen = null;
            int ticks = 0;
            timer.Tick += (sender, e) =>
            {
                Form box = seen ?? Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !before.Contains(f));
                if (box != null && box.Visible && !box.IsDisposed)
                {
                    seen = box;
                    box.Location = new Point(
                        form.Left + (form.Width - box.Width) / 2,
                        form.Top + (form.Height - box.Height) / 2);
                }
                else if (seen != null || ++ticks > 200)
                {
                    // The box has closed, or none came within two seconds.
                    timer.Dispose();
                }
            };
            timer.Start();
        }
    }
}
