/*
 * Tests two actions from the main form's menus: the context-menu setting, which writes and removes
 * registry entries, and the activation-status check when its script is not written. The first test
 * starts the form again between switching the setting on and switching it off. That restart shows
 * the ON text and the disabled Enabled item are restored from kept state, not only from the click.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class SettingsTests
    {
        [Fact]
        public void ContextMenu_OnWritesKeys_OffRemovesThem()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    form.Press("enabledToolStripMenuItem");
                    using (RegistryKey command = Registry.ClassesRoot.OpenSubKey(@"SystemFileAssociations\.iso\shell\subtitle\command"))
                        Assert.Equal("\"" + Application.ExecutablePath + "\" \"%1\"", command.GetValue(""));
                    using (RegistryKey all = Registry.ClassesRoot.OpenSubKey("*"))
                        Assert.Equal("Enabled", all.GetValue("Check"));
                    Ui.Stop(form);
                    form = Ui.Start();
                    Assert.Equal("Program on the Context Menu - ON", form.Get<ToolStripMenuItem>("programOnTheContextMenuToolStripMenuItem").Text);
                    Assert.False(form.Get<ToolStripMenuItem>("enabledToolStripMenuItem").Enabled);

                    form.Press("disabledToolStripMenuItem");
                    // Switching off removes the whole subtitle verb key, not only its command, and
                    // the Check value on the * key; ?. covers a missing * key.
                    Assert.Null(Registry.ClassesRoot.OpenSubKey(@"SystemFileAssociations\.iso\shell\subtitle"));
                    using (RegistryKey all = Registry.ClassesRoot.OpenSubKey("*"))
                        Assert.Null(all?.GetValue("Check"));
                    Assert.Equal("Program on the Context Menu - OFF", form.Get<ToolStripMenuItem>("programOnTheContextMenuToolStripMenuItem").Text);
                }
                finally { Ui.Stop(form); }
            });
        }

        [Fact]
        public void ActivationCheck_ScriptNotWritten_ShowsFailureAndEnablesWindow()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    form.Press("checkWindowsAndOfficeActivationStatusToolStripMenuItem");
                    Assert.Single(Ui.Messages);
                    // Exactly one message is shown and it is not the success text, yet the menu
                    // strip and FileTextBox are enabled again afterwards.
                    Assert.NotEqual("Done!", Ui.Messages[0]);
                    Assert.True(form.Get<MenuStrip>("menuStrip1").Enabled);
                    Assert.True(form.Get<Control>("FileTextBox").Enabled);
                }
                finally { Ui.Stop(form); }
            });
        }
    }
}
