/*
 * Runs the main window of a game server browser, which shows three server pools: favourites, all
 * servers and official servers. Each pool is a native pointer from Module1 that is bound to a
 * server list view and a player list view. QueryIP sends QUERY over one shared UDP socket and
 * records the query in PendingQueries. timerQuery_Tick matches the answers to those queries,
 * writes them into the pools and closes the round. FetchServerList asks the master server for a
 * tab's list, and timerServerList_Tick turns that reply into pool rows and queries. Form1_Load
 * must run before the other handlers, because it creates pRegistry, the pools, the dialogs and
 * QuerySocket.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using ServerBrowser_20.ServerBrowser_20;

namespace ServerBrowser_20
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Stores the settings: player name, game directory, window size, colour scheme and
        /// favourites. It is created in Form1_Load, so handlers that can fire before then check it
        /// for null.
        /// </summary>
        public CRegistry pRegistry;
        /// <summary>
        /// Native pools created by Module1.NewServerPool. Code that handles all three pools alike
        /// casts the favourites pool to CRegularPool*.
        /// </summary>
        public unsafe CFavoritePool* pFavoritePool;
        public unsafe CRegularPool* pOfficialPool;
        public unsafe CRegularPool* pRegularPool;

        /// <summary>
        /// Unmanaged ANSI copy of the host to connect to, made by ConvertString in
        /// btnConnect_Click. StartGame frees it after a launch; otherwise the next btnConnect_Click
        /// frees it.
        /// </summary>
        unsafe sbyte* TargetIP;
        ushort TargetPort;

        /// <summary>
        /// Counts timerQuery ticks since the most recent QueryIP call. Each call resets it, so the
        /// timeout runs from the last query sent, not the first.
        /// </summary>
        ushort QueryTicks = 0;

        /// <summary>
        /// Counters for the current round. The progress bar shows RespondedResults * 100 /
        /// ExpectedResults, so 3 of 4 answers gives 75.
        /// </summary>
        ushort ExpectedResults = 0;
        ushort RespondedResults = 0;

        /// <summary>
        /// InitialLoading is set while the saved favourites are queried at startup and cleared by
        /// EndRound. FinishedLoading keeps Form1_Resize from writing ClientMaximized "0" while
        /// Form1_Load resizes the window, before the saved flag has been read.
        /// </summary>
        bool InitialLoading = false;
        bool FinishedLoading = false;

        /// <summary>
        /// True from FetchServerList until the list reply is handled or the round ends. While it is
        /// set, the all-servers and official selection handlers enable buttons without starting a
        /// new query round.
        /// </summary>
        bool MasterUpdate = false;   

        /// <summary>
        /// A single UDP client sends every server query, and the answers come back on its local
        /// port.
        /// </summary>
        UdpClient QuerySocket;
        // The queries still out: each answer is matched to the first one sent to its address.
        List<(string IP, ushort Port, IPEndPoint Address, int Sent)> PendingQueries = new List<(string IP, ushort Port, IPEndPoint Address, int Sent)>();

        /// <summary>
        /// Holds the master request, the pool that request fills, its tick count, and a per-tab
        /// flag indexed by tab. Only tabs 1 and 2 ever set the flag, and a set flag stops a tab
        /// switch from fetching again.
        /// </summary>
        UdpClient MasterSocket;
        unsafe CRegularPool* MasterPool;
        ushort MasterTicks = 0;
        bool[] ListFetched = new bool[3];

        /// <summary>
        /// Dialog forms created in Form1_Load. The handlers that show them replace each one with a
        /// fresh instance first.
        /// </summary>
        public frmFavorites FavoritesAdd;
        public frmServerInformation ServerInfo;
        public frmPassword Password;

        public Form1()
        {
            InitializeComponent();
        }

        #region Functions

        unsafe sbyte* ConvertString(string Value)
        {
            return (sbyte*)Marshal.StringToHGlobalAnsi(Value).ToPointer();
        }

        /// <summary>
        /// Sends QUERY to a server (IP or DNS name) and counts it in the current round. ListRefresh
        /// marks one query of a list refresh, so the status bar counts the round; NewRound starts a
        /// new round and drops the queries still out; Selected marks the query of the selected row.
        /// A query that can't be sent stays counted, so the round ends in the timeout.
        /// </summary>
        void QueryIP(string IP, string Port, bool ListRefresh, bool NewRound, bool Selected)
        {
            // A new round drops the queries still out, so their late answers find no match in
            // PendingQueries and are ignored.
            if (NewRound)
            {
                PendingQueries.Clear();
                ExpectedResults = 0;
                RespondedResults = 0;
            }

            // Counted before sending, so the division below never sees zero and an unsent query
            // still counts toward the timeout.
            ExpectedResults++;
            QueryTicks = 0;

            if (ListRefresh)
                lblStatus.Text = "Querying " + ExpectedResults + " servers...";
            else
                lblStatus.Text = "Querying " + (Selected ? "the selected server" : "server") + " \"" + IP + ":" + Port + "\"...";
            // For example, the third query of a round with none answered gives 0 * 100 / 3 = 0.
            toolStripProgressBar1.Value = RespondedResults * 100 / ExpectedResults;

            try
            {
                // GetHostAddresses accepts a literal address or a name. Only the first IPv4 result
                // is used, and none gives a null address, which IPEndPoint rejects with an
                // ArgumentException-derived exception.
                IPAddress Address = Array.Find(Dns.GetHostAddresses(IP), A => A.AddressFamily == AddressFamily.InterNetwork);
                IPEndPoint EndPoint = new IPEndPoint(Address, (ushort)int.Parse(Port));
                byte[] Data = Encoding.ASCII.GetBytes("QUERY");

                // Keeps the host text exactly as given, so UpdateServerEntry can find the row it
                // was added under, while answers are matched on the resolved endpoint. The send
                // time is kept for the ping.
                PendingQueries.Add((IP, (ushort)EndPoint.Port, EndPoint, Environment.TickCount));
                QuerySocket.Send(Data, Data.Length, EndPoint);
            }
            catch (SocketException) { }
            catch (ArgumentException) { }
        }

        /// <summary>Ends the round of queries, answered or given up.</summary>
        void EndRound(string Status)
        {
            // Clearing the pending list makes any answer arriving after the round has ended
            // unmatched.
            PendingQueries.Clear();
            InitialLoading = false;
            MasterUpdate = false;

            lblStatus.Text = Status;
            toolStripProgressBar1.Value = 100;
        }

        /// <summary>
        /// Clears the pool and lists of the tab shown and asks the master server for that tab's
        /// list. A new socket each time keeps a late answer to an earlier request out.
        /// </summary>
        unsafe void FetchServerList()
        {
            // Tab 2 fetches the official list and tab 1 fetches the full list.
            bool Official = tabControl.SelectedIndex == 2;

            // The tab is marked before the request, so a failed fetch is retried only through the
            // Refresh button.
            ListFetched[tabControl.SelectedIndex] = true;
            MasterPool = Official ? pOfficialPool : pRegularPool;
            // The pool is emptied before the request, so the tab shows only the new list.
            Module1.ClearServers(MasterPool);

            MasterUpdate = true;
            MasterTicks = 0;

            lblStatus.Text = "Fetching the server list from the master server...";
            toolStripProgressBar1.Value = 0;

            // Closing the earlier socket releases its port, and an answer to it can no longer be
            // read.
            if (MasterSocket != null)
                MasterSocket.Close();
            MasterSocket = new UdpClient();

            try
            {
                // The MasterServer app setting holds host and port separated by a colon.
                string[] Master = ConfigurationManager.AppSettings["MasterServer"].Split(':');
                // The request word chooses which list the master server returns.
                byte[] Data = Encoding.ASCII.GetBytes(Official ? "OFFICIAL" : "LIST");

                MasterSocket.Send(Data, Data.Length, Master[0], int.Parse(Master[1]));
            }
            // An address that can't be reached ends in timerServerList_Tick's timeout.
            catch (SocketException) { }

            // The timer starts even when sending failed, so the status still ends in its timeout
            // message.
            timerServerList.Start();
        }

        /// <summary>
        /// Starts the game in the saved directory for the server in TargetIP and TargetPort, adding
        /// the password when one is given. A missing directory or name, or a game that can't be
        /// started, is reported and nothing starts.
        /// </summary>
        unsafe void StartGame(string Pass)
        {
            // The directory is saved by btnBrowse_Click.
            string Directory = pRegistry.GetValue("Directory");
            string IP = Marshal.PtrToStringAnsi(new IntPtr(TargetIP));

            string Arguments = "-host " + Quote(IP) + " -port " + TargetPort + " -name " + Quote(txtPlayerName.Text);
            if (Pass != null)
                Arguments += " -password " + Quote(Pass);

            // The checks run after the arguments are built. A failed check leaves TargetIP
            // allocated for the next connect attempt.
            if (Directory == "")
                MessageBox.Show("You must browse for your GTA:VC directory first.", "Connect", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            else if (txtPlayerName.Text.Trim() == "")
                MessageBox.Show("You must enter your name first.", "Connect", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            else
            {
                try
                {
                    // The working directory is the game folder. With UseShellExecute false, a
                    // missing executable raises Win32Exception, which is caught below.
                    ProcessStartInfo Info = new ProcessStartInfo(Path.Combine(Directory, "gta-vc.exe"), Arguments);
                    Info.WorkingDirectory = Directory;
                    Info.UseShellExecute = false;
                    Process.Start(Info);
                }
                catch (Win32Exception Ex)
                {
                    MessageBox.Show("The game could not be started: " + Ex.Message, "Connect", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    // TargetIP stays allocated here, and the next btnConnect_Click frees it.
                    return;
                }

                lblStatus.Text = "Connecting to server \"" + IP + ":" + TargetPort + "\"...";

                // The target is released only after a successful launch, and nulling it keeps
                // btnConnect_Click from freeing it twice.
                Marshal.FreeHGlobal(new IntPtr(TargetIP));
                TargetIP = null;
            }
        }

        /// <summary>Quotes an empty argument or one with spaces.</summary>
        static string Quote(string Value)
        {
            // "" becomes "\"\"", "a b" becomes "\"a b\"", and "abc" is returned unchanged.
            return (Value == "" || Value.Contains(" ")) ? "\"" + Value + "\"" : Value;
        }

        /// <summary>
        /// Switches every styled control between the designer's pink colours and system colours.
        /// The off branch leaves the UseVisualStyleBackColor flags unchanged.
        /// </summary>
        void TogglePinkUI(bool Enabled)
        {            
            if(Enabled)
            {
                //Form

                this.BackColor = System.Drawing.SystemColors.Control;

                //Menu strip, tool strip and status strip

                menuStrip1.BackColor = Color.FromArgb(224, 114, 177);

                // These values match the ones InitializeComponent sets, so turning the scheme back
                // on restores the designer look.
                toolStrip1.BackColor = Color.FromArgb(255, 156, 255);
                txtPlayerName.BackColor = Color.FromArgb(193, 255, 193);

                statusStrip1.BackColor = Color.FromArgb(255, 153, 255);

                //TabControl

                tabFavoritesMain.BackColor = System.Drawing.Color.Transparent;
                tabFavoritesMain.UseVisualStyleBackColor = true;

                //Favourite servers

                splitFavorite.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);

                listFavoritesMain.BackColor = Color.FromArgb(255, 185, 255);
                listFavoritePlayers.BackColor = Color.FromArgb(255, 185, 255);
                contextFavorites.BackColor = Color.FromArgb(255, 185, 255);

                //All servers

                tabPage2.UseVisualStyleBackColor = true;
                splitServer.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);

                listServersMain.BackColor = Color.FromArgb(255, 185, 255);
                listServerPlayers.BackColor = Color.FromArgb(255, 185, 255);

                //Official servers

                tabPage3.UseVisualStyleBackColor = true;
                splitOfficial.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);

                listOfficialMain.BackColor = Color.FromArgb(255, 185, 255);
                listOfficialPlayers.BackColor = Color.FromArgb(255, 185, 255);

                //News And Updates

                tabNewsFeed.UseVisualStyleBackColor = true;

                linkLabel1.BackColor = Color.FromArgb(255, 153, 255);
                linkLabel2.BackColor = Color.FromArgb(255, 153, 255);

                chkUI.BackColor = Color.FromArgb(255, 156, 255);
                chkUI.UseVisualStyleBackColor = false;
            }

            else
            {
                //Form

                this.BackColor = System.Drawing.SystemColors.Control;

                //Menu strip and status strip

                menuStrip1.BackColor = System.Drawing.SystemColors.Control;
                // System colours make the strips follow the desktop theme.
                toolStrip1.BackColor = System.Drawing.SystemColors.Control;
                txtPlayerName.BackColor = System.Drawing.SystemColors.Window;
                statusStrip1.BackColor = System.Drawing.SystemColors.Control;

                //TabControl

                tabFavoritesMain.BackColor = System.Drawing.Color.Transparent;

                //Favourite servers

                splitFavorite.BackColor = System.Drawing.SystemColors.Control;

                listFavoritesMain.BackColor = System.Drawing.SystemColors.Window;
                listFavoritePlayers.BackColor = System.Drawing.SystemColors.Window;
                contextFavorites.BackColor = System.Drawing.SystemColors.Control;

                //All servers

                splitServer.BackColor = System.Drawing.SystemColors.Control;

                listServersMain.BackColor = System.Drawing.SystemColors.Window;
                listServerPlayers.BackColor = System.Drawing.SystemColors.Window;

                //Official servers

                splitOfficial.BackColor = System.Drawing.SystemColors.Control;

                listOfficialMain.BackColor = System.Drawing.SystemColors.Window;
                listOfficialPlayers.BackColor = System.Drawing.SystemColors.Window;

                //News And Updates
                
                linkLabel1.BackColor = System.Drawing.SystemColors.Control;
                linkLabel2.BackColor = System.Drawing.SystemColors.Control;

                chkUI.BackColor = System.Drawing.SystemColors.Control;
            }
    
        }

        #endregion

        #region Events

        /// <summary>
        /// Close raises FormClosing, whose handler Form1_Close does nothing.
        /// </summary>
        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form1_Close(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Order matters here: the registry must exist before the name and checkbox are set,
        /// because their change handlers write back to it. QuerySocket must exist before any
        /// favourite is queried.
        /// </summary>
        private unsafe void Form1_Load(object sender, EventArgs e)
        {
            pRegistry = new CRegistry();

            // Setting Text raises TextChanged, which stores the same name again.
            if (pRegistry.IsSet("Name"))
                txtPlayerName.Text = pRegistry.GetValue("Name");

            // The checkbox starts checked, so reading "0" unchecks it, and CheckedChanged then
            // applies the system colours.
            if (pRegistry.IsSet("UsePinkUI"))
                chkUI.Checked = pRegistry.GetValue("UsePinkUI") == "1";

            // Both are set at once, because each resize writes the whole size back.
            if (pRegistry.IsSet("ClientWidth") && pRegistry.IsSet("ClientHeight"))
                this.Size = new Size(int.Parse(pRegistry.GetValue("ClientWidth")), int.Parse(pRegistry.GetValue("ClientHeight")));

            // This is read after the size is restored. FinishedLoading is still false here, so the
            // Resize raised by setting Size cannot overwrite the flag with "0".
            if (pRegistry.GetValue("ClientMaximized") == "1")
                this.WindowState = FormWindowState.Maximized;

            // Each pool is bound to its server list and player list, and the pool updates those
            // controls.
            pFavoritePool = (CFavoritePool*)Module1.NewServerPool(listFavoritesMain, listFavoritePlayers);
            pRegularPool = Module1.NewServerPool(listServersMain, listServerPlayers);
            pOfficialPool = Module1.NewServerPool(listOfficialMain, listOfficialPlayers);

            FavoritesAdd = new frmFavorites();
            ServerInfo = new frmServerInformation();
            Password = new frmPassword();

            // A 20 ms interval makes 150 ticks about 3 seconds.
            QuerySocket = new UdpClient();
            timerQuery.Start();

            // Each saved line is IP:Port:Password, split on the first two colons.
            bool NewRound = true;
            foreach (string Line in pRegistry.GetValue("Favorites").Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] Parts = Line.Split(new char[] { ':' }, 3);

                // A favourite is queried only when axl returns 0.
                if (Module1.axl(pFavoritePool, Parts[0], (ushort)int.Parse(Parts[1]), Parts[2], false) == 0)
                {
                    InitialLoading = true;
                    // The first queried favourite opens the round and the rest join it, so the
                    // status counts them together.
                    QueryIP(Parts[0], Parts[1], true, NewRound, false);
                    NewRound = false;
                }
            }

            // From here on, Form1_Resize may store ClientMaximized "0".
            FinishedLoading = true;
        }

        /// <summary>
        /// Reads every answer waiting, fills the server's row in each pool that holds it and
        /// counts it. Answers still missing after 150 ticks (3 seconds) are given up.
        /// </summary>
        private unsafe void timerQuery_Tick(object sender, EventArgs e)
        {
            // The loop drains every datagram waiting, so one tick can complete a whole round.
            while (QuerySocket.Available > 0)
            {
                IPEndPoint From = null;
                string[] Lines = Encoding.ASCII.GetString(QuerySocket.Receive(ref From)).Split('\n');
                int Index = PendingQueries.FindIndex(Query => Query.Address.Equals(From));

                ushort Players, MaxPlayers;

                // An answer that no query waits for, or that is malformed, is ignored.
                if (Index == -1 || Lines.Length != 6 || !ushort.TryParse(Lines[2], out Players) || !ushort.TryParse(Lines[3], out MaxPlayers) || (Lines[4] != "1" && Lines[4] != "0"))
                    continue;

                // Removing the match means a repeated answer from the same server waits for
                // another query or is ignored.
                var Answered = PendingQueries[Index];
                PendingQueries.RemoveAt(Index);

                // For example, sent at tick 1000 and read at tick 1045 gives a ping of 45 ms. The
                // value is measured at the timer tick, so it includes time spent waiting for the
                // tick.
                ushort Ping = (ushort)(Environment.TickCount - Answered.Sent);

                // The answer goes to all three pools, so a server listed in favourites and the
                // full list is updated in both.
                foreach (CRegularPool* Pool in new CRegularPool*[] { (CRegularPool*)pFavoritePool, pRegularPool, pOfficialPool })
                    Module1.UpdateServerEntry(Pool, Answered.IP, Answered.Port, Ping, Lines[4] == "1", Lines[0], Lines[1], Players, MaxPlayers, Lines[5]);

                // Only matched, well-formed answers count toward the round.
                RespondedResults++;
                toolStripProgressBar1.Value = RespondedResults * 100 / ExpectedResults;

                // EndRound clears InitialLoading and MasterUpdate, so the all-servers and official
                // selection handlers will again query the selected row.
                if (RespondedResults == ExpectedResults)
                    EndRound(RespondedResults + " of " + ExpectedResults + " servers have responded.");
            }

            // The QueryTicks < 150 guard stops counting once the timeout has fired, so EndRound
            // runs once per round. For example, 4 expected and 3 answered reports "1 of 4 servers
            // did not respond."
            if (RespondedResults < ExpectedResults && QueryTicks < 150 && ++QueryTicks == 150)
                EndRound((ExpectedResults - RespondedResults) + " of " + ExpectedResults + " servers did not respond.");
        }

        /// <summary>
        /// Polls for the master server's list: each IP:Port becomes a record and row of the pool
        /// being fetched and is queried. No answer after 150 ticks (3 seconds) is given up.
        /// </summary>
        private unsafe void timerServerList_Tick(object sender, EventArgs e)
        {
            // Poll also sees an empty list, which Available counts as no data.
            if (MasterSocket.Client.Poll(0, SelectMode.SelectRead))
            {
                // The timer stops before reading, so one master reply is handled per fetch.
                timerServerList.Stop();

                IPEndPoint From = null;
                bool NewRound = true;

                // The whole list arrives in one datagram, one IP:Port per line.
                foreach (string Line in Encoding.ASCII.GetString(MasterSocket.Receive(ref From)).Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int DelimiterPos = Line.LastIndexOf(":");
                    ushort Port;

                    // A line that is not IP:Port is skipped, and so is a server the full pool can't take.
                    if (DelimiterPos > 0 && ushort.TryParse(Line.Substring(DelimiterPos + 1).Trim(), out Port) && Module1.AddServer(MasterPool, Line.Substring(0, DelimiterPos), Port, "") != null)
                    {
                        // The first added server opens a new round, dropping any queries still
                        // out, and later servers join it.
                        QueryIP(Line.Substring(0, DelimiterPos), Port.ToString(), true, NewRound, false);
                        NewRound = false;
                    }
                }

                // NewRound still true means no line produced a query. MasterUpdate must be cleared
                // here, because no round will end to clear it.
                if (NewRound)
                {
                    MasterUpdate = false;
                    lblStatus.Text = "No servers are listed on the master server.";
                    toolStripProgressBar1.Value = 100;
                }
            }

            else if (++MasterTicks == 150)
            {
                timerServerList.Stop();
                MasterUpdate = false;
                lblStatus.Text = "The master server could not be reached.";
                toolStripProgressBar1.Value = 100;
            }
        }

        /// <summary>
        /// btnRefresh's Click is also wired here, and that sender forces a new fetch of the current
        /// tab.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Remove only applies to favourites, so only the favourites handler turns it back on.
            btnServerRemove.Enabled = false;
            btnRefresh.Enabled = false;

            // Tabs are 0 favourites, 1 all servers, 2 official, and 3 news.
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    btnServerAdd.Enabled = true;
                    addServerToolStripMenuItem.Enabled = true;
                    listFavoritesMain_SelectedIndexChanged(sender, e);
                    break;

                case 1:
                case 2:
                    btnRefresh.Enabled = true;

                    // A plain tab switch fetches a list only the first time that tab is shown.
                    if (sender == btnRefresh || !ListFetched[tabControl.SelectedIndex])
                        FetchServerList();

                    // Rerunning the selection handler sets the buttons for the row already
                    // selected on that tab.
                    if (tabControl.SelectedIndex == 1)
                        listServersMain_SelectedIndexChanged(sender, e);
                    else
                        listOfficialMain_SelectedIndexChanged(sender, e);
                    break;

                // The news tab has no server rows, so every server action is turned off.
                default:
                    btnConnect.Enabled = false;
                    btnServerAdd.Enabled = false;
                    btnServerInfo.Enabled = false;
                    connectToolStripMenuItem.Enabled = false;
                    addServerToolStripMenuItem.Enabled = false;
                    removeServerToolStripMenuItem.Enabled = false;
                    serverInformationToolStripMenuItem.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// The name is saved on every keystroke.
        /// </summary>
        private void txtPlayerName_TextChanged(object sender, EventArgs e)
        {
            if (pRegistry != null)
                pRegistry.SetValue("Name", txtPlayerName.Text);
        }

        /// <summary>
        /// The chosen folder is what StartGame combines with the executable name.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (dialogBrowse.ShowDialog() == DialogResult.OK)
                pRegistry.SetValue("Directory", dialogBrowse.SelectedPath);
        }

        private unsafe void btnServerRemove_Click(object sender, EventArgs e)
        {
            if (listFavoritesMain.SelectedItems.Count == 1)
            {
                string Value =  listFavoritesMain.SelectedItems[0].Tag.ToString();
                
                int DelimiterPos = Value.IndexOf(":");
                
                string IP = Value.Substring(0, DelimiterPos);
                ushort Port = (ushort)int.Parse(Value.Substring(DelimiterPos + 1, Value.Length - DelimiterPos - 1));
                
                Module1.axm(pFavoritePool, IP, Port);
            }
        }

        /// <summary>
        /// Fills a fresh information dialog from the selected row. Sub-items 1 to 4 are the Ping,
        /// Server Name, Mode Name and Players columns.
        /// </summary>
        private void btnServerInfo_Click(object sender, EventArgs e)
        {
            string Data;
            string IP;
            string Port;

            int DelimiterPos;

            ListView View;

            switch (tabControl.SelectedIndex)
            {
                case 0: View = listFavoritesMain; break;
                case 1: View = listServersMain; break;
                case 2: View = listOfficialMain; break;

                default:
                    return;
            }

            if (View.SelectedItems.Count == 1)
            {
                Data = View.SelectedItems[0].Tag.ToString();
                DelimiterPos = Data.IndexOf(":");
                
                IP = Data.Substring(0, DelimiterPos);
                Port = Data.Substring(DelimiterPos + 1, Data.Length - DelimiterPos - 1);

                // ServerInfo is created in Form1_Load, so after loading this test always passes
                // and a new dialog is built.
                if (ServerInfo != null)
                {
                    ServerInfo.Dispose();

                    ServerInfo = new frmServerInformation();

                    ServerInfo.ToggleUIColors(chkUI.Checked);

                    ServerInfo.txtIPPort.Text = IP + ":" + Port;
                    ServerInfo.txtPing.Text = View.SelectedItems[0].SubItems[1].Text;
                    ServerInfo.txtServerName.Text = View.SelectedItems[0].SubItems[2].Text;
                    ServerInfo.txtModeName.Text = View.SelectedItems[0].SubItems[3].Text;
                    ServerInfo.txtCurrentPlayers.Text = View.SelectedItems[0].SubItems[4].Text;

                    ServerInfo.ShowDialog(this);

                    ServerInfo.txtIPPort.SelectAll();
                }
            }
        }

        /// <summary>
        /// Picks the list and pool of the tab shown. A locked server asks for a password first;
        /// otherwise the game starts at once.
        /// </summary>
        private unsafe void btnConnect_Click(object sender, EventArgs e)
        {
            ListView View;
            CRegularPool* Pool;

            switch (tabControl.SelectedIndex)
            {
                // Favourites are looked up through the same CRegularPool* entry points as the
                // other pools.
                case 0: View = listFavoritesMain; Pool = (CRegularPool*)pFavoritePool; break;
                case 1: View = listServersMain; Pool = pRegularPool; break;
                case 2: View = listOfficialMain; Pool = pOfficialPool; break;

                default:
                    return;
            }

            if (View.SelectedItems.Count == 1)
            {
                string Data = View.SelectedItems[0].Tag.ToString();
                int DelimiterPos = Data.IndexOf(":");

                string IP = Data.Substring(0, DelimiterPos);

                // A target that was never connected to, its password dialog cancelled, is freed here.
                if (TargetIP != null)
                    Marshal.FreeHGlobal(new IntPtr(TargetIP));

                // TargetIP must outlive this method, because the password dialog's Connect handler
                // and StartGame read it later.
                TargetIP = ConvertString(IP);
                TargetPort = (ushort)int.Parse(Data.Substring(DelimiterPos + 1));

                // ezc looks up the pool record for this IP and port. A null result skips the
                // password prompt.
                CRegular* Server = Module1.ezc(Pool, IP, TargetPort);

                // The locked flag at offset 12 comes from the server's last answer. Only a favourite
                // offers to remember the password, and shows the one it keeps.
                if (Server != null && *(bool*)((byte*)Server + 12))
                {
                    if (tabControl.SelectedIndex == 0)
                        InitializeAndDisplayPasswordForm(true, Module1.GetServerPassword(Server));
                    else
                        InitializeAndDisplayPasswordForm(false, null);
                }
                else
                    StartGame(null);
            }
        }

        /// <summary>
        /// Runs from the dialog's Connect button or from Enter in the password box.
        /// </summary>
        private unsafe void Password_btnConnect_Click(object sender, EventArgs e)
        {
            string Pass = Password.txtPassword.Text;

            // The checkbox is visible only for favourites, so only a favourite's password is
            // stored.
            if (Password.chkRemember.Visible && Password.chkRemember.Checked)
            {
                // The record is looked up again by the saved target, because the dialog may have
                // been open for some time.
                CRegular* Server = Module1.ezc((CRegularPool*)pFavoritePool, Marshal.PtrToStringAnsi(new IntPtr(TargetIP)), TargetPort);

                if (Server != null)
                {
                    Module1.SetServerPassword(Server, Pass);
                    // The favourites are saved right after the change, so the password is kept
                    // across restarts.
                    Module1.SaveFavorites(pFavoritePool);
                }
            }

            // The dialog closes before the launch, and TargetIP is still valid because only
            // StartGame frees it.
            Password.Close();
            StartGame(Pass);
        }

        /// <summary>
        /// Password is set in Form1_Load, so a new dialog is built every time. Each one gets its
        /// own handlers and does not keep the previous text.
        /// </summary>
        private void InitializeAndDisplayPasswordForm(bool DisplayCheckBox, string InitialText)
        {
            if (Password != null)
            {
                Password = new frmPassword();
                Password.ToggleUIColors(chkUI.Checked);

                Password.btnConnect.Click += new EventHandler(this.Password_btnConnect_Click);
                Password.btnCancel.Click += new EventHandler(this.Password_btnCancel_Click);
                Password.txtPassword.KeyPress += new KeyPressEventHandler(this.Password_KeyPress);

                Password.chkRemember.Visible = DisplayCheckBox;

                if (InitialText != null)
                    Password.txtPassword.Text = InitialText;
            }
            
            // ShowDialog blocks until Connect or Cancel closes the form.
            Password.ShowDialog(this);
        }

        private void Password_btnCancel_Click(object sender, EventArgs e)
        {
            if (Password != null)
                Password.Close();
        }

        /// <summary>
        /// Enter in the password box acts as the Connect button.
        /// </summary>
        private void Password_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r')
                Password_btnConnect_Click(sender, EventArgs.Empty);
        }
 
        /// <summary>
        /// Enter in any of the three fields acts as OK.
        /// </summary>
        private void FavoriteInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                btnOk_Click(sender, EventArgs.Empty);
        }

        //The favourites 
        private unsafe void btnOk_Click(object sender, EventArgs e)
        {
            string IP = FavoritesAdd.txtIP.Text.Trim();
            string Port = FavoritesAdd.txtPort.Text.Trim();
            string Pass = FavoritesAdd.txtPassword.Text.Trim();
            
            if (IP == "")
            {
                MessageBox.Show("You must enter a server IP / DNS.", "Syntax Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                FavoritesAdd.txtIP.Focus();
            }

            else if (Port == "")
            {
                MessageBox.Show("You must enter a server port.", "Syntax Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                FavoritesAdd.txtPort.Focus();
            }

            else
            {
                bool IsNumeric = true;

                // Only digits pass, so "-1" and "12a" are rejected. Empty input was caught above.
                for (sbyte I = 0; I < Port.Length; I++)
                {
                    if (Port[I] < '0' || Port[I] > '9')
                    {
                        IsNumeric = false;
                        break;
                    }
                }

                // "65535" is accepted and "65536" is rejected. "0" passes this test.
                if (!IsNumeric || int.Parse(Port) > ushort.MaxValue)
                {
                    MessageBox.Show("The server port must be an integer from 0 to 65535.", "Syntax Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    FavoritesAdd.txtPort.Focus();
                }

                else if (Module1.axl(pFavoritePool, IP, (ushort)int.Parse(Port), Pass, true) == 1)
                    FavoritesAdd.txtIP.Focus();

                else
                {
                    lblStatus.Text = "Server \"" + IP + ":" + Port + "\" has successfully been added.";
                    toolStripProgressBar1.Value = 100;

                    FavoritesAdd.Close();
                    // The new favourite is queried in a round of its own.
                    QueryIP(IP, Port, false, true, false);
                }
            }
        }

        //Adding new
        private void btnServerAdd_Click(object sender, EventArgs e)
        {
            // Clearing the favourites selection raises its SelectedIndexChanged, which turns off
            // the favourite-row actions.
            listFavoritesMain.SelectedItems.Clear();

            string IP, Port;

            int DelimiterPos;

            if (FavoritesAdd != null)
            {
                FavoritesAdd.Dispose();

                FavoritesAdd = new frmFavorites();

                FavoritesAdd.ToggleUIColors(chkUI.Checked);

                FavoritesAdd.btnOk.Click += new EventHandler(this.btnOk_Click);
                FavoritesAdd.btnCancel.Click += new EventHandler(this.btnCancel_Click);

                FavoritesAdd.txtIP.KeyPress += new KeyPressEventHandler(this.FavoriteInput_KeyPress);
                FavoritesAdd.txtPassword.KeyPress += new KeyPressEventHandler(this.FavoriteInput_KeyPress);
                FavoritesAdd.txtPort.KeyPress += new KeyPressEventHandler(this.FavoriteInput_KeyPress);
            }
           
            switch (tabControl.SelectedIndex)
            {
                case 0: /*favorite*/ break;

                case 1: //main
                    {
                        // The address comes from the selected row, and the tab order puts the
                        // password field first, since it is the only field left to type.
                        FavoritesAdd.txtIP.ReadOnly = true;
                        FavoritesAdd.txtPort.ReadOnly = true;

                        string Data = listServersMain.SelectedItems[0].Tag.ToString();
                        DelimiterPos = Data.IndexOf(":");

                        IP = Data.Substring(0, DelimiterPos);
                        Port = Data.Substring(DelimiterPos + 1, Data.Length - DelimiterPos - 1);

                        FavoritesAdd.txtIP.Text = IP;
                        FavoritesAdd.txtPort.Text = Port;

                        FavoritesAdd.txtIP.TabIndex = 2;
                        FavoritesAdd.txtPort.TabIndex = 1;
                        FavoritesAdd.txtPassword.TabIndex = 0;
                    }
                    break;

                case 2: //official
                    {
                        FavoritesAdd.txtIP.ReadOnly = true;
                        FavoritesAdd.txtPort.ReadOnly = true;

                        string Data = listOfficialMain.SelectedItems[0].Tag.ToString();
                        DelimiterPos = Data.IndexOf(":");

                        IP = Data.Substring(0, DelimiterPos);
                        Port = Data.Substring(DelimiterPos + 1, Data.Length - DelimiterPos - 1);

                        FavoritesAdd.txtIP.Text = IP;
                        FavoritesAdd.txtPort.Text = Port;

                        FavoritesAdd.txtIP.TabIndex = 2;
                        FavoritesAdd.txtPort.TabIndex = 1;
                        FavoritesAdd.txtPassword.TabIndex = 0;
                    }
                    break;
            }

            // The progress bar sits at 50 while the dialog is open. btnOk_Click or btnCancel_Click
            // sets it to 100.
            lblStatus.Text = "Adding a new server your your favourites list...";
            toolStripProgressBar1.Value = 50;

            FavoritesAdd.ShowDialog(this);
        }

        /// <summary>
        /// Only the status text changes here; nothing is added to favourites.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            lblStatus.Text = "You have cancelled adding a server to your favourites list.";
            toolStripProgressBar1.Value = 100;

            FavoritesAdd.Close();
        }

        private void listFavoritesMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Delete removes the selected favourite.
            if (e.KeyCode == Keys.Delete)
                this.btnServerRemove_Click(sender, null);
        }

        /// <summary>
        /// With exactly one row selected, the player list is cleared and the row is queried in a
        /// new round. Any other count turns the row actions off.
        /// </summary>
        private void listFavoritesMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listFavoritesMain.SelectedItems.Count != 1)
            {
                btnConnect.Enabled = false;
                btnServerInfo.Enabled = false;
                serverInformationToolStripMenuItem.Enabled = false;
                btnServerRemove.Enabled = false;
                removeServerToolStripMenuItem.Enabled = false;
                connectToolStripMenuItem.Enabled = false;
            }

            else
            {
                listFavoritePlayers.Items.Clear();

                string Data = listFavoritesMain.SelectedItems[0].Tag.ToString();

                int DelimiterPos = Data.IndexOf(":");

                string IP = Data.Substring(0, DelimiterPos);
                string Port = Data.Substring(DelimiterPos + 1, Data.Length - DelimiterPos - 1);

                // The new round drops any queries still out, including those of the startup load.
                QueryIP(IP, Port, false, true, true);

                btnConnect.Enabled = true;
                btnServerInfo.Enabled = true;
                serverInformationToolStripMenuItem.Enabled = true;

                btnServerRemove.Enabled = true;
                removeServerToolStripMenuItem.Enabled = true;

                connectToolStripMenuItem.Enabled = true;
            }
        }

        private void listFavoritesMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Every mouse press runs the selection handler, so clicking a row that is already
            // selected still re-queries it. SelectedIndexChanged alone would not fire in that case.
            listFavoritesMain_SelectedIndexChanged(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Unlike the favourites handler, this one also turns Add Server on or off, because a
        /// server here can be added to favourites.
        /// </summary>
        private void listServersMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listServersMain.SelectedItems.Count != 1)
            {
                btnServerAdd.Enabled = false;
                btnConnect.Enabled = false;
                btnServerInfo.Enabled = false;
                serverInformationToolStripMenuItem.Enabled = false;
                removeServerToolStripMenuItem.Enabled = false;
                addServerToolStripMenuItem.Enabled = false;
                connectToolStripMenuItem.Enabled = false;
            }

            else
            {
                // During a list fetch the row is not queried, because a new round would drop the
                // refresh queries.
                if (MasterUpdate == true)
                {
                    btnServerAdd.Enabled = true;
                    btnConnect.Enabled = true;
                    btnServerInfo.Enabled = true;
                    serverInformationToolStripMenuItem.Enabled = true;
                    removeServerToolStripMenuItem.Enabled = false;
                    addServerToolStripMenuItem.Enabled = true;
                    connectToolStripMenuItem.Enabled = true;
                }
                else
                {
                    listServerPlayers.Items.Clear();

                    string Data = listServersMain.SelectedItems[0].Tag.ToString();

                    int DelimiterPos = Data.IndexOf(":");

                    string IP = Data.Substring(0, DelimiterPos);
                    string Port = Data.Substring(DelimiterPos + 1, Data.Length - DelimiterPos - 1);

                    // Marked as the selected server, so the status bar names it.
                    QueryIP(IP, Port, false, true, true);

                    btnConnect.Enabled = true;
                    btnServerInfo.Enabled = true;
                    serverInformationToolStripMenuItem.Enabled = true;
                    btnServerAdd.Enabled = true;
                    removeServerToolStripMenuItem.Enabled = false;
                    addServerToolStripMenuItem.Enabled = true;
                    connectToolStripMenuItem.Enabled = true;
                }
            }
        }
        
        /// <summary>
        /// The same rules as the all-servers handler, applied to the official list.
        /// </summary>
        private void listOfficialMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listOfficialMain.SelectedItems.Count != 1)
            {
                btnConnect.Enabled = false;
                btnServerInfo.Enabled = false;
                serverInformationToolStripMenuItem.Enabled = false;
                btnServerAdd.Enabled = false;
                removeServerToolStripMenuItem.Enabled = false;
                addServerToolStripMenuItem.Enabled = false;
                connectToolStripMenuItem.Enabled = false;
            }

            else
            {
                // As on the all-servers tab, no query is sent while the list is being fetched.
                if (MasterUpdate == true)
                {
                    btnConnect.Enabled = true;
                    btnServerInfo.Enabled = true;
                    serverInformationToolStripMenuItem.Enabled = true;
                    btnServerAdd.Enabled = true;
                    removeServerToolStripMenuItem.Enabled = false;
                    addServerToolStripMenuItem.Enabled = true;
                    connectToolStripMenuItem.Enabled = true;
                }
                else
                {
                    listOfficialPlayers.Items.Clear();

                    string Data = listOfficialMain.SelectedItems[0].Tag.ToString();

                    int DelimiterPos = Data.IndexOf(":");

                    string IP = Data.Substring(0, DelimiterPos);
                    string Port = Data.Substring(DelimiterPos + 1, Data.Length - DelimiterPos - 1);

                    QueryIP(IP, Port, false, true, true);

                    btnConnect.Enabled = true;
                    btnServerInfo.Enabled = true;
                    serverInformationToolStripMenuItem.Enabled = true;
                    btnServerAdd.Enabled = true;
                    removeServerToolStripMenuItem.Enabled = false;
                    addServerToolStripMenuItem.Enabled = true;
                    connectToolStripMenuItem.Enabled = true;
                }
            }
        }


        //Open the official website
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a web address opens it in the default browser.
            Process.Start("http://www.gaming-portal.example/ralneria/");
        }

        //Open the pink portal
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.pink-portal.example/");
        }

        private void quitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void addServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnServerAdd_Click(sender, e);
        }

        private void removeServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnServerRemove_Click(sender, e);
        }

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnConnect_Click(sender, e);
        }

        /// <summary>
        /// Double-clicking a row connects, the same as the Connect button.
        /// </summary>
        private void list_DoubleClick(object sender, MouseEventArgs e)
        {
            btnConnect_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// The scheme is applied before it is saved. pRegistry is still null if this fires before
        /// Form1_Load.
        /// </summary>
        private void chkUI_CheckedChanged(object sender, EventArgs e)
        {
            TogglePinkUI(chkUI.Checked); //If chkUI is checked then toggle the pink GUI on. Simple

            if (pRegistry != null)
                pRegistry.SetValue("UsePinkUI", chkUI.Checked ? "1" : "0");
        }
        
        #endregion

        private void toolStripButton5_Click(object sender, EventArgs e)
        {

        }

        private void serverInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnServerInfo_Click(sender, e);
        }

        /// <summary>
        /// Stores the outer size, which Form1_Load restores through this.Size. The maximized flag
        /// is written only when it changes meaning.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            if (pRegistry != null)
            {
                pRegistry.SetValue("ClientWidth", this.Width.ToString());
                pRegistry.SetValue("ClientHeight", this.Height.ToString());

                if (this.WindowState == FormWindowState.Maximized)
                    pRegistry.SetValue("ClientMaximized", "1");
                else
                {
                    if (FinishedLoading == true)
                        pRegistry.SetValue("ClientMaximized", "0");
                }
            }
        }

        /// <summary>
        /// The progress bar always completes, but the status text changes only while the news tab
        /// is shown, so it does not hide a server status.
        /// </summary>
        private void WebBrowser_PageLoaded(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            toolStripProgressBar1.Value = 100;

            if (this.tabControl.SelectedIndex == 3)
                lblStatus.Text = "The news page has successfully been loaded.";
        }

        private void WebBrowser_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Each About entry opens its web page in the default browser.
        /// </summary>
        private void gTAGamingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.gaming-portal.example");
        }

        private void xServerzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.hosting-one.example");
        }

        private void ankeborgsPlaygroundRolePlayCommunityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.roleplay-community.example");
        }

        private void libertyUnleashedModificationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.other-mod.example");
        }

        private void proServerzServerHostingCompanyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.hosting-two.example");
        }

        private void rebelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.gaming-clan.example");
        }

        private void nowOrNeverRolePlayClanNoNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.roleplay-clan.example");
        }

        private void serverHexServerHostingCompanyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.hosting-three.example");
        }

        private void serverFFSServerHostingCompanyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.hosting-four.example");
        }

        /// <summary>
        /// Shows the team credits in an information message box.
        /// </summary>
        private void ralneRiaTeamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("i.  Internal Development\n  a.  RALNERIA Development\n    • DevOne\n\n  b.  Beta Team Management\n    • Tester_A\n    • Tester_B\n    • Tester_C\n\n  c.  Testing / Support Team\n    • Helper_D\n    • Tester_A\n    • Tester_B\n    • Tester_C\n    • Tester_B\n    • Helper_E\n    • Helper_F\n    • Helper_G\n    • Helper_H\n    • Helper_I\n    • Helper_J\n\nii.  External Development and Moderation\n  a.  Website Developers\n    • WebDev_K\n    • Helper_D\n\n  b.  Wiki Management\n    • Tester_C\n    • Tester_A\n\n", "QuavaRex Team", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }       
    }   
}
