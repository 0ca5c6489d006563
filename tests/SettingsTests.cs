/*
 * Tests that Browser's name box, pink-UI checkbox and form size round-trip through the store
 * Browser.Settings returns, seeding the store before construction or reading it after disposal.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void StartRestoresSavedSettings()
    {
        var Saved = Browser.Settings(true);
        Saved.SetValue("Name", "Pinky");
        Saved.SetValue("UsePinkUI", "0");
        Saved.SetValue("ClientWidth", "700");
        Saved.SetValue("ClientHeight", "500");

        using (var B = new Browser())
        {
            Assert.Equal("Pinky", B.Get<ToolStripTextBox>("txtPlayerName").Text);
            Assert.False(B.Get<CheckBox>("chkUI").Checked);
            // The saved ClientWidth and ClientHeight are compared with Form.Size, not ClientSize.
            Assert.Equal(new Size(700, 500), B.Form.Size);
        }
    }

    [Fact]
    public void TypingANameAndTogglingThePinkUIAreSaved()
    {
        Browser.Settings(true);
        using (var B = new Browser())
        {
            B.Get<ToolStripTextBox>("txtPlayerName").Text = "Pinky";
            B.Get<CheckBox>("chkUI").Checked = false;
        }
        // The store is read only after the using block has disposed B.
        Assert.Equal("Pinky", Browser.Settings().GetValue("Name"));
        Assert.Equal("0", Browser.Settings().GetValue("UsePinkUI"));
    }
}
