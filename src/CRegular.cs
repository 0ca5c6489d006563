/*
 * Declares the server records and the pools that hold them, with Module1's helpers over them. A
 * CRegular is 16 bytes: the GCHandle of the IP string at 0, the port at 4, the GCHandle of the
 * password string at 8 and the locked flag at 12; a free slot has 0 at offset 0. A pool holds 500
 * records from offset 0 to 7999, then the bd of its server list at 8000 and of its player list at
 * 8004. The favourites are saved to the registry value Favorites, one IP:Port:Password a line.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

[StructLayout(LayoutKind.Sequential, Size = 16)]
public unsafe struct CRegular { }

[StructLayout(LayoutKind.Sequential, Size = 8008)]
public unsafe struct CRegularPool { }

[StructLayout(LayoutKind.Sequential, Size = 8008)]
public unsafe struct CFavoritePool { }

/// <summary>A gcroot of a ListView: one int GCHandle.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
unsafe struct bd { }

internal unsafe partial class Module1
{
    internal static unsafe ListView ayb(bd* root)
    {
        return (ListView)GCHandle.FromIntPtr(new IntPtr(*(int*)root)).Target;
    }

    /// <summary>Makes an empty pool bound to a server list and its player list.</summary>
    internal static unsafe CRegularPool* NewServerPool(ListView Servers, ListView Players)
    {
        CRegularPool* pool = (CRegularPool*)ezt(8008u);
        *(int*)((byte*)pool + 8000) = (int)GCHandle.ToIntPtr(GCHandle.Alloc(Servers));
        *(int*)((byte*)pool + 8004) = (int)GCHandle.ToIntPtr(GCHandle.Alloc(Players));
        return pool;
    }

    /// <summary>Returns the record of the server with this IP and port, or null.</summary>
    internal static unsafe CRegular* ezc(CRegularPool* pool, string IP, ushort Port)
    {
        for (int intLoop = 0; intLoop < 8000; intLoop += 16)
        {
            CRegular* server = (CRegular*)((byte*)pool + intLoop);
            if (*(int*)server != 0 && GetServerPort(server) == Port && GetServerIP(server) == IP)
                return server;
        }
        return null;
    }

    /// <summary>
    /// Fills the first free record and adds the server's row, tagged IP:Port, with its address in
    /// the Server Name column until the server answers. Returns null when all 500 are taken.
    /// </summary>
    internal static unsafe CRegular* AddServer(CRegularPool* pool, string IP, ushort Port, string Password)
    {
        for (int intLoop = 0; intLoop < 8000; intLoop += 16)
        {
            CRegular* server = (CRegular*)((byte*)pool + intLoop);
            if (*(int*)server == 0)
            {
                *(int*)server = (int)GCHandle.ToIntPtr(GCHandle.Alloc(IP));
                *(int*)((byte*)server + 8) = (int)GCHandle.ToIntPtr(GCHandle.Alloc(Password));
                SetServerPort(server, Port);
                SetServerLocked(server, false);

                string strFormat = IP + ":" + Port.ToString();
                ListViewItem listItem = new ListViewItem(new string[] { "", "", strFormat, "", "" });
                listItem.Tag = strFormat;
                ayb((bd*)((byte*)pool + 8000)).Items.Add(listItem);
                return server;
            }
        }
        return null;
    }

    internal static unsafe string GetServerPassword(CRegular* server)
    {
        return (string)GCHandle.FromIntPtr(new IntPtr(*(int*)((byte*)server + 8))).Target;
    }

    /// <summary>Frees the record's handles and marks its slot free.</summary>
    static unsafe void FreeServer(CRegular* server)
    {
        GCHandle.FromIntPtr(new IntPtr(*(int*)server)).Free();
        GCHandle.FromIntPtr(new IntPtr(*(int*)((byte*)server + 8))).Free();
        *(int*)server = 0;
        *(int*)((byte*)server + 8) = 0;
    }

    /// <summary>Empties the pool, its server list and its player list.</summary>
    internal static unsafe void ClearServers(CRegularPool* pool)
    {
        for (int intLoop = 0; intLoop < 8000; intLoop += 16)
        {
            if (*(int*)((byte*)pool + intLoop) != 0)
                FreeServer((CRegular*)((byte*)pool + intLoop));
        }
        ayb((bd*)((byte*)pool + 8000)).Items.Clear();
        ayb((bd*)((byte*)pool + 8004)).Items.Clear();
    }

    /// <summary>
    /// Adds a favourite and its row and returns 0. A server already in the list, or a full list,
    /// is reported to the user and gives 1. Save writes the favourites to the registry.
    /// </summary>
    internal static unsafe int axl(CFavoritePool* pool, string IP, ushort Port, string Password, [MarshalAs(UnmanagedType.U1)] bool Save)
    {
        string strError = null;
        if (ezc((CRegularPool*)pool, IP, Port) != null)
            strError = "The server \"" + IP + ":" + Port.ToString() + "\" is already in your favourites list.";
        else if (AddServer((CRegularPool*)pool, IP, Port, Password) == null)
            strError = "Your favourites list is full.";

        if (strError != null)
        {
            MessageBox.Show(strError, "Favourites", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            return 1;
        }
        if (Save)
            SaveFavorites(pool);
        return 0;
    }

    /// <summary>Removes a favourite, its row and its handles, and saves the favourites.</summary>
    internal static unsafe void axm(CFavoritePool* pool, string IP, ushort Port)
    {
        CRegular* server = ezc((CRegularPool*)pool, IP, Port);
        if (server != null)
        {
            FreeServer(server);
            string strFormat = IP + ":" + Port.ToString();
            foreach (ListViewItem listItem in ayb((bd*)((byte*)pool + 8000)).Items)
            {
                if (listItem.Tag.ToString() == strFormat)
                {
                    listItem.Remove();
                    break;
                }
            }
            SaveFavorites(pool);
        }
    }

    internal static unsafe void SaveFavorites(CFavoritePool* pool)
    {
        string strValue = "";
        for (int intLoop = 0; intLoop < 8000; intLoop += 16)
        {
            CRegular* server = (CRegular*)((byte*)pool + intLoop);
            if (*(int*)server != 0)
                strValue += GetServerIP(server) + ":" + GetServerPort(server).ToString() + ":" + GetServerPassword(server) + "\n";
        }
        using (CRegistry registry = new CRegistry())
            registry.SetValue("Favorites", strValue);
    }
}
