/*
 * Tests how a favourite's UDP query is shown: a proper answer, no answer, and a malformed answer.
 * The results appear in the favourite's row, the player list and the status text, which Status
 * reads by reflection.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

public class QueryTests
{
    static string Status(Browser B)
    {
        return B.Get<ToolStripStatusLabel>("lblStatus").Text;
    }

    [Fact]
    public void AFavouriteShowsTheAnswerOfItsServer()
    {
        Browser.Settings(true).SetValue("Favorites", "127.0.0.1:7101:\n");
        using (new StandIn("-port", "7101", "-name", "Pink Deathmatch", "-mode", "Deathmatch", "-max", "16", "-locked", "1", "-players", "Tom", "Ann"))
        using (var B = new Browser())
        {
            ListViewItem Row = B.Form.listFavoritesMain.Items[0];
            // The first column is only filled in after an answer has been parsed, so waiting for
            // it means the whole row is ready.
            Assert.True(Browser.WaitFor(() => Row.SubItems[0].Text != ""));

            Assert.Equal("Yes", Row.SubItems[0].Text);
            // Over loopback the ping only needs to be a number below 1000. Its exact value varies
            // from run to run.
            Assert.True(int.Parse(Row.SubItems[1].Text) < 1000);
            // The player count 2 comes from the two names on the command line, shown against the
            // maximum of 16.
            Assert.Equal(new[] { "Pink Deathmatch", "Deathmatch", "2 / 16" }, new[] { Row.SubItems[2].Text, Row.SubItems[3].Text, Row.SubItems[4].Text });
            Assert.Equal(new[] { "0 Tom", "1 Ann" }, B.Get<ListView>("listFavoritePlayers").Items.Cast<ListViewItem>().Select(Item => Item.Text + " " + Item.SubItems[1].Text));
            Assert.Equal("1 of 1 servers have responded.", Status(B));
        }
    }

    [Fact]
    public void AServerThatDoesNotAnswerTimesOut()
    {
        Browser.Settings(true).SetValue("Favorites", "127.0.0.1:7102:\n");
        // Nothing listens on 7102, so the query times out.
        using (var B = new Browser())
            Assert.True(Browser.WaitFor(() => Status(B) == "1 of 1 servers did not respond."));
    }

    /// <summary>
    /// The first answer lacks the sixth line, the second has a word for the player count, and the
    /// third has a word for the locked flag.
    /// </summary>
    [Theory]
    [InlineData("Pink\nDeathmatch\n2\n16\n1")]
    [InlineData("Pink\nDeathmatch\nmany\n16\n1\n")]
    [InlineData("Pink\nDeathmatch\n2\n16\nyes\n")]
    public void AMalformedAnswerChangesNothing(string Answer)
    {
        Browser.Settings(true).SetValue("Favorites", "127.0.0.1:7103:\n");
        // The test binds 7103 itself so it can send exactly one crafted reply. Answer.Length works
        // as the byte count because ASCII uses one byte per character.
        using (UdpClient Server = new UdpClient(new IPEndPoint(IPAddress.Loopback, 7103)))
        using (var B = new Browser())
        {
            Assert.True(Browser.WaitFor(() => Server.Available > 0));
            IPEndPoint From = null;
            Server.Receive(ref From);
            Server.Send(Encoding.ASCII.GetBytes(Answer), Answer.Length, From);

            Assert.True(Browser.WaitFor(() => Status(B) == "1 of 1 servers did not respond."));
            // Every column except the server name stays empty, as AddServer left the row.
            Assert.Equal(new[] { "", "", "127.0.0.1:7103", "", "" }, B.Form.listFavoritesMain.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(Sub => Sub.Text));
        }
    }
}
