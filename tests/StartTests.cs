using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ShowsReadyWindow_WithMirrorVersionResult()
        {
            Ui.Serve(15, "11.21.45.99", "first note", "second note");
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    Assert.Equal("Windows and Office Genuine ISO Verifier v.11.21.45.24", form.Text);
                    Assert.True(form.Get<Control>("FileTextBox").Visible);
                    Assert.Equal("3", form.Text("textBox24"));
                    Assert.Equal("first note", form.Text("label34"));
                    Assert.Equal("second note", form.Text("label35"));
                    Assert.True(form.Get<ToolStripMenuItem>("newVersionToolStripMenuItem").Available);
                }
                finally { Ui.Stop(form); }
            });
        }
    }
}
