/*
 * Tests the All servers and Official servers tabs against a master StandIn on 27900. Master writes
 * the two list files and starts it. That server answers LIST with the first file and OFFICIAL with
 * the second, reading the file again on every request. Selecting a tab by index is what starts a
 * fetch in these tests. Names pairs each row's tag with its server-name column and sorts the
 * pairs, so the order in which answers arrive doesn't matter.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>The master server of tests/App.config, 127.0.0.1:27900, is a stand-in started here.</summary>
public class ServerListTests
{
    static readonly string AllFile = Path.Combine(Path.GetTempPath(), "ServerBrowser_20.all.txt");
    static readonly string OfficialFile = Path.Combine(Path.GetTempPath(), "ServerBrowser_20.official.txt");

    static StandIn Master(string All, string Official)
    {
        File.WriteAllText(AllFile, All);
        File.WriteAllText(OfficialFile, Official);
        // The files are written before the process starts. Since each request reads them again, a
        // later write changes the next answer without a restart.
        return new StandIn("-port", "27900", "-list", AllFile, "-official", OfficialFile);
    }

    static string[] Names(ListView List)
    {
        // A server that hasn't answered still shows its address in column 2. That is why several
        // expected rows repeat IP:Port.
        return List.Items.Cast<ListViewItem>().Select(Item => Item.Tag + " " + Item.SubItems[2].Text).OrderBy(Row => Row).ToArray();
    }

    [Fact]
    public void AllServersFillsFromTheMasterAndTheServersAnswers()
    {
        Browser.Settings(true);
        using (Master("127.0.0.1:7201\n127.0.0.1:7202\n", "127.0.0.1:7202\n"))
        using (new StandIn("-port", "7201", "-name", "One", "-mode", "DM", "-max", "8", "-locked", "0"))
        using (new StandIn("-port", "7202", "-name", "Two", "-mode", "DM", "-max", "8", "-locked", "0"))
        using (var B = new Browser())
        {
            // Index 1 is the All servers tab.
            B.Get<TabControl>("tabControl").SelectedIndex = 1;
            ListView List = B.Get<ListView>("listServersMain");

            Assert.True(Browser.WaitFor(() => B.Get<ToolStripStatusLabel>("lblStatus").Text == "2 of 2 servers have responded."));
            // Both game servers answer, so their names replace the addresses.
            Assert.Equal(new[] { "127.0.0.1:7201 One", "127.0.0.1:7202 Two" }, Names(List));
            // The Official servers tab was never opened, so its list is expected to stay empty.
            Assert.Empty(B.Get<ListView>("listOfficialMain").Items);
        }
    }

    [Fact]
    public void OfficialServersAsksForTheOfficialList()
    {
        Browser.Settings(true);
        using (Master("127.0.0.1:7201\n127.0.0.1:7202\n", "127.0.0.1:7202\n"))
        using (var B = new Browser())
        {
            // Index 2 is the Official servers tab. Only 7202 is in the official file.
            B.Get<TabControl>("tabControl").SelectedIndex = 2;
            ListView List = B.Get<ListView>("listOfficialMain");

            Assert.True(Browser.WaitFor(() => List.Items.Count > 0));
            // No game server runs on 7202 here, so its name column keeps the address.
            Assert.Equal(new[] { "127.0.0.1:7202 127.0.0.1:7202" }, Names(List));
        }
    }

    [Fact]
    public void RefreshFetchesTheListAgain()
    {
        Browser.Settings(true);
        using (Master("127.0.0.1:7201\n", ""))
        using (var B = new Browser())
        {
            B.Get<TabControl>("tabControl").SelectedIndex = 1;
            ListView List = B.Get<ListView>("listServersMain");
            Assert.True(Browser.WaitFor(() => List.Items.Count > 0));

            // The file is rewritten before Refresh, so the next LIST request returns the two new
            // servers.
            File.WriteAllText(AllFile, "127.0.0.1:7202\n127.0.0.1:7203\n");
            B.Get<ToolStripButton>("btnRefresh").PerformClick();

            // The old row for 7201 must be gone, leaving exactly the two new rows.
            Assert.True(Browser.WaitFor(() => List.Items.Count == 2));
            Assert.Equal(new[] { "127.0.0.1:7202 127.0.0.1:7202", "127.0.0.1:7203 127.0.0.1:7203" }, Names(List));

            // An empty list file makes the master return an empty answer. The form is expected to
            // report no servers and clear the list.
            File.WriteAllText(AllFile, "");
            B.Get<ToolStripButton>("btnRefresh").PerformClick();

            Assert.True(Browser.WaitFor(() => B.Get<ToolStripStatusLabel>("lblStatus").Text == "No servers are listed on the master server."));
            Assert.Empty(List.Items);
        }
    }

    [Fact]
    public void AMasterThatDoesNotAnswerIsReported()
    {
        Browser.Settings(true);
        using (var B = new Browser())
        {
            B.Get<TabControl>("tabControl").SelectedIndex = 1;

            // No master is running on 27900 in this test.
            Assert.True(Browser.WaitFor(() => B.Get<ToolStripStatusLabel>("lblStatus").Text == "The master server could not be reached."));
        }
    }

    [Fact]
    public void TheToolbarFollowsTheTabShown()
    {
        Browser.Settings(true).SetValue("Favorites", "127.0.0.1:7204:\n");
        using (var B = new Browser())
        {
            B.Select("listFavoritesMain", "127.0.0.1:7204");
            TabControl Tabs = B.Get<TabControl>("tabControl");
            string[] Buttons = { "btnConnect", "btnServerAdd", "btnServerRemove", "btnRefresh", "btnServerInfo" };
            // Builds one digit per button, in the order of Buttons, with 1 for enabled.
            System.Func<string> Enabled = () => string.Concat(Buttons.Select(Name => B.Get<ToolStripButton>(Name).Enabled ? "1" : "0"));

            Tabs.SelectedIndex = 1;
            // On the All servers tab only Refresh is enabled.
            Assert.Equal("00010", Enabled());
            Tabs.SelectedIndex = 3;
            // Index 3 is expected to disable every button.
            Assert.Equal("00000", Enabled());
            Tabs.SelectedIndex = 0;
            // Back on Favourites with a row selected, every button except Refresh is enabled.
            Assert.Equal("11101", Enabled());
        }
    }
}
