using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using ServerBrowser_20.ServerBrowser_20;

namespace ServerBrowser_20
{
    public partial class Form1 : Form
    {
        public CRegistry pRegistry;
        public unsafe CFavoritePool* pFavoritePool;
        public unsafe CRegularPool* pOfficialPool;
        public unsafe CRegularPool* pRegularPool;

        unsafe sbyte* TargetIP;
        ushort TargetPort;

        ushort QueryTicks = 0;

        ushort ExpectedResults = 0;
        ushort RespondedResults = 0;

        bool InitialLoading = false;
        bool FinishedLoading = false;

        bool MasterUpdate = false;   

        public frmFavorites FavoritesAdd;
        public frmServerInformation ServerInfo;
        public frmPassword Password;

        public Form1()
        {
            InitializeComponent();
        }

        #region Functions

        /// <summary>
        /// Allocates unmanaged ANSI memory with StringToHGlobalAnsi. The caller owns the returned
        /// pointer and must release it with Marshal.FreeHGlobal. Characters the ANSI code page
        /// cannot represent are replaced during conversion.
        /// </summary>
        unsafe sbyte* ConvertString(string Value)
        {
            return (sbyte*)Marshal.StringToHGlobalAnsi(Value).ToPointer();
        }

        /// <summary>
        /// The pink branch sets the same colours the designer sets at startup, so toggling on
        /// restores the initial look. Both branches leave the form itself on SystemColors.Control;
        /// only the strips, splitters, lists and labels change.
        /// </summary>
        void TogglePinkUI(bool Enabled)
        {            
            if(Enabled)
            {
                //Form

                this.BackColor = System.Drawing.SystemColors.Control;

                //Menu strip, tool strip and status strip

                menuStrip1.BackColor = Color.FromArgb(224, 114, 177);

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

        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form1_Close(object sender, FormClosingEventArgs e)
        {
        }

        private void txtPlayerName_TextChanged(object sender, EventArgs e)
        {
            // pRegistry is null until the form has loaded. Text set before that point is not
            // written back.
            if (pRegistry != null)
                pRegistry.SetValue("Name", txtPlayerName.Text);
        }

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
                // int.Parse is cast to ushort unchecked, so a value above 65535 wraps. For
                // example, 70000 becomes 4464.
                ushort Port = (ushort)int.Parse(Value.Substring(DelimiterPos + 1, Value.Length - DelimiterPos - 1));
                
                Module1.axm(pFavoritePool, IP, Port);
            }
        }

        private void btnServerInfo_Click(object sender, EventArgs e)
        {
            string Data;
            string IP;
            string Port;

            int DelimiterPos;

            ListView View;

            // Tab indices map to favourites (0), all servers (1) and official (2). The news tab
            // (3) has no server list, so the method returns.
            switch (tabControl.SelectedIndex)
            {
                case 0: View = listFavoritesMain; break;
                case 1: View = listServersMain; break;
                case 2: View = listOfficialMain; break;

                default:
                    return;
            }

            // MultiSelect is false on all three lists, so this only rules out the case where no
            // row is selected.
            if (View.SelectedItems.Count == 1)
            {
                Data = View.SelectedItems[0].Tag.ToString();
                DelimiterPos = Data.IndexOf(":");
                
                IP = Data.Substring(0, DelimiterPos);
                Port = Data.Substring(DelimiterPos + 1, Data.Length - DelimiterPos - 1);

                if (ServerInfo != null)
                {
                    ServerInfo.Dispose();

                    ServerInfo = new frmServerInformation();

                    ServerInfo.ToggleUIColors(chkUI.Checked);

                    ServerInfo.txtIPPort.Text = IP + ":" + Port;
                    // SubItem indices follow the column order Locked, Ping, Server Name, Mode
                    // Name, Players. Reordering the designer columns would change which value
                    // lands in each field.
                    ServerInfo.txtPing.Text = View.SelectedItems[0].SubItems[1].Text;
                    ServerInfo.txtServerName.Text = View.SelectedItems[0].SubItems[2].Text;
                    ServerInfo.txtModeName.Text = View.SelectedItems[0].SubItems[3].Text;
                    ServerInfo.txtCurrentPlayers.Text = View.SelectedItems[0].SubItems[4].Text;

                    ServerInfo.ShowDialog(this);

                    ServerInfo.txtIPPort.SelectAll();
                }
            }
        }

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
            
