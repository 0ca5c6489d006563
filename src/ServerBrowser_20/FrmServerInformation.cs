/*
 * Defines a fixed-size dialog that shows one server's address, ping, server name, mode name and
 * players in labelled read-only text boxes, which are public fields so the opening form can fill
 * them. ToggleUIColors switches it between the green and pink scheme set in InitializeComponent and
 * system colours.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ServerBrowser_20.ServerBrowser_20 {
  public class frmServerInformation : Form {

    // Fields
    private Label lblIPPort;
    private Label lblPing;
    private Label lblServerName;
    private Label lblModeName;
    private Label lblCurrentPlayers;
    public TextBox txtIPPort;
    public TextBox txtPing;
    public TextBox txtServerName;
    public TextBox txtModeName;
    public TextBox txtCurrentPlayers;

    public frmServerInformation()
    {
        InitializeComponent();
    }

/// <summary>
/// Passing false gives system colours; true restores the same colours that InitializeComponent
/// sets.
/// </summary>
public void ToggleUIColors(bool Enabled)
{
  foreach (TextBox txtBox in new TextBox[] { this.txtIPPort, this.txtPing, this.txtServerName, this.txtModeName, this.txtCurrentPlayers })
    txtBox.BackColor = Enabled ? Color.FromArgb(193, 255, 193) : SystemColors.Control;
  this.BackColor = Enabled ? Color.FromArgb(255, 185, 255) : SystemColors.Control;
}

 public void InitializeComponent()
{
    this.lblIPPort = new Label();
    this.lblPing = new Label();
    this.lblServerName = new Label();
    this.lblModeName = new Label();
    this.lblCurrentPlayers = new Label();
    this.txtIPPort = new TextBox();
    this.txtPing = new TextBox();
    this.txtServerName = new TextBox();
    this.txtModeName = new TextBox();
    this.txtCurrentPlayers = new TextBox();
  this.SuspendLayout();
    Label[] labels = new Label[] { this.lblIPPort, this.lblPing, this.lblServerName, this.lblModeName, this.lblCurrentPlayers };
    string[] names = new string[] { "IPPort", "Ping", "ServerName", "ModeName", "CurrentPlayers" };
    string[] texts = new string[] { "IP and port:", "Ping:", "Server name:", "Mode name:", "Players:" };
    TextBox[] boxes = new TextBox[] { this.txtIPPort, this.txtPing, this.txtServerName, this.txtModeName, this.txtCurrentPlayers };
    for (int I = 0; I < labels.Length; I++)
    {
      labels[I].AutoSize = true;
      labels[I].Location = new Point(17, 14 + 27 * I);
      labels[I].Name = "lbl" + names[I];
      labels[I].TabIndex = 5 + I;
      labels[I].Text = texts[I];
      boxes[I].BackColor = Color.FromArgb(193, 255, 193);
      boxes[I].BorderStyle = BorderStyle.FixedSingle;
      boxes[I].Location = new Point(110, 10 + 27 * I);
      boxes[I].Name = "txt" + names[I];
      boxes[I].ReadOnly = true;
      boxes[I].Size = new Size(260, 20);
      boxes[I].TabIndex = I;
    }
    this.AutoScaleDimensions = new SizeF(6f, 13f);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.BackColor = Color.FromArgb(255, 185, 255);
    this.ClientSize = new Size(388, 148);
    this.Controls.AddRange(boxes);
    this.Controls.AddRange(labels);
    this.FormBorderStyle = FormBorderStyle.FixedDialog;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "frmServerInformation";
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.StartPosition = FormStartPosition.CenterParent;
    this.Text = "Server information";
  this.ResumeLayout(false);
  this.PerformLayout();
}

}
}
