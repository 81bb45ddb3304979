/*
 * Drives the typed-hash dialog and the three help dialogs from a started main form. CheckInShej
 * fills the dialog's only text box, clicks its only button, waits for that button to be enabled
 * again and then reads label2. In both tests the dialog callback is set up with Ui.InDialog before
 * the press that opens the dialog, and the callback closes the dialog itself.
 */
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class DialogTests
    {
        static string CheckInShej(Form shej, string hash)
        {
            Control[] controls = Ui.All(shej).ToArray();
            controls.OfType<TextBox>().Single().Text = hash;
            Button check = controls.OfType<Button>().Single();
            check.PerformClick();
            Label result = (Label)controls.Single(c => c.Name == "label2");
            // Waiting on Enabled works because Shej disables button1 on click and enables it again
            // only in the tick that sees a non-null result; reading label2 any earlier would give
            // "Please wait...".
            Ui.WaitFor(() => check.Enabled, "the check");
            return result.Text;
        }

        [Fact]
        public void Shej_ShowsTitleOfListedHash_AndNotFoundText()
        {
            string path = Ui.TempFile("s.iso", "typed hash image");
            SingleFileTests.ServeLists(path, "GENUINE (MSDN) - en_typed.iso");
            string sha1 = SingleFileTests.Hex(SHA1.Create(), path), sha256 = SingleFileTests.Hex(SHA256.Create(), path);
            string listed = null, unlisted = null;
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    Ui.InDialog(shej =>
                    {
                        // Shej trims the text and upper-cases it, so the lowercase hash still
                        // matches the listed SHA-1.
                        listed = CheckInShej(shej, sha1.ToLowerInvariant());
                        // Forty A's make a hash of SHA-1 length that is not in the served list, so
                        // CheckResult becomes "" and Shej shows its not-found text.
                        unlisted = CheckInShej(shej, new string('A', 40));
                        shej.Close();
                    });
                    form.Press("button2");
                    Assert.Equal("", form.Text("textBox1"));
                }
                finally { Ui.Stop(form); }
            });
            // Line endings are made uniform before comparing, so the title line and the linked
            // SHA256 line match whether the result joins them with \n or \r\n.
            Assert.Equal("GENUINE (MSDN) - en_typed.iso\r\nSHA256: " + sha256, listed.Replace("\n", "\r\n").Replace("\r\r", "\r"));
            Assert.Equal("Hash is not found in base!", unlisted);
        }

        [Fact]
        public void HelpDialogs_OpenFromTheirMenuItems()
        {
            var texts = new System.Collections.Generic.List<string>();
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    foreach (string item in new[] { "aboutAutorToolStripMenuItem", "infoUputstvoToolStripMenuItem", "licenseToolStripMenuItem" })
                    {
                        Ui.InDialog(d =>
                        {
                            texts.Add(d.Text + ": " + Ui.All(d).OfType<Label>().Single().Text);
                            Ui.All(d).OfType<Button>().Single().PerformClick();
                        });
                        form.Press(item);
                    }
                }
                finally { Ui.Stop(form); }
            });
            Assert.Equal(3, texts.Count);
            Assert.StartsWith("About: Windows and Office Genuine ISO Verifier v.11.21.45.24", texts[0]);
            Assert.StartsWith("Information: 1.", texts[1]);
            Assert.StartsWith("Licence: ", texts[2]);
        }
    }
}
