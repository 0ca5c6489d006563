using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using ServerBrowser_20;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs Form1 as Program does, with the registry moved aside, and reaches its parts.</summary>
public sealed class Browser : IDisposable
{
    public readonly Form1 Form;

    /// <summary>Clears the saved settings; the next Browser starts fresh.</summary>
    public static RegistryKey Settings(bool Clear = false)
    {
        if (Clear)
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\VCOBrowser", false);
        return Registry.CurrentUser.CreateSubKey(@"Software\VCOBrowser");
    }

    public Browser()
    {
        Form = new Form1();
        Form.Show();
        Application.DoEvents();
    }

    public T Get<T>(string Name)
    {
        return (T)typeof(Form1).GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
    }

    public void Call(string Name, params object[] Args)
    {
        typeof(Form1).GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, Args);
    }

    /// <summary>Keeps the window's messages and timers going until the condition holds.</summary>
    public static bool WaitFor(Func<bool> Condition, int Milliseconds = 8000)
    {
        DateTime End = DateTime.Now.AddMilliseconds(Milliseconds);
        while (!Condition())
        {
            if (DateTime.Now > End)
                return false;
            Application.DoEvents();
            Thread.Sleep(5);
        }
        return true;
    }

    /// <summary>
    /// Runs Inside on the next modal dialog once it shows, while the caller blocks in it. Disposing
    /// the timer returned cancels it.
    /// </summary>
    public static IDisposable OnDialog(Action<Form> Inside)
    {
        System.Windows.Forms.Timer Timer = new System.Windows.Forms.Timer();
        Timer.Interval = 20;
        Timer.Tick += (s, e) =>
        {
            Form Dialog = Application.OpenForms.Cast<Form>().LastOrDefault(F => F.Modal && F.Visible);
            if (Dialog != null)
            {
                Timer.Dispose();
                Inside(Dialog);
            }
        };
        Timer.Start();
        return Timer;
    }

    /// <summary>
    /// Adds a favourite through the dialog as a user does. Returns the caption of the message box
    /// shown, if any; the dialog is then closed as Cancel would.
    /// </summary>
    public string AddFavorite(string IP, string Port, string Pass = "")
    {
        string Caption = null;
        OnDialog(Dialog =>
        {
            frmFavorites Add = (frmFavorites)Dialog;
            Add.txtIP.Text = IP;
            Add.txtPort.Text = Port;
            Add.txtPassword.Text = Pass;

            using (OnDialog(Box => { Caption = Box.Text; Box.Close(); }))
                Add.btnOk.PerformClick();
            if (Add.Visible)
                Add.Close();
        });
        Get<ToolStripButton>("btnServerAdd").PerformClick();
        return Caption;
    }

    /// <summary>Selects the row of a list tagged IP:Port.</summary>
    public void Select(string List, string Tag)
    {
        Get<ListView>(List).Items.Cast<ListViewItem>().Single(Item => (string)Item.Tag == Tag).Selected = true;
        Application.DoEvents();
    }

    public void Dispose()
    {
        Form.Close();
        Form.Dispose();
    }
}

/// <summary>Runs the stand-in server on 127.0.0.1 for the length of a test.</summary>
public sealed class StandIn : IDisposable
{
    readonly Process Server;

    public StandIn(params string[] Args)
    {
        ProcessStartInfo Info = new ProcessStartInfo("mono", "StandInServer.exe \"" + string.Join("\" \"", Args) + "\"");
        Info.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
        Info.UseShellExecute = false;
        Info.RedirectStandardOutput = true;
        Server = Process.Start(Info);
        // It says so once its port is bound.
        Server.StandardOutput.ReadLine();
    }

    public void Dispose()
    {
        Server.Kill();
        Server.WaitForExit();
    }
}
