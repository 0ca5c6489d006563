/*
 * Defines two fixed-size dialogs. frmFavorites asks for a server's IP or DNS name, port and
 * optional password, and frmPassword asks for one server's password with a remember box ticked by
 * default. Their buttons, text boxes and check box are public fields so the opening form can read
 * them. ToggleUIColors switches each form between the green and pink scheme set in
 * InitializeComponent and system colours.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ServerBrowser_20 {
  public class frmFavorites : Form {

    // Fields
    private Label lblServerIP;
    private Label lblPort;
    private Label lblPassword;
    public Button btnOk;
    public Button btnCancel;
    public TextBox txtIP;
    public TextBox txtPort;
    public TextBox txtPassword;
    private Container components;

    public frmFavorites()
    {
        InitializeComponent();
    }

/// <summary>
/// Passing false gives system colours; true restores the same colours that InitializeComponent
/// sets.
/// </summary>
public void ToggleUIColors(bool Enabled)
{
  this.btnOk.BackColor = Enabled ? Color.FromArgb(193, 255, 193) : SystemColors.Control;
  this.btnOk.UseVisualStyleBackColor = true;
  this.btnCancel.BackColor = Enabled ? Color.FromArgb(193, 255, 193) : SystemColors.Control;
  this.btnCancel.UseVisualStyleBackColor = true;
  this.txtIP.BackColor = Enabled ? Color.FromArgb(193, 255, 193) : SystemColors.Window;
  this.txtPort.BackColor = Enabled ? Color.FromArgb(193, 255, 193) : SystemColors.Window;
  this.txtPassword.BackColor = Enabled ? Color.FromArgb(193, 255, 193) : SystemColors.Window;
  this.BackColor = Enabled ? Color.FromArgb(255, 185, 255) : SystemColors.Control;
}

 public void InitializeComponent()
{
    this.lblServerIP = new Label();
    this.lblPort = new Label();
    this.lblPassword = new Label();
    this.btnOk = new Button();
    this.btnCancel = new Button();
    this.txtIP = new TextBox();
    this.txtPort = new TextBox();
    this.txtPassword = new TextBox();
  this.SuspendLayout();
    this.lblServerIP.AutoSize = true;
    this.lblServerIP.Location = new Point(17, 14);
    this.lblServerIP.Name = "lblServerIP";
    this.lblServerIP.Size = new Size(166, 13);
    this.lblServerIP.TabIndex = 5;
    this.lblServerIP.Text = "Enter the IP or DNS of the server:";
    this.lblPort.AutoSize = true;
    this.lblPort.Location = new Point(17, 41);
    this.lblPort.Name = "lblPort";
    this.lblPort.Size = new Size(136, 13);
    this.lblPort.TabIndex = 6;
    this.lblPort.Text = "Enter the port of the server:";
    this.lblPassword.AutoSize = true;
    this.lblPassword.Location = new Point(17, 68);
    this.lblPassword.Name = "lblPassword";
    this.lblPassword.Size = new Size(228, 13);
    this.lblPassword.TabIndex = 7;
    this.lblPassword.Text = "Enter the password of the server (if applicable):";
    this.btnOk.BackColor = Color.FromArgb(193, 255, 193);
    this.btnOk.FlatAppearance.BorderColor = Color.FromArgb(255, 192, 192);
    this.btnOk.FlatAppearance.BorderSize = 0;
    this.btnOk.Location = new Point(161, 96);
    this.btnOk.Name = "btnOk";
    this.btnOk.Size = new Size(75, 23);
    this.btnOk.TabIndex = 3;
    this.btnOk.Text = "&OK";
    this.btnOk.UseVisualStyleBackColor = true;
    this.btnCancel.BackColor = Color.FromArgb(193, 255, 193);
    this.btnCancel.Location = new Point(242, 96);
    this.btnCancel.Name = "btnCancel";
    this.btnCancel.Size = new Size(75, 23);
    this.btnCancel.TabIndex = 4;
    this.btnCancel.Text = "&Cancel";
    this.btnCancel.UseVisualStyleBackColor = true;
    this.txtIP.BackColor = Color.FromArgb(193, 255, 193);
    this.txtIP.BorderStyle = BorderStyle.FixedSingle;
    this.txtIP.Location = new Point(253, 10);
    this.txtIP.MaxLength = 80;
    this.txtIP.Name = "txtIP";
    this.txtIP.Size = new Size(208, 20);
    this.txtIP.TabIndex = 0;
    this.txtPort.BackColor = Color.FromArgb(193, 255, 193);
    this.txtPort.BorderStyle = BorderStyle.FixedSingle;
    this.txtPort.Location = new Point(253, 37);
    this.txtPort.MaxLength = 5;
    this.txtPort.Name = "txtPort";
    this.txtPort.Size = new Size(208, 20);
    this.txtPort.TabIndex = 1;
    this.txtPort.WordWrap = false;
    this.txtPassword.BackColor = Color.FromArgb(193, 255, 193);
    this.txtPassword.BorderStyle = BorderStyle.FixedSingle;
    this.txtPassword.Location = new Point(253, 64);
    this.txtPassword.MaxLength = 30;
    this.txtPassword.Name = "txtPassword";
    this.txtPassword.Size = new Size(208, 20);
    this.txtPassword.TabIndex = 2;
    this.txtPassword.UseSystemPasswordChar = true;
    this.txtPassword.WordWrap = false;
    this.AutoScaleDimensions = new SizeF(6f, 13f);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.BackColor = Color.FromArgb(255, 185, 255);
    this.ClientSize = new Size(479, 132);
    this.Controls.AddRange(new Control[] { this.txtPassword, this.txtPort, this.txtIP, this.btnCancel, this.btnOk, this.lblPassword, this.lblPort, this.lblServerIP });
    this.FormBorderStyle = FormBorderStyle.FixedDialog;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "frmFavorites";
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.StartPosition = FormStartPosition.CenterParent;
    this.Text = "Add a server to your favourites list.";
    this.Load += new EventHandler(this.frmFavorites_Load);
  this.ResumeLayout(false);
  this.PerformLayout();
}

private void frmFavorites_Load(object sender, EventArgs e)
{
  // Focus starts in the password box even though the IP box has tab index 0.
  this.ActiveControl = this.txtPassword;
}

protected override void Dispose(bool disposing)
{
  if (disposing && this.components != null)
  {
    this.components.Dispose();
  }
  base.Dispose(disposing);
}

}



  public class frmPassword : Form {

    // Fields
    private Label lblEnterPassword;
    public Button btnConnect;
    public Button btnCancel;
    public TextBox txtPassword;
    public CheckBox chkRemember;
    private Container components;

    public frmPassword()
    {
        InitializeComponent();
    }

/// <summary>
/// Only the form, the buttons and the password box change colour; the check box keeps its look
/// either way.
/// </summary>
public void ToggleUIColors(bool Enabled)
{
  this.btnConnect.BackColor = Enabled ? Color.FromArgb(193, 255, 193) : SystemColors.Control;
  this.btnConnect.UseVisualStyleBackColor = !Enabled;
  this.btnCancel.BackColor = Enabled ? Color.FromArgb(193, 255, 193) : SystemColors.Control;
  this.btnCancel.UseVisualStyleBackColor = !Enabled;
  this.txtPassword.BackColor = Enabled ? Color.FromArgb(193, 255, 193) : SystemColors.Window;
  this.chkRemember.UseVisualStyleBackColor = true;
  this.BackColor = Enabled ? Color.FromArgb(255, 185, 255) : SystemColors.Control;
}

 public void InitializeComponent()
{
    this.lblEnterPassword = new Label();
    this.btnConnect = new Button();
    this.btnCancel = new Button();
    this.txtPassword = new TextBox();
    this.chkRemember = new CheckBox();
    base.SuspendLayout();
    this.lblEnterPassword.AutoSize = true;
    this.lblEnterPassword.Location = new Point(12, 27);
    this.lblEnterPassword.Name = "lblEnterPassword";
    this.lblEnterPassword.Size = new Size(206, 13);
    this.lblEnterPassword.TabIndex = 3;
    this.lblEnterPassword.Text = "Enter the password to the selected server:";
    this.btnConnect.BackColor = Color.FromArgb(193, 255, 193);
    this.btnConnect.Location = new Point(141, 93);
    this.btnConnect.Name = "btnConnect";
    this.btnConnect.Size = new Size(75, 23);
    this.btnConnect.TabIndex = 1;
    this.btnConnect.Text = "&Connect";
    this.btnConnect.UseVisualStyleBackColor = false;
    this.btnCancel.BackColor = Color.FromArgb(193, 255, 193);
    this.btnCancel.Location = new Point(231, 93);
    this.btnCancel.Name = "btnCancel";
    this.btnCancel.Size = new Size(75, 23);
    this.btnCancel.TabIndex = 2;
    this.btnCancel.Text = "&Cancel";
    this.btnCancel.UseVisualStyleBackColor = false;
    this.txtPassword.BackColor = Color.FromArgb(193, 255, 193);
    this.txtPassword.BorderStyle = BorderStyle.FixedSingle;
    this.txtPassword.Location = new Point(224, 23);
    this.txtPassword.MaxLength = 30;
    this.txtPassword.Name = "txtPassword";
    this.txtPassword.Size = new Size(210, 20);
    this.txtPassword.TabIndex = 0;
    this.txtPassword.UseSystemPasswordChar = true;
    this.chkRemember.AutoSize = true;
    this.chkRemember.Checked = true;
    this.chkRemember.CheckState = CheckState.Checked;
    this.chkRemember.FlatStyle = FlatStyle.Flat;
    this.chkRemember.Location = new Point(37, 61);
    this.chkRemember.Name = "chkRemember";
    this.chkRemember.Size = new Size(370, 17);
    this.chkRemember.TabIndex = 4;
    this.chkRemember.Text = "Should the VCO browser remember this password for the favourite server?";
    this.chkRemember.UseVisualStyleBackColor = true;
    this.AutoScaleDimensions = new SizeF(6f, 13f);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.BackColor = Color.FromArgb(255, 185, 255);
    this.ClientSize = new Size(446, 138);
    this.Controls.AddRange(new Control[] { this.chkRemember, this.txtPassword, this.btnCancel, this.btnConnect, this.lblEnterPassword });
    this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "frmPassword";
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.StartPosition = FormStartPosition.CenterParent;
    this.Text = "Password Request";
  base.ResumeLayout(false);
  base.PerformLayout();
}

protected override void Dispose(bool disposing)
{
  if (disposing && this.components != null)
  {
    this.components.Dispose();
  }
  base.Dispose(disposing);
}

}


}
