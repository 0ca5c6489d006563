/*
 * Tests the Connect button on the favourites tab. Start saves a favourites string, a game
 * directory and a player name to the registry, then opens a Browser. Each test then selects the
 * favourite and clicks Connect. Launched reads the game's log to learn whether the game started
 * and with which arguments. Start deletes the log first, so a log from an earlier test can't pass
 * for this one's launch.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ServerBrowser_20;
using Xunit;

/// <summary>The game directory is stubs/, whose stand-in game logs its arguments to gta-vc.log.</summary>
public class ConnectTests
{
    static readonly string Game = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
    static readonly string Log = Path.Combine(Game, "gta-vc.log");

    /// <summary>
    /// Settings(true) deletes the whole settings key first, so only these three values exist when
    /// the form opens.
    /// </summary>
    static Browser Start(string Favorites, string Directory, string Name)
    {
        File.Delete(Log);
        var Saved = Browser.Settings(true);
        Saved.SetValue("Favorites", Favorites);
        Saved.SetValue("Directory", Directory);
        Saved.SetValue("Name", Name);
        return new Browser();
    }

    static string Launched()
    {
        // A log only counts once it ends with a newline. After three seconds without one, a
        // missing file gives null, and the last test relies on that null.
        Browser.WaitFor(() => File.Exists(Log) && File.ReadAllText(Log).EndsWith("\n"), 3000);
        return File.Exists(Log) ? File.ReadAllText(Log) : null;
    }

    [Fact]
    public void ConnectingToAnOpenServerStartsTheGame()
    {
        using (var B = Start("127.0.0.1:7301:\n", Game, "Pink Kid"))
        {
            B.Select("listFavoritesMain", "127.0.0.1:7301");
            B.Get<ToolStripButton>("btnConnect").PerformClick();

            Assert.Equal("<-host> <127.0.0.1> <-port> <7301> <-name> <Pink Kid> \n", Launched());
            Assert.Equal("Connecting to server \"127.0.0.1:7301\"...", B.Get<ToolStripStatusLabel>("lblStatus").Text);
        }
    }

    [Fact]
    public void ALockedFavouriteAsksForThePasswordAndRemembersIt()
    {
        using (new StandIn("-port", "7302", "-name", "Locked", "-mode", "RP", "-max", "8", "-locked", "1"))
        using (var B = Start("127.0.0.1:7302:\n", Game, "Pinky"))
        {
            // The first column reads Yes only after the server's answer has arrived, and that
            // answer has locked set to 1. So waiting for it puts the locked state in place before
            // Connect is clicked.
            Assert.True(Browser.WaitFor(() => B.Form.listFavoritesMain.Items[0].SubItems[0].Text == "Yes"));
            B.Select("listFavoritesMain", "127.0.0.1:7302");

            bool Remember = false, VisualStyle = true;
            // The handler is armed before the click because PerformClick blocks inside the modal
            // password dialog until it closes.
            Browser.OnDialog(Dialog =>
            {
                frmPassword Password = (frmPassword)Dialog;
                Remember = Password.chkRemember.Visible;
                VisualStyle = Password.btnConnect.UseVisualStyleBackColor;
                Password.txtPassword.Text = "pw";
                Password.btnConnect.PerformClick();
            });
            B.Get<ToolStripButton>("btnConnect").PerformClick();

            Assert.True(Remember);
            Assert.False(VisualStyle);
            Assert.Equal("<-host> <127.0.0.1> <-port> <7302> <-name> <Pinky> <-password> <pw> \n", Launched());
            // The password typed in the dialog is written back as the third field of the
            // favourite's saved line.
            Assert.Equal("127.0.0.1:7302:pw\n", Browser.Settings().GetValue("Favorites"));

            string Shown = null;
            // On the second Connect the dialog is expected to open with the remembered password
            // filled in. It is closed without connecting.
            Browser.OnDialog(Dialog =>
            {
                Shown = ((frmPassword)Dialog).txtPassword.Text;
                Dialog.Close();
            });
            B.Get<ToolStripButton>("btnConnect").PerformClick();

            Assert.Equal("pw", Shown);
        }
    }

    [Theory]
    [InlineData("", "Pinky")]
    [InlineData("GAME", "")]
    public void WithoutAGameDirectoryOrANameNothingStarts(string Directory, string Name)
    {
        // The GAME marker becomes the real directory, so each InlineData row leaves out exactly
        // one of the two values.
        using (var B = Start("127.0.0.1:7303:\n", Directory.Replace("GAME", Game), Name))
        {
            B.Select("listFavoritesMain", "127.0.0.1:7303");

            string Caption = null;
            // A message box captioned Connect is expected in place of a launch.
            Browser.OnDialog(Box => { Caption = Box.Text; Box.Close(); });
            B.Get<ToolStripButton>("btnConnect").PerformClick();

            Assert.Equal("Connect", Caption);
            Assert.Null(Launched());
        }
    }
}
