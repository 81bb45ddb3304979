/*
 * Tests how a typed hash is looked up in the served lists, how the version text is checked, and
 * the arithmetic of the size and time labels, each on a started main form. Lookup calls what
 * Shej's button calls, without opening the dialog. The A1..C1 strings have SHA-1 length (40
 * characters), and A256 and B256 have SHA-256 length (64).
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Md5Creator;
using WindowsGenuine_ISOVerifier;
using Xunit;

namespace Tests
{
    public class RuleTests
    {
        static readonly string A1 = new string('A', 40), B1 = new string('B', 40), C1 = new string('C', 40);
        static readonly string A256 = new string('1', 64), B256 = new string('2', 64);

        /// <summary>Looks a typed hash up the way the Shej dialog does: Form1.upali and its worker.</summary>
        static string Lookup(Form1 form, string hash)
        {
            Shej.TypedHash = hash;
            // This reset must come first. The wait below treats any non-null value, "" included,
            // as the finished result, so a value left from the previous lookup would end the wait
            // at once.
            Form1.CheckResult = null;
            form.upali();
            Ui.WaitFor(() => Form1.CheckResult != null, "the lookup");
            return Form1.CheckResult;
        }

        [Fact]
        public void PairList_TitleFollowsHash_OnFirstAndLastPair_NoTitleAfterLastLine()
        {
            // In this list each title follows its SHA-1 line, and C1 is the last line with nothing
            // after it, so C1's lookup must give "".
            Ui.Serve(3, A1, "GENUINE (MSDN) - first.iso", B1, "GENUINE (MSDN) - last.iso", C1);
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    Assert.StartsWith("GENUINE (MSDN) - first.iso", Lookup(form, A1));
                    Assert.StartsWith("GENUINE (MSDN) - last.iso", Lookup(form, B1));
                    Assert.Equal("", Lookup(form, C1));
                }
                finally { Ui.Stop(form); }
            });
        }

        [Fact]
        public void TripleList_LinksSha1AndSha256_BothWays()
        {
            // Lines come in threes here: SHA-1, SHA-256, then title. A hit on either hash returns
            // the title followed by the other hash of the same triple.
            Ui.Serve(5, A1, A256, "GENUINE (MSDN) - a.iso", B1, B256, "GENUINE (MSDN) - b.iso");
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    Assert.Equal(new[] { "GENUINE (MSDN) - a.iso", "SHA256: " + A256 }, Lines(Lookup(form, A1)));
                    Assert.Equal(new[] { "GENUINE (MSDN) - b.iso", "SHA1: " + B1 }, Lines(Lookup(form, B256)));
                    // Dropping the first digit and appending 3 gives 63 ones and a 3: a hash of
                    // the right length that is off by its last digit, which must not match.
                    Assert.Equal("", Lookup(form, A256.Substring(1) + "3"));
                }
                finally { Ui.Stop(form); }
            });
        }

        static string[] Lines(string text)
        {
            // The text is split on both line endings so the assertions hold whichever ending the
            // result uses.
            return text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
        }

        [Fact]
        public void VersionCheck_ComparesExactText_SecondMirrorThenBuiltInFallback()
        {
            // The served version text ends with a space, so an exact comparison finds it different
            // from the program's own version and the new-version item shows; the third line, y,
            // ends up in label35.
            Ui.Serve(16, "11.21.45.24 ", "x", "y");
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    Assert.True(form.Get<ToolStripMenuItem>("newVersionToolStripMenuItem").Available);
                    Assert.Equal("y", form.Text("label35"));
                }
                finally { Ui.Stop(form); }
                // With that content removed, the form uses its built-in values: the program's own
                // version text, 1 in textBox24, and no new-version item.
                System.IO.File.Delete(System.IO.Path.Combine(Ui.Mirror, "YOUR_FILE_ID_16"));
                form = Ui.Start();
                try
                {
                    Assert.Equal("11.21.45.24", form.Text("textBox5"));
                    Assert.Equal("1", form.Text("textBox24"));
                    Assert.False(form.Get<ToolStripMenuItem>("newVersionToolStripMenuItem").Available);
                }
                finally { Ui.Stop(form); }
            });
        }

        [Fact]
        public void SizeAndTimeLabels()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    Func<string, string, string, string, string> set = (label, value, method, result) =>
                    {
                        form.Get<Label>(label).Text = value;
                        form.Call(method);
                        return form.Text(result);
                    };
                    // With label14 at 250, a label20 of 4 gives 1000 (250 × 4), and a label20 of
                    // 101 gives 1000 too.
                    form.Get<Label>("label14").Text = "250";
                    Assert.Equal("1000", set("label20", "4", "total", "label21"));
                    Assert.Equal("1000", set("label20", "101", "total", "label21"));
                    form.Get<Label>("label20").Text = "7";
                    // With label20 at 7, a label21 of 1050 gives 10 in label22.
                    Assert.Equal("10", set("label21", "1050", "total1", "label22"));
                    form.Get<Label>("label26").Text = "4.50 GB";
                    // label26 holds the total. 1 gives the bare "1 MB", 500 gives "500.00 MB  of
                    // 4.50 GB", and 1536 gives 1536 / 1024 = 1.50 GB.
                    Assert.Equal("1 MB", set("label22", "1", "total2", "label23"));
                    Assert.Equal("500.00 MB  of  4.50 GB", set("label22", "500", "total2", "label23"));
                    Assert.Equal("1.50 GB  of  4.50 GB", set("label22", "1536", "total2", "label23"));
                    form.Get<Label>("label18").Text = "15";
                    // With label18 at 15, a label17 of "02" gives 135 and "11" gives 675.
                    Assert.Equal("135", set("label17", "02", "secunde", "label19"));
                    Assert.Equal("675", set("label17", "11", "secunde", "label19"));
                    // 5 seconds is padded to "05 sec", 60 gives "1 min", and 125 = 2 × 60 + 5
                    // gives "2 min : 5 sec".
                    Assert.Equal("Time Remaining: 05 sec", set("label30", "5", "left", "textBox6"));
                    Assert.Equal("Time Remaining: 1 min", set("label30", "60", "left", "textBox6"));
                    Assert.Equal("Time Remaining: 2 min : 5 sec", set("label30", "125", "left", "textBox6"));
                }
                finally { Ui.Stop(form); }
            });
        }
    }
}
