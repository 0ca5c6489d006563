using System;

namespace ServerBrowser_20
{
  partial class Form1
  {
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.ToolStripStatusLabel lblStatus;
    private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
    private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem ralneRiaTeamToolStripMenuItem;
    private System.Windows.Forms.ToolStripButton btnConnect;
    private System.Windows.Forms.ToolStripButton btnServerAdd;
    private System.Windows.Forms.ToolStripButton btnServerRemove;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton btnServerInfo;
    private System.Windows.Forms.ToolStripButton btnBrowse;
    private System.Windows.Forms.ToolStripLabel lblPlayerName;
    private System.Windows.Forms.ToolStripTextBox txtPlayerName;
    private System.Windows.Forms.ToolStripButton btnRefresh;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.FolderBrowserDialog dialogBrowse;
    private System.Windows.Forms.ListView listServersMain;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private System.Windows.Forms.ColumnHeader columnHeader5;
    private System.Windows.Forms.ListView listOfficialMain;
    private System.Windows.Forms.ColumnHeader columnHeader6;
    private System.Windows.Forms.ColumnHeader columnHeader7;
    private System.Windows.Forms.ColumnHeader columnHeader8;
    private System.Windows.Forms.ColumnHeader columnHeader9;
    private System.Windows.Forms.ColumnHeader columnHeader10;
    private System.Windows.Forms.ListView listServerPlayers;
    private System.Windows.Forms.ColumnHeader columnHeader11;
    private System.Windows.Forms.ColumnHeader columnHeader12;
    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage tabFavoritesMain;
    private System.Windows.Forms.SplitContainer splitFavorite;
    public System.Windows.Forms.ListView listFavoritesMain;
    private System.Windows.Forms.ColumnHeader colLocked1;
    private System.Windows.Forms.ColumnHeader colPing;
    private System.Windows.Forms.ColumnHeader colServerName;
    private System.Windows.Forms.ColumnHeader colModeName;
    private System.Windows.Forms.ColumnHeader colPlayers;
    private System.Windows.Forms.ListView listFavoritePlayers;
    private System.Windows.Forms.ColumnHeader clmID;
    private System.Windows.Forms.ColumnHeader columnHeader15;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.SplitContainer splitServer;
    private System.Windows.Forms.TabPage tabPage3;
    private System.Windows.Forms.SplitContainer splitOfficial;
    private System.Windows.Forms.ListView listOfficialPlayers;
    private System.Windows.Forms.ColumnHeader columnHeader13;
    private System.Windows.Forms.ColumnHeader columnHeader14;
    private System.Windows.Forms.TabPage tabNewsFeed;
    private System.Windows.Forms.Timer timerQuery;
    private System.Windows.Forms.Timer timerServerList;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.LinkLabel linkLabel1;
    private System.Windows.Forms.LinkLabel linkLabel2;
    private System.Windows.Forms.ContextMenuStrip contextFavorites;
    private System.Windows.Forms.ToolStripMenuItem addServerToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem removeServerToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem serverInformationToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    private System.Windows.Forms.CheckBox chkUI;
    private System.Windows.Forms.WebBrowser webBrowser1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    private System.Windows.Forms.ToolStripMenuItem gTAGamingToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem xServerzToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem ankeborgsPlaygroundRolePlayCommunityToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem libertyUnleashedModificationToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem rebelToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem nowOrNeverRolePlayClanNoNToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem proServerzServerHostingCompanyToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem serverHexServerHostingCompanyToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem serverFFSServerHostingCompanyToolStripMenuItem;
    private System.ComponentModel.IContainer components;

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (Form1));
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.btnConnect = new System.Windows.Forms.ToolStripButton();
      this.btnServerAdd = new System.Windows.Forms.ToolStripButton();
      this.btnServerRemove = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.btnRefresh = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.btnServerInfo = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.btnBrowse = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.lblPlayerName = new System.Windows.Forms.ToolStripLabel();
      this.txtPlayerName = new System.Windows.Forms.ToolStripTextBox();
      this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.ralneRiaTeamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
      this.gTAGamingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.xServerzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.proServerzServerHostingCompanyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.serverHexServerHostingCompanyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.serverFFSServerHostingCompanyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.ankeborgsPlaygroundRolePlayCommunityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.libertyUnleashedModificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.rebelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.nowOrNeverRolePlayClanNoNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
      this.dialogBrowse = new System.Windows.Forms.FolderBrowserDialog();
      this.listServersMain = new System.Windows.Forms.ListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
      this.contextFavorites = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.addServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.removeServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.serverInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.quitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.listOfficialMain = new System.Windows.Forms.ListView();
      this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
      this.listServerPlayers = new System.Windows.Forms.ListView();
      this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
      this.tabControl = new System.Windows.Forms.TabControl();
      this.tabFavoritesMain = new System.Windows.Forms.TabPage();
      this.splitFavorite = new System.Windows.Forms.SplitContainer();
      this.listFavoritesMain = new System.Windows.Forms.ListView();
      this.colLocked1 = new System.Windows.Forms.ColumnHeader();
      this.colPing = new System.Windows.Forms.ColumnHeader();
      this.colServerName = new System.Windows.Forms.ColumnHeader();
      this.colModeName = new System.Windows.Forms.ColumnHeader();
      this.colPlayers = new System.Windows.Forms.ColumnHeader();
      this.listFavoritePlayers = new System.Windows.Forms.ListView();
      this.clmID = new System.Windows.Forms.ColumnHeader();
      this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.splitServer = new System.Windows.Forms.SplitContainer();
      this.tabPage3 = new System.Windows.Forms.TabPage();
      this.splitOfficial = new System.Windows.Forms.SplitContainer();
      this.listOfficialPlayers = new System.Windows.Forms.ListView();
      this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
      this.tabNewsFeed = new System.Windows.Forms.TabPage();
      this.webBrowser1 = new System.Windows.Forms.WebBrowser();
      this.timerQuery = new System.Windows.Forms.Timer(this.components);
      this.timerServerList = new System.Windows.Forms.Timer(this.components);
      this.linkLabel1 = new System.Windows.Forms.LinkLabel();
      this.linkLabel2 = new System.Windows.Forms.LinkLabel();
      this.chkUI = new System.Windows.Forms.CheckBox();
      this.toolStrip1.SuspendLayout();
      this.menuStrip1.SuspendLayout();
      this.statusStrip1.SuspendLayout();
      this.contextFavorites.SuspendLayout();
      this.tabControl.SuspendLayout();
      this.tabFavoritesMain.SuspendLayout();
      this.splitFavorite.Panel1.SuspendLayout();
      this.splitFavorite.Panel2.SuspendLayout();
      this.splitFavorite.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.splitServer.Panel1.SuspendLayout();
      this.splitServer.Panel2.SuspendLayout();
      this.splitServer.SuspendLayout();
      this.tabPage3.SuspendLayout();
      this.splitOfficial.Panel1.SuspendLayout();
      this.splitOfficial.Panel2.SuspendLayout();
      this.splitOfficial.SuspendLayout();
      this.tabNewsFeed.SuspendLayout();
      this.SuspendLayout();
      this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(255, 156, 255);
      this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[13]
      {
        this.btnConnect,
        this.btnServerAdd,
        this.btnServerRemove,
        this.toolStripSeparator4,
        this.btnRefresh,
        this.toolStripSeparator2,
        this.btnServerInfo,
        this.toolStripSeparator3,
        this.btnBrowse,
        this.toolStripSeparator1,
        this.lblPlayerName,
        this.txtPlayerName,
        this.toolStripSeparator5
      });
      this.toolStrip1.Location = new System.Drawing.Point(0, 24);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 1, 1, 1);
      this.toolStrip1.Size = new System.Drawing.Size(784, 27);
      this.toolStrip1.TabIndex = 0;
      this.toolStrip1.Text = "toolStrip1";
      this.btnConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnConnect.Enabled = false;
      this.btnConnect.Image = (System.Drawing.Image) componentResourceManager.GetObject("btnConnect.Image");
      this.btnConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnConnect.Name = "btnConnect";
      this.btnConnect.Size = new System.Drawing.Size(23, 22);
      this.btnConnect.Text = "toolStripButton1";
      this.btnConnect.ToolTipText = "Connect to a selected server.";
      this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
      this.btnServerAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnServerAdd.Image = (System.Drawing.Image) componentResourceManager.GetObject("btnServerAdd.Image");
      this.btnServerAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnServerAdd.Name = "btnServerAdd";
      this.btnServerAdd.Size = new System.Drawing.Size(23, 22);
      this.btnServerAdd.Text = "toolStripButton2";
      this.btnServerAdd.ToolTipText = "Add servers to your favourites list.";
      this.btnServerAdd.Click += new System.EventHandler(this.btnServerAdd_Click);
      this.btnServerRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnServerRemove.Enabled = false;
      this.btnServerRemove.Image = (System.Drawing.Image) componentResourceManager.GetObject("btnServerRemove.Image");
      this.btnServerRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnServerRemove.Name = "btnServerRemove";
      this.btnServerRemove.Size = new System.Drawing.Size(23, 22);
      this.btnServerRemove.ToolTipText = "Remove servers from your favourites list.";
      this.btnServerRemove.Click += new System.EventHandler(this.btnServerRemove_Click);
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
      this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnRefresh.Enabled = false;
      this.btnRefresh.Image = (System.Drawing.Image) componentResourceManager.GetObject("btnRefresh.Image");
      this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnRefresh.Name = "btnRefresh";
      this.btnRefresh.Size = new System.Drawing.Size(23, 22);
      this.btnRefresh.Text = "toolStripButton7";
      this.btnRefresh.ToolTipText = "Refresh the main servers list or the official servers list.";
      this.btnRefresh.Click += new System.EventHandler(this.tabControl_SelectedIndexChanged);
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
      this.btnServerInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnServerInfo.Enabled = false;
      this.btnServerInfo.Image = (System.Drawing.Image) componentResourceManager.GetObject("btnServerInfo.Image");
      this.btnServerInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnServerInfo.Name = "btnServerInfo";
      this.btnServerInfo.Size = new System.Drawing.Size(23, 22);
      this.btnServerInfo.Text = "toolStripButton5";
      this.btnServerInfo.ToolTipText = "View server information for the selected server.";
      this.btnServerInfo.Click += new System.EventHandler(this.btnServerInfo_Click);
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
      this.btnBrowse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnBrowse.Image = (System.Drawing.Image) componentResourceManager.GetObject("btnBrowse.Image");
      this.btnBrowse.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnBrowse.Name = "btnBrowse";
      this.btnBrowse.Size = new System.Drawing.Size(23, 22);
      this.btnBrowse.Text = "toolStripButton6";
      this.btnBrowse.ToolTipText = "Browse for your GTA:VC directory.";
      this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
      this.lblPlayerName.Name = "lblPlayerName";
      this.lblPlayerName.Size = new System.Drawing.Size(97, 22);
      this.lblPlayerName.Text = "Enter your name:";
      this.txtPlayerName.BackColor = System.Drawing.Color.FromArgb(193, 255, 193);
      this.txtPlayerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtPlayerName.Margin = new System.Windows.Forms.Padding(1);
      this.txtPlayerName.MaxLength = 16;
      this.txtPlayerName.Name = "txtPlayerName";
      this.txtPlayerName.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
      this.txtPlayerName.Size = new System.Drawing.Size(150, 23);
      this.txtPlayerName.TextChanged += new System.EventHandler(this.txtPlayerName_TextChanged);
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
      this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(224, 114, 177);
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[2]
      {
        this.fileToolStripMenuItem,
        this.aboutToolStripMenuItem
      });
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(784, 24);
      this.menuStrip1.TabIndex = 1;
      this.menuStrip1.Text = "menuStrip1";
      this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[1]
      {
        this.quitToolStripMenuItem
      });
      this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
      this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
      this.fileToolStripMenuItem.Text = "&File";
      this.quitToolStripMenuItem.Image = (System.Drawing.Image) componentResourceManager.GetObject("quitToolStripMenuItem.Image");
      this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
      this.quitToolStripMenuItem.Size = new System.Drawing.Size(97, 22);
      this.quitToolStripMenuItem.Text = "&Quit";
      this.quitToolStripMenuItem.ToolTipText = "Click this if you want to exit the server browser.";
      this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
      this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[11]
      {
        this.ralneRiaTeamToolStripMenuItem,
        this.toolStripSeparator6,
        this.gTAGamingToolStripMenuItem,
        this.xServerzToolStripMenuItem,
        this.proServerzServerHostingCompanyToolStripMenuItem,
        this.serverHexServerHostingCompanyToolStripMenuItem,
        this.serverFFSServerHostingCompanyToolStripMenuItem,
        this.ankeborgsPlaygroundRolePlayCommunityToolStripMenuItem,
        this.libertyUnleashedModificationToolStripMenuItem,
        this.rebelToolStripMenuItem,
        this.nowOrNeverRolePlayClanNoNToolStripMenuItem
      });
      this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
      this.aboutToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
      this.aboutToolStripMenuItem.Text = "About ";
      this.ralneRiaTeamToolStripMenuItem.Image = (System.Drawing.Image) componentResourceManager.GetObject("ralneRiaTeamToolStripMenuItem.Image");
      this.ralneRiaTeamToolStripMenuItem.Name = "ralneRiaTeamToolStripMenuItem";
      this.ralneRiaTeamToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
      this.ralneRiaTeamToolStripMenuItem.Text = "RALNERIA &Team";
      this.ralneRiaTeamToolStripMenuItem.Click += new System.EventHandler(this.ralneRiaTeamToolStripMenuItem_Click);
      this.toolStripSeparator6.Name = "toolStripSeparator6";
      this.toolStripSeparator6.Size = new System.Drawing.Size(310, 6);
      this.gTAGamingToolStripMenuItem.Image = (System.Drawing.Image) componentResourceManager.GetObject("gTAGamingToolStripMenuItem.Image");
      this.gTAGamingToolStripMenuItem.Name = "gTAGamingToolStripMenuItem";
      this.gTAGamingToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
      this.gTAGamingToolStripMenuItem.Text = "GTAGaming Community";
      this.gTAGamingToolStripMenuItem.Click += new System.EventHandler(this.gTAGamingToolStripMenuItem_Click);
      this.xServerzToolStripMenuItem.Image = (System.Drawing.Image) componentResourceManager.GetObject("xServerzToolStripMenuItem.Image");
      this.xServerzToolStripMenuItem.Name = "xServerzToolStripMenuItem";
      this.xServerzToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
      this.xServerzToolStripMenuItem.Text = "X-Serverz Server Hosting Company";
      this.xServerzToolStripMenuItem.Click += new System.EventHandler(this.xServerzToolStripMenuItem_Click);
      this.proServerzServerHostingCompanyToolStripMenuItem.Image = (System.Drawing.Image) componentResourceManager.GetObject("proServerzServerHostingCompanyToolStripMenuItem.Image");
      this.proServerzServerHostingCompanyToolStripMenuItem.Name = "proServerzServerHostingCompanyToolStripMenuItem";
      this.proServerzServerHostingCompanyToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
      this.proServerzServerHostingCompanyToolStripMenuItem.Text = "Pro-Servers Server Hosting Company";
      this.proServerzServerHostingCompanyToolStripMenuItem.Click += new System.EventHandler(this.proServerzServerHostingCompanyToolStripMenuItem_Click);
      this.serverHexServerHostingCompanyToolStripMenuItem.Image = (System.Drawing.Image) componentResourceManager.GetObject("serverHexServerHostingCompanyToolStripMenuItem.Image");
      this.serverHexServerHostingCompanyToolStripMenuItem.Name = "serverHexServerHostingCompanyToolStripMenuItem";
      this.serverHexServerHostingCompanyToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
      this.serverHexServerHostingCompanyToolStripMenuItem.Text = "ServerHex Server Hosting Company";
      this.serverHexServerHostingCompanyToolStripMenuItem.Click += new System.EventHandler(this.serverHexServerHostingCompanyToolStripMenuItem_Click);
      this.serverFFSServerHostingCompanyToolStripMenuItem.Image = (System.Drawing.Image) componentResourceManager.GetObject("serverFFSServerHostingCompanyToolStripMenuItem.Image");
      this.serverFFSServerHostingCompanyToolStripMenuItem.Name = "serverFFSServerHostingCompanyToolStripMenuItem";
      this.serverFFSServerHostingCompanyToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
      this.serverFFSServerHostingCompanyToolStripMenuItem.Text = "ServerFFS Server Hosting Company";
      this.serverFFSServerHostingCompanyToolStripMenuItem.Click += new System.EventHandler(this.serverFFSServerHostingCompanyToolStripMenuItem_Click);
      this.ankeborgsPlaygroundRolePlayCommunityToolStripMenuItem.Image = (System.Drawing.Image) componentResourceManager.GetObject("ankeborgsPlaygroundRolePlayCommunityToolStripMenuItem.Image");
      this.ankeborgsPlaygroundRolePlayCommunityToolStripMenuItem.Name = "ankeborgsPlaygroundRolePlayCommunityToolStripMenuItem";
      this.ankeborgsPlaygroundRolePlayCommunityToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
      this.ankeborgsPlaygroundRolePlayCommunityToolStripMenuItem.Text = "Ankeborg's Playground RolePlay Community";
      this.ankeborgsPlaygroundRolePlayCommunityToolStripMenuItem.Click += new System.EventHandler(this.ankeborgsPlaygroundRolePlayCommunityToolStripMenuItem_Click);
      this.libertyUnleashedModificationToolStripMenuItem.Image = (System.Drawing.Image) componentResourceManager.GetObject("libertyUnleashedModificationToolStripMenuItem.Image");
      this.libertyUnleashedModificationToolStripMenuItem.Name = "libertyUnleashedModificationToolStripMenuItem";
      this.libertyUnleashedModificationToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
      this.libertyUnleashedModificationToolStripMenuItem.Text = "Liberty Unleashed Modification";
      this.libertyUnleashedModificationToolStripMenuItem.Click += new System.EventHandler(this.libertyUnleashedModificationToolStripMenuItem_Click);
      this.rebelToolStripMenuItem.Image = (System.Drawing.Image) componentResourceManager.GetObject("rebelToolStripMenuItem.Image");
      this.rebelToolStripMenuItem.Name = "rebelToolStripMenuItem";
      this.rebelToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
      this.rebelToolStripMenuItem.Text = "Rebel Mafia (=RM=) Gaming Clan";
      this.rebelToolStripMenuItem.Click += new System.EventHandler(this.rebelToolStripMenuItem_Click);
      this.nowOrNeverRolePlayClanNoNToolStripMenuItem.Image = (System.Drawing.Image) componentResourceManager.GetObject("nowOrNeverRolePlayClanNoNToolStripMenuItem.Image");
      this.nowOrNeverRolePlayClanNoNToolStripMenuItem.Name = "nowOrNeverRolePlayClanNoNToolStripMenuItem";
      this.nowOrNeverRolePlayClanNoNToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
      this.nowOrNeverRolePlayClanNoNToolStripMenuItem.Text = "Now or Never ([NoN]) RolePlay Clan";
      this.nowOrNeverRolePlayClanNoNToolStripMenuItem.Click += new System.EventHandler(this.nowOrNeverRolePlayClanNoNToolStripMenuItem_Click);
      this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(255, 153, 255);
      this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[2]
      {
        this.lblStatus,
        this.toolStripProgressBar1
      });
      this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
      this.statusStrip1.Location = new System.Drawing.Point(0, 542);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Size = new System.Drawing.Size(784, 22);
      this.statusStrip1.TabIndex = 2;
      this.statusStrip1.Text = "statusStrip1";
      this.lblStatus.Name = "lblStatus";
      this.lblStatus.Size = new System.Drawing.Size(42, 17);
      this.lblStatus.Text = "Ready.";
      this.lblStatus.ToolTipText = "The current state of the server browser.";
      this.toolStripProgressBar1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.toolStripProgressBar1.ForeColor = System.Drawing.Color.Blue;
      this.toolStripProgressBar1.Name = "toolStripProgressBar1";
      this.toolStripProgressBar1.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
      this.toolStripProgressBar1.ToolTipText = "The progress of loading various entities of the server browser.";
      this.dialogBrowse.Description = "Browse for your Grand Theft Auto: Vice City directory:";
      this.dialogBrowse.RootFolder = Environment.SpecialFolder.MyComputer;
      this.dialogBrowse.ShowNewFolderButton = false;
      this.listServersMain.AutoArrange = false;
      this.listServersMain.BackColor = System.Drawing.Color.FromArgb(255, 185, 255);
      this.listServersMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.listServersMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[5]
      {
        this.columnHeader1,
        this.columnHeader2,
        this.columnHeader3,
        this.columnHeader4,
        this.columnHeader5
      });
      this.listServersMain.ContextMenuStrip = this.contextFavorites;
      this.listServersMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listServersMain.FullRowSelect = true;
      this.listServersMain.GridLines = true;
      this.listServersMain.LabelWrap = false;
      this.listServersMain.Location = new System.Drawing.Point(0, 0);
      this.listServersMain.Margin = new System.Windows.Forms.Padding(0);
      this.listServersMain.MultiSelect = false;
      this.listServersMain.Name = "listServersMain";
      this.listServersMain.Size = new System.Drawing.Size(563, 456);
      this.listServersMain.Sorting = System.Windows.Forms.SortOrder.Descending;
      this.listServersMain.TabIndex = 1;
      this.listServersMain.TileSize = new System.Drawing.Size(200, 20);
      this.listServersMain.UseCompatibleStateImageBehavior = false;
      this.listServersMain.View = System.Windows.Forms.View.Details;
      this.listServersMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.list_DoubleClick);
      this.listServersMain.SelectedIndexChanged += new System.EventHandler(this.listServersMain_SelectedIndexChanged);
      this.listServersMain.Click += new System.EventHandler(this.listServersMain_SelectedIndexChanged);
      this.columnHeader1.Text = "Locked";
      this.columnHeader1.Width = 65;
      this.columnHeader2.Text = "Ping";
      this.columnHeader2.Width = 54;
      this.columnHeader3.Text = "Server Name";
      this.columnHeader3.Width = 205;
      this.columnHeader4.Text = "Mode Name";
      this.columnHeader4.Width = 170;
      this.columnHeader5.Text = "Players";
      this.columnHeader5.Width = 69;
      this.contextFavorites.BackColor = System.Drawing.Color.FromArgb(255, 185, 255);
      this.contextFavorites.Items.AddRange(new System.Windows.Forms.ToolStripItem[5]
      {
        this.connectToolStripMenuItem,
        this.addServerToolStripMenuItem,
        this.removeServerToolStripMenuItem,
        this.serverInformationToolStripMenuItem,
        this.quitToolStripMenuItem1
      });
      this.contextFavorites.Name = "contextFavorites";
      this.contextFavorites.Size = new System.Drawing.Size(173, 114);
      this.connectToolStripMenuItem.Enabled = false;
      this.connectToolStripMenuItem.Image = (System.Drawing.Image) componentResourceManager.GetObject("connectToolStripMenuItem.Image");
      this.connectToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 185, 255);
      this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
      this.connectToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
      this.connectToolStripMenuItem.Text = "&Connect";
      this.connectToolStripMenuItem.ToolTipText = "Connect to a selected server.";
      this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
      this.addServerToolStripMenuItem.Image = (System.Drawing.Image) componentResourceManager.GetObject("addServerToolStripMenuItem.Image");
      this.addServerToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 185, 255);
      this.addServerToolStripMenuItem.Name = "addServerToolStripMenuItem";
      this.addServerToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
      this.addServerToolStripMenuItem.Text = "&Add Server";
      this.addServerToolStripMenuItem.ToolTipText = "Add servers to your favourites list.";
      this.addServerToolStripMenuItem.Click += new System.EventHandler(this.addServerToolStripMenuItem_Click);
      this.removeServerToolStripMenuItem.Enabled = false;
      this.removeServerToolStripMenuItem.Image = (System.Drawing.Image) componentResourceManager.GetObject("removeServerToolStripMenuItem.Image");
      this.removeServerToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 185, 255);
      this.removeServerToolStripMenuItem.Name = "removeServerToolStripMenuItem";
      this.removeServerToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
      this.removeServerToolStripMenuItem.Text = "&Remove Server";
      this.removeServerToolStripMenuItem.ToolTipText = "Remove servers from your favourites list.";
      this.removeServerToolStripMenuItem.Click += new System.EventHandler(this.removeServerToolStripMenuItem_Click);
      this.serverInformationToolStripMenuItem.Enabled = false;
      this.serverInformationToolStripMenuItem.Image = (System.Drawing.Image) componentResourceManager.GetObject("serverInformationToolStripMenuItem.Image");
      this.serverInformationToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 185, 255);
      this.serverInformationToolStripMenuItem.Name = "serverInformationToolStripMenuItem";
      this.serverInformationToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
      this.serverInformationToolStripMenuItem.Text = "&Server Information";
      this.serverInformationToolStripMenuItem.ToolTipText = "View server information for the selected server.";
      this.serverInformationToolStripMenuItem.Click += new System.EventHandler(this.serverInformationToolStripMenuItem_Click);
      this.quitToolStripMenuItem1.Image = (System.Drawing.Image) componentResourceManager.GetObject("quitToolStripMenuItem1.Image");
      this.quitToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 185, 255);
      this.quitToolStripMenuItem1.Name = "quitToolStripMenuItem1";
      this.quitToolStripMenuItem1.Size = new System.Drawing.Size(172, 22);
      this.quitToolStripMenuItem1.Text = "&Quit";
      this.quitToolStripMenuItem1.ToolTipText = "Click this if you want to exit the server browser.";
      this.quitToolStripMenuItem1.Click += new System.EventHandler(this.quitToolStripMenuItem1_Click);
      this.listOfficialMain.AutoArrange = false;
      this.listOfficialMain.BackColor = System.Drawing.Color.FromArgb(255, 185, 255);
      this.listOfficialMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.listOfficialMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[5]
      {
        this.columnHeader6,
        this.columnHeader7,
        this.columnHeader8,
        this.columnHeader9,
        this.columnHeader10
      });
      this.listOfficialMain.ContextMenuStrip = this.contextFavorites;
      this.listOfficialMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listOfficialMain.FullRowSelect = true;
      this.listOfficialMain.GridLines = true;
      this.listOfficialMain.LabelWrap = false;
      this.listOfficialMain.Location = new System.Drawing.Point(0, 0);
      this.listOfficialMain.Margin = new System.Windows.Forms.Padding(0);
      this.listOfficialMain.MultiSelect = false;
      this.listOfficialMain.Name = "listOfficialMain";
      this.listOfficialMain.Size = new System.Drawing.Size(563, 456);
      this.listOfficialMain.Sorting = System.Windows.Forms.SortOrder.Descending;
      this.listOfficialMain.TabIndex = 1;
      this.listOfficialMain.TileSize = new System.Drawing.Size(200, 20);
      this.listOfficialMain.UseCompatibleStateImageBehavior = false;
      this.listOfficialMain.View = System.Windows.Forms.View.Details;
      this.listOfficialMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.list_DoubleClick);
      this.listOfficialMain.SelectedIndexChanged += new System.EventHandler(this.listOfficialMain_SelectedIndexChanged);
      this.listOfficialMain.Click += new System.EventHandler(this.listOfficialMain_SelectedIndexChanged);
      this.columnHeader6.Text = "Locked";
      this.columnHeader6.Width = 65;
      this.columnHeader7.Text = "Ping";
      this.columnHeader7.Width = 54;
      this.columnHeader8.Text = "Server Name";
      this.columnHeader8.Width = 205;
      this.columnHeader9.Text = "Mode Name";
      this.columnHeader9.Width = 170;
      this.columnHeader10.Text = "Players";
      this.columnHeader10.Width = 69;
      this.listServerPlayers.AutoArrange = false;
      this.listServerPlayers.BackColor = System.Drawing.Color.FromArgb(255, 185, 255);
      this.listServerPlayers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.listServerPlayers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[2]
      {
        this.columnHeader11,
        this.columnHeader12
      });
      this.listServerPlayers.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listServerPlayers.FullRowSelect = true;
      this.listServerPlayers.GridLines = true;
      this.listServerPlayers.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.listServerPlayers.LabelWrap = false;
      this.listServerPlayers.Location = new System.Drawing.Point(0, 0);
      this.listServerPlayers.Margin = new System.Windows.Forms.Padding(0);
      this.listServerPlayers.MultiSelect = false;
      this.listServerPlayers.Name = "listServerPlayers";
      this.listServerPlayers.Size = new System.Drawing.Size(203, 456);
      this.listServerPlayers.Sorting = System.Windows.Forms.SortOrder.Ascending;
      this.listServerPlayers.TabIndex = 2;
      this.listServerPlayers.TileSize = new System.Drawing.Size(200, 20);
      this.listServerPlayers.UseCompatibleStateImageBehavior = false;
      this.listServerPlayers.View = System.Windows.Forms.View.Details;
      this.columnHeader11.Text = "ID";
      this.columnHeader11.Width = 50;
      this.columnHeader12.Text = "Name";
      this.columnHeader12.Width = 153;
      this.tabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
      this.tabControl.Controls.Add(this.tabFavoritesMain);
      this.tabControl.Controls.Add(this.tabPage2);
      this.tabControl.Controls.Add(this.tabPage3);
      this.tabControl.Controls.Add(this.tabNewsFeed);
      this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl.Location = new System.Drawing.Point(0, 51);
      this.tabControl.Multiline = true;
      this.tabControl.Name = "tabControl";
      this.tabControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.tabControl.SelectedIndex = 0;
      this.tabControl.ShowToolTips = true;
      this.tabControl.Size = new System.Drawing.Size(784, 491);
      this.tabControl.TabIndex = 4;
      this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
      this.tabFavoritesMain.BackColor = System.Drawing.Color.Transparent;
      this.tabFavoritesMain.Controls.Add(this.splitFavorite);
      this.tabFavoritesMain.Location = new System.Drawing.Point(4, 25);
      this.tabFavoritesMain.Name = "tabFavoritesMain";
      this.tabFavoritesMain.Padding = new System.Windows.Forms.Padding(3);
      this.tabFavoritesMain.Size = new System.Drawing.Size(776, 462);
      this.tabFavoritesMain.TabIndex = 0;
      this.tabFavoritesMain.Text = "Favourite Servers";
      this.tabFavoritesMain.ToolTipText = "This tab includes servers which you have added to your favourites list.";
      this.tabFavoritesMain.UseVisualStyleBackColor = true;
      this.splitFavorite.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
      this.splitFavorite.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitFavorite.Location = new System.Drawing.Point(3, 3);
      this.splitFavorite.Name = "splitFavorite";
      this.splitFavorite.Panel1.Controls.Add(this.listFavoritesMain);
      this.splitFavorite.Panel2.Controls.Add(this.listFavoritePlayers);
      this.splitFavorite.Size = new System.Drawing.Size(770, 456);
      this.splitFavorite.SplitterDistance = 563;
      this.splitFavorite.TabIndex = 0;
      this.listFavoritesMain.AutoArrange = false;
      this.listFavoritesMain.BackColor = System.Drawing.Color.FromArgb(255, 185, 255);
      this.listFavoritesMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.listFavoritesMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[5]
      {
        this.colLocked1,
        this.colPing,
        this.colServerName,
        this.colModeName,
        this.colPlayers
      });
      this.listFavoritesMain.ContextMenuStrip = this.contextFavorites;
      this.listFavoritesMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listFavoritesMain.FullRowSelect = true;
      this.listFavoritesMain.GridLines = true;
      this.listFavoritesMain.LabelWrap = false;
      this.listFavoritesMain.Location = new System.Drawing.Point(0, 0);
      this.listFavoritesMain.Margin = new System.Windows.Forms.Padding(0);
      this.listFavoritesMain.MultiSelect = false;
      this.listFavoritesMain.Name = "listFavoritesMain";
      this.listFavoritesMain.Size = new System.Drawing.Size(563, 456);
      this.listFavoritesMain.Sorting = System.Windows.Forms.SortOrder.Descending;
      this.listFavoritesMain.TabIndex = 0;
      this.listFavoritesMain.TileSize = new System.Drawing.Size(200, 20);
      this.listFavoritesMain.UseCompatibleStateImageBehavior = false;
      this.listFavoritesMain.View = System.Windows.Forms.View.Details;
      this.listFavoritesMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.list_DoubleClick);
      this.listFavoritesMain.SelectedIndexChanged += new System.EventHandler(this.listFavoritesMain_SelectedIndexChanged);
      this.listFavoritesMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listFavoritesMain_MouseDown);
      this.listFavoritesMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listFavoritesMain_KeyDown);
      this.colLocked1.Text = "Locked";
      this.colLocked1.Width = 65;
      this.colPing.Text = "Ping";
      this.colPing.Width = 54;
      this.colServerName.Text = "Server Name";
      this.colServerName.Width = 205;
      this.colModeName.Text = "Mode Name";
      this.colModeName.Width = 170;
      this.colPlayers.Text = "Players";
      this.colPlayers.Width = 69;
      this.listFavoritePlayers.AutoArrange = false;
      this.listFavoritePlayers.BackColor = System.Drawing.Color.FromArgb(255, 185, 255);
      this.listFavoritePlayers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.listFavoritePlayers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[2]
      {
        this.clmID,
        this.columnHeader15
      });
      this.listFavoritePlayers.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listFavoritePlayers.FullRowSelect = true;
      this.listFavoritePlayers.GridLines = true;
      this.listFavoritePlayers.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.listFavoritePlayers.LabelWrap = false;
      this.listFavoritePlayers.Location = new System.Drawing.Point(0, 0);
      this.listFavoritePlayers.Margin = new System.Windows.Forms.Padding(0);
      this.listFavoritePlayers.MultiSelect = false;
      this.listFavoritePlayers.Name = "listFavoritePlayers";
      this.listFavoritePlayers.Size = new System.Drawing.Size(203, 456);
      this.listFavoritePlayers.Sorting = System.Windows.Forms.SortOrder.Ascending;
      this.listFavoritePlayers.TabIndex = 1;
      this.listFavoritePlayers.TileSize = new System.Drawing.Size(200, 20);
      this.listFavoritePlayers.UseCompatibleStateImageBehavior = false;
      this.listFavoritePlayers.View = System.Windows.Forms.View.Details;
      this.clmID.Text = "ID";
      this.clmID.Width = 50;
      this.columnHeader15.Text = "Name";
      this.columnHeader15.Width = 153;
      this.tabPage2.Controls.Add(this.splitServer);
      this.tabPage2.Location = new System.Drawing.Point(4, 25);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage2.Size = new System.Drawing.Size(776, 462);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "All Servers";
      this.tabPage2.ToolTipText = "This tab contains all of the announced servers for RALNERIA.";
      this.tabPage2.UseVisualStyleBackColor = true;
      this.splitServer.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
      this.splitServer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitServer.Location = new System.Drawing.Point(3, 3);
      this.splitServer.Name = "splitServer";
      this.splitServer.Panel1.Controls.Add(this.listServersMain);
      this.splitServer.Panel2.Controls.Add(this.listServerPlayers);
      this.splitServer.Size = new System.Drawing.Size(770, 456);
      this.splitServer.SplitterDistance = 563;
      this.splitServer.TabIndex = 1;
      this.tabPage3.Controls.Add(this.splitOfficial);
      this.tabPage3.Location = new System.Drawing.Point(4, 25);
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage3.Size = new System.Drawing.Size(776, 462);
      this.tabPage3.TabIndex = 2;
      this.tabPage3.Text = "Official Servers";
      this.tabPage3.ToolTipText = "This tab includes servers which have been granted special access to appear on the master server list.";
      this.tabPage3.UseVisualStyleBackColor = true;
      this.splitOfficial.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
      this.splitOfficial.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitOfficial.Location = new System.Drawing.Point(3, 3);
      this.splitOfficial.Name = "splitOfficial";
      this.splitOfficial.Panel1.Controls.Add(this.listOfficialMain);
      this.splitOfficial.Panel2.Controls.Add(this.listOfficialPlayers);
      this.splitOfficial.Size = new System.Drawing.Size(770, 456);
      this.splitOfficial.SplitterDistance = 563;
      this.splitOfficial.TabIndex = 2;
      this.listOfficialPlayers.AutoArrange = false;
      this.listOfficialPlayers.BackColor = System.Drawing.Color.FromArgb(255, 185, 255);
      this.listOfficialPlayers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.listOfficialPlayers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[2]
      {
        this.columnHeader13,
        this.columnHeader14
      });
      this.listOfficialPlayers.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listOfficialPlayers.FullRowSelect = true;
      this.listOfficialPlayers.GridLines = true;
      this.listOfficialPlayers.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.listOfficialPlayers.LabelWrap = false;
      this.listOfficialPlayers.Location = new System.Drawing.Point(0, 0);
      this.listOfficialPlayers.Margin = new System.Windows.Forms.Padding(0);
      this.listOfficialPlayers.MultiSelect = false;
      this.listOfficialPlayers.Name = "listOfficialPlayers";
      this.listOfficialPlayers.Size = new System.Drawing.Size(203, 456);
      this.listOfficialPlayers.Sorting = System.Windows.Forms.SortOrder.Ascending;
      this.listOfficialPlayers.TabIndex = 3;
      this.listOfficialPlayers.TileSize = new System.Drawing.Size(200, 20);
      this.listOfficialPlayers.UseCompatibleStateImageBehavior = false;
      this.listOfficialPlayers.View = System.Windows.Forms.View.Details;
      this.columnHeader13.Text = "ID";
      this.columnHeader13.Width = 50;
      this.columnHeader14.Text = "Name";
      this.columnHeader14.Width = 153;
      this.tabNewsFeed.Controls.Add(this.webBrowser1);
      this.tabNewsFeed.Location = new System.Drawing.Point(4, 25);
      this.tabNewsFeed.Name = "tabNewsFeed";
      this.tabNewsFeed.Size = new System.Drawing.Size(776, 462);
      this.tabNewsFeed.TabIndex = 3;
      this.tabNewsFeed.Text = "News and Updates";
      this.tabNewsFeed.ToolTipText = "This tab contains data pertaining to recent RALNERIA updates to keep you informed of new versions and bugs.";
      this.tabNewsFeed.UseVisualStyleBackColor = true;
      this.webBrowser1.AllowNavigation = false;
      this.webBrowser1.AllowWebBrowserDrop = false;
      this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
      this.webBrowser1.Location = new System.Drawing.Point(0, 0);
      this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
      this.webBrowser1.Name = "webBrowser1";
      this.webBrowser1.ScriptErrorsSuppressed = true;
      this.webBrowser1.Size = new System.Drawing.Size(776, 462);
      this.webBrowser1.TabIndex = 0;
      this.webBrowser1.Url = new Uri("http://www.pink-portal.example/browser_news/news.php", UriKind.Absolute);
      this.webBrowser1.WebBrowserShortcutsEnabled = false;
      this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebBrowser_PageLoaded);
      this.timerQuery.Interval = 20;
      this.timerQuery.Tick += new System.EventHandler(this.timerQuery_Tick);
      this.timerServerList.Interval = 20;
      this.timerServerList.Tick += new System.EventHandler(this.timerServerList_Tick);
      this.linkLabel1.ActiveLinkColor = System.Drawing.Color.Blue;
      this.linkLabel1.AutoSize = true;
      this.linkLabel1.BackColor = System.Drawing.Color.FromArgb(255, 153, 255);
      this.linkLabel1.Location = new System.Drawing.Point(565, 29);
      this.linkLabel1.Name = "linkLabel1";
      this.linkLabel1.Size = new System.Drawing.Size(106, 13);
      this.linkLabel1.TabIndex = 5;
      this.linkLabel1.TabStop = true;
      this.linkLabel1.Text = "RALNERIA Official Website";
      this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
      this.linkLabel2.ActiveLinkColor = System.Drawing.Color.Blue;
      this.linkLabel2.AutoSize = true;
      this.linkLabel2.BackColor = System.Drawing.Color.FromArgb(255, 153, 255);
      this.linkLabel2.Location = new System.Drawing.Point(677, 29);
      this.linkLabel2.Name = "linkLabel2";
      this.linkLabel2.Size = new System.Drawing.Size(80, 13);
      this.linkLabel2.TabIndex = 6;
      this.linkLabel2.TabStop = true;
      this.linkLabel2.Text = "The Pink Portal";
      this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
      this.chkUI.AutoSize = true;
      this.chkUI.BackColor = System.Drawing.Color.FromArgb(255, 156, 255);
      this.chkUI.Checked = true;
      this.chkUI.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkUI.Location = new System.Drawing.Point(420, 29);
      this.chkUI.Name = "chkUI";
      this.chkUI.Size = new System.Drawing.Size(139, 17);
      this.chkUI.TabIndex = 7;
      this.chkUI.Text = "Use the RALNERIA pink GUI?";
      this.chkUI.UseVisualStyleBackColor = false;
      this.chkUI.CheckedChanged += new System.EventHandler(this.chkUI_CheckedChanged);
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ClientSize = new System.Drawing.Size(784, 564);
      this.Controls.Add(this.chkUI);
      this.Controls.Add(this.linkLabel2);
      this.Controls.Add(this.linkLabel1);
      this.Controls.Add(this.tabControl);
      this.Controls.Add(this.statusStrip1);
      this.Controls.Add(this.toolStrip1);
      this.Controls.Add(this.menuStrip1);
      this.Icon = (System.Drawing.Icon) componentResourceManager.GetObject("$this.Icon");
      this.MainMenuStrip = this.menuStrip1;
      this.Name = "Form1";
      this.Text = "QuavaRex (RALNERIA) Server Browser RC1 - Patch 1";
      this.Load += new System.EventHandler(this.Form1_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_Close);
      this.Resize += new System.EventHandler(this.Form1_Resize);
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.contextFavorites.ResumeLayout(false);
      this.tabControl.ResumeLayout(false);
      this.tabFavoritesMain.ResumeLayout(false);
      this.splitFavorite.Panel1.ResumeLayout(false);
      this.splitFavorite.Panel2.ResumeLayout(false);
      this.splitFavorite.ResumeLayout(false);
      this.tabPage2.ResumeLayout(false);
      this.splitServer.Panel1.ResumeLayout(false);
      this.splitServer.Panel2.ResumeLayout(false);
      this.splitServer.ResumeLayout(false);
      this.tabPage3.ResumeLayout(false);
      this.splitOfficial.Panel1.ResumeLayout(false);
      this.splitOfficial.Panel2.ResumeLayout(false);
      this.splitOfficial.ResumeLayout(false);
      this.tabNewsFeed.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
  }
}
