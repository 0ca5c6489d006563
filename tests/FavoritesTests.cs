/*
 * Tests adding, refusing, removing, reloading and inspecting favourites through the form's own
 * controls. Each test clears the registry settings first, or seeds the Favorites value, so
 * favourites from an earlier test never leak in. Rows gives the IP:Port tags of the favourites
 * list in list order. Saved gives the registry line string, or "" when the value is absent.
 */
using System.Linq;
using System.Windows.Forms;
using ServerBrowser_20.ServerBrowser_20;
using Xunit;

public class FavoritesTests
{
    static string[] Rows(Browser B)
    {
        return B.Form.listFavoritesMain.Items.Cast<ListViewItem>().Select(Item => (string)Item.Tag).ToArray();
    }

    static string Saved()
    {
        return (string)Browser.Settings().GetValue("Favorites", "");
    }

    [Fact]
    public void AddingAFavouriteThroughTheDialogAddsItsRowAndSavesIt()
    {
        Browser.Settings(true);
        using (var B = new Browser())
        {
            // A null caption means no message box appeared. The password is saved as the third
            // field of the favourite's line.
            Assert.Null(B.AddFavorite("127.0.0.1", "7001", "secret"));

            Assert.Equal(new[] { "127.0.0.1:7001" }, Rows(B));
            Assert.Equal("127.0.0.1:7001:secret\n", Saved());
        }
    }

    /// <summary>
    /// The four cases are a blank IP, an empty port, a port with a letter, and 70000, which is
    /// above the 65535 a ushort port can hold.
    /// </summary>
    [Theory]
    [InlineData(" ", "7001")]
    [InlineData("127.0.0.1", "")]
    [InlineData("127.0.0.1", "70a1")]
    [InlineData("127.0.0.1", "70000")]
    public void AnIncompleteFavouriteIsKeptOut(string IP, string Port)
    {
        Browser.Settings(true);
        using (var B = new Browser())
        {
            Assert.Equal("Syntax Error", B.AddFavorite(IP, Port));

            Assert.Empty(Rows(B));
            // Nothing may be written, so Saved finds either no value or an empty one.
            Assert.Equal("", Saved());
        }
    }

    [Fact]
    public void AddingTheSameServerTwiceIsRefused()
    {
        Browser.Settings(true);
        using (var B = new Browser())
        {
            B.AddFavorite("127.0.0.1", "7001");
            // Favourites is the caption axl uses for its duplicate and full-list message boxes.
            // The second add must also leave the list at one row.
            Assert.Equal("Favourites", B.AddFavorite("127.0.0.1", "7001"));

            Assert.Single(Rows(B));
        }
    }

    [Fact]
    public void RemovingAFavouriteRemovesItsRowAndSavedEntry()
    {
        // Two favourites are seeded, both with empty passwords. Each removal rewrites the whole
        // value from the slots still in use.
        Browser.Settings(true).SetValue("Favorites", "127.0.0.1:7001:\n127.0.0.1:7002:\n");
        using (var B = new Browser())
        {
            B.Select("listFavoritesMain", "127.0.0.1:7001");
            B.Get<ToolStripButton>("btnServerRemove").PerformClick();

            Assert.Equal(new[] { "127.0.0.1:7002" }, Rows(B));
            Assert.Equal("127.0.0.1:7002:\n", Saved());

            B.Select("listFavoritesMain", "127.0.0.1:7002");
            // The Delete key handler is called directly by reflection, as a second way to remove a
            // favourite. Once the last one is gone, SaveFavorites writes an empty string.
            B.Call("listFavoritesMain_KeyDown", B.Form.listFavoritesMain, new KeyEventArgs(Keys.Delete));

            Assert.Empty(Rows(B));
            Assert.Equal("", Saved());
        }
    }

    [Fact]
    public void FavouritesComeBackAfterARestart()
    {
        Browser.Settings(true);
        using (var B = new Browser())
        {
            B.AddFavorite("127.0.0.1", "7001", "secret");
            B.AddFavorite("localhost", "7002");
        }
        // A new Browser reloads the favourites from the registry. The rows are sorted because
        // their order after reloading is not what this test checks.
        using (var B = new Browser())
            Assert.Equal(new[] { "127.0.0.1:7001", "localhost:7002" }, Rows(B).OrderBy(Tag => Tag));
    }

    [Fact]
    public void ServerInformationShowsTheSelectedRow()
    {
        Browser.Settings(true).SetValue("Favorites", "127.0.0.1:7001:\n");
        using (var B = new Browser())
        {
            // Ping, mode and players are filled in by hand. Column 2 still holds IP:Port from
            // AddServer, so the dialog is expected to show the address as the server name too.
            ListViewItem Row = B.Form.listFavoritesMain.Items[0];
            Row.SubItems[1].Text = "12";
            Row.SubItems[3].Text = "Deathmatch";
            Row.SubItems[4].Text = "3 / 16";
            B.Select("listFavoritesMain", "127.0.0.1:7001");

            string[] Shown = null;
            Browser.OnDialog(Dialog =>
            {
                frmServerInformation Info = (frmServerInformation)Dialog;
                Shown = new[] { Info.txtIPPort.Text, Info.txtPing.Text, Info.txtServerName.Text, Info.txtModeName.Text, Info.txtCurrentPlayers.Text };
                Info.Close();
            });
            B.Get<ToolStripButton>("btnServerInfo").PerformClick();

            Assert.Equal(new[] { "127.0.0.1:7001", "12", "127.0.0.1:7001", "Deathmatch", "3 / 16" }, Shown);
        }
    }
}