            Password.ShowDialog(this);
        }

        private void Password_btnCancel_Click(object sender, EventArgs e)
        {
            if (Password != null)
                Password.Close();
        }

        private void Password_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key, so pressing Enter in the password box acts like clicking
            // Connect.
            if(e.KeyChar == '\r')
                Password_btnConnect_Click(sender, EventArgs.Empty);
        }
 
        private void FavoriteInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in any of the three favourite inputs acts like clicking OK.
            if (e.KeyChar == '\r')
                btnOk_Click(sender, EventArgs.Empty);
        }

        //The favourites 
        private unsafe void btnOk_Click(object sender, EventArgs e)
        {
            string IP = FavoritesAdd.txtIP.Text.Trim();
            string Port = FavoritesAdd.txtPort.Text.Trim();
            string Pass = FavoritesAdd.txtPassword.Text.Trim();
            
            // Both the IP and port are trimmed first, so input made only of whitespace counts as
            // empty here.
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

                for (sbyte I = 0; I < Port.Length; I++)
                {
                    // Only the digits 0 to 9 pass. A sign, space or separator rejects the port. An
                    // empty port never reaches this loop because it is caught above.
                    if (Port[I] < '0' || Port[I] > '9')
                    {
                        IsNumeric = false;
                        break;
                    }
                }

                if (!IsNumeric)
                {
                    MessageBox.Show("The server port must be an integer.", "Syntax Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    FavoritesAdd.txtPort.Focus();
                }

                else if (Module1.axl(pFavoritePool, IP, (ushort)int.Parse(Port), Pass, true) == 1)
                    FavoritesAdd.txtIP.Focus();

                else
                {
                    lblStatus.Text = "Server \"" + IP + ":" + Port + "\" has successfully been added.";
                    toolStripProgressBar1.Value = 100;

                    // The dialog is closed before the new server is queried, so the query's status
                    // updates appear on the main form.
                    FavoritesAdd.Close();
                    QueryIP(IP, Port, false, true, false);
                }
            }
        }

        //Adding new
        private void btnServerAdd_Click(object sender, EventArgs e)
        {
            // Clearing the selection raises SelectedIndexChanged with zero rows selected. That
            // disables Connect, Info and Remove while the add dialog is open.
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
                // On the favourites tab, IP and port stay editable and start empty.
                case 0: /*favorite*/ break;

                case 1: //main
                    {
                        FavoritesAdd.txtIP.ReadOnly = true;
                        FavoritesAdd.txtPort.ReadOnly = true;

                        // This assumes exactly one selected row. btnServerAdd and the menu item
                        // are disabled on this tab unless exactly one row is selected, which makes
                        // SelectedItems[0] valid here.
                        string Data = listServersMain.SelectedItems[0].Tag.ToString();
                        DelimiterPos = Data.IndexOf(":");

                        IP = Data.Substring(0, DelimiterPos);
                        Port = Data.Substring(DelimiterPos + 1, Data.Length - DelimiterPos - 1);

                        FavoritesAdd.txtIP.Text = IP;
                        FavoritesAdd.txtPort.Text = Port;

                        // The IP and port are prefilled and read-only, so the tab order is
                        // reversed to put focus on the password field first.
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

            lblStatus.Text = "Adding a new server your your favourites list...";
            // Progress sits at 50 while the dialog is open. OK and Cancel both set it to 100.
            toolStripProgressBar1.Value = 50;

            FavoritesAdd.ShowDialog(this);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            lblStatus.Text = "You have cancelled adding a server to your favourites list.";
            toolStripProgressBar1.Value = 100;

            FavoritesAdd.Close();
        }

        private void listFavoritesMain_KeyPress(object sender, KeyEventArgs e)
        {
            // A KeyValue of 46 is Keys.Delete, so pressing Delete removes the selected favourite.
            if (e.KeyValue == 46)
                this.btnServerRemove_Click(sender, (EventArgs)null);
        }

        private void listFavoritesMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This covers the empty selection. With MultiSelect off, it is the only way the count
            // can differ from one.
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
                // The old player list is cleared before the new query, so players from the
                // previous server are not shown under this one.
                listFavoritePlayers.Items.Clear();

                string Data = listFavoritesMain.SelectedItems[0].Tag.ToString();

                int DelimiterPos = Data.IndexOf(":");

                string IP = Data.Substring(0, DelimiterPos);
                string Port = Data.Substring(DelimiterPos + 1, Data.Length - DelimiterPos - 1);

                QueryIP(IP, Port, false, true, true);

                btnConnect.Enabled = true;
                btnServerInfo.Enabled = true;
                serverInformationToolStripMenuItem.Enabled = true;

                btnServerRemove.Enabled = true;
                removeServerToolStripMenuItem.Enabled = true;

                connectToolStripMenuItem.Enabled = true;
            }
        }

        private void listFavoritesMain_Clicked(object sender, MouseEventArgs e)
        {
            // MouseDown is routed here as well, so clicking a row that is already selected still
            // re-queries it. SelectedIndexChanged alone would not fire in that case.
            listFavoritesMain_SelectedIndexChanged(sender, EventArgs.Empty);
        }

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
                // While MasterUpdate is set, selecting a row only enables the buttons and does not
                // query the server.
                if (MasterUpdate == true)
                {
                    btnServerAdd.Enabled = true;
                    btnConnect.Enabled = true;
                    btnServerInfo.Enabled = true;
                    serverInformationToolStripMenuItem.Enabled = true;
                    // Remove stays disabled on the all-servers list because removal only applies
                    // to favourites.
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
                if (MasterUpdate == true)
                {
                    btnConnect.Enabled = true;
                    btnServerInfo.Enabled = true;
                    serverInformationToolStripMenuItem.Enabled = true;
                    btnServerAdd.Enabled = true;
                    removeServerToolStripMenuItem.Enabled = false;
                    // Remove is disabled here for the same reason as on the all-servers list.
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

        private void list_DoubleClick(object sender, MouseEventArgs e)
        {
            btnConnect_Click(sender, EventArgs.Empty);
        }

        private void chkUI_CheckedChanged(object sender, EventArgs e)
        {
            TogglePinkUI(chkUI.Checked); //If chkUI is checked then toggle the pink GUI on. Simple

            // The setting is stored as the string "1" or "0".
            byte Value = chkUI.Checked ? (byte)1 : (byte)0;

            if (pRegistry != null)
                pRegistry.SetValue("UsePinkUI", Value.ToString());
        }
        
        #endregion

        private void toolStripButton5_Click(object sender, EventArgs e)
        {

        }

        private void serverInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnServerInfo_Click(sender, e);
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            if (pRegistry != null)
            {
                // Width and Height are the outer window size, including borders and caption, even
                // though the keys are named Client.
                int X = this.Width;
                pRegistry.SetValue("ClientWidth", X.ToString());

                int Y = this.Height;
                pRegistry.SetValue("ClientHeight", Y.ToString());

                if (this.WindowState == FormWindowState.Maximized)
                    pRegistry.SetValue("ClientMaximized", "1");
                else
                {
                    // "0" is written only after loading has finished. Otherwise the resizes during
                    // startup would overwrite a saved maximized state before it is applied.
                    if (FinishedLoading == true)
                        pRegistry.SetValue("ClientMaximized", "0");
                }
            }
        }

        private void WebBrowser_PageLoaded(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            toolStripProgressBar1.Value = 100;

            // Index 3 is the news tab. The status text only changes when that tab is visible,
            // while the progress bar is always set to 100.
            if (this.tabControl.SelectedIndex == 3)
                lblStatus.Text = "The news page has successfully been loaded.";
        }

        private void WebBrowser_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            
        }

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

        private void ralneRiaTeamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("i.  Internal Development\n  a.  RALNERIA Development\n    • DevOne\n\n  b.  Beta Team Management\n    • Tester_A\n    • Tester_B\n    • Tester_C\n\n  c.  Testing / Support Team\n    • Helper_D\n    • Tester_A\n    • Tester_B\n    • Tester_C\n    • Tester_B\n    • Helper_E\n    • Helper_F\n    • Helper_G\n    • Helper_H\n    • Helper_I\n    • Helper_J\n\nii.  External Development and Moderation\n  a.  Website Developers\n    • WebDev_K\n    • Helper_D\n\n  b.  Wiki Management\n    • Tester_C\n    • Tester_A\n\n", "QuavaRex Team", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }       
    }   
}
