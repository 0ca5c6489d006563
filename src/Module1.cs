/*
 * Provides pointer-level helpers over raw memory records. These cover growable lists and queues
 * whose fields sit at fixed byte offsets, RemoteClient and telnet client arrays, a TCPInterface
 * created on first use inside a TelnetTransport, a Winsock release counter, and server records
 * whose IP and password are GCHandle targets. The telnet calls share the TCPInterface pointer at
 * offset 4 of the transport. UpdateServerEntry links the records to the UI: it finds a server's
 * row in a ListView reached through a handle in the pool, then refreshes that row and the player
 * list.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// The int at offset 12 is the allocated size; with size 0 nothing changes. Size 16 keeps the
    /// buffer and only resets offsets 4 and 8, while size 64 passes the buffer at offset 0 to ezp
    /// and zeros the size so it is not reused.
    /// </summary>
    internal static unsafe void ClearQueue(DataStructures.ow* queue)
    {
        uint allocationSize = (uint)(*(int*)((byte*)queue + 12));
        if (allocationSize != 0u)
        {
            if (allocationSize > 32u)
            {
                ezp((void*)(*(int*)queue));
                *(int*)((byte*)queue + 12) = 0;
            }
            *(int*)((byte*)queue + 4) = 0;
            *(int*)((byte*)queue + 8) = 0;
        }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsQueueEmpty(DataStructures.ks* queue)
    {
        // Empty means the ints at offsets 4 and 8 are equal, so a queue with both values reset to
        // 0 reads as empty.
        return *(int*)((byte*)queue + 4) == *(int*)((byte*)queue + 8);
    }
    
    internal static unsafe void DeleteRemoteClient(RemoteClient* buff)
    {
        delete(buff);
    }
    
    internal static unsafe RemoteClient* NewRemoteClient()
    {
        return (RemoteClient*)@new(10u);
    }
    
    internal static unsafe TCPInterface.ThisPtrPlusSysAddr* NewThisPtrPlusSysAddr()
    {
        return (TCPInterface.ThisPtrPlusSysAddr*)@new(11u);
    }
    
    internal static unsafe void DeleteThisPtrPlusSysAddr(TCPInterface.ThisPtrPlusSysAddr* buff)
    {
        delete(buff);
    }
    
    /// <summary>
    /// Only the count at offset 4 drops by num; the buffer and the entries past the new count stay
    /// in place, so removing 2 from a count of 5 leaves 3.
    /// </summary>
    internal static unsafe void RemoveListEntries(DataStructures.ov* list, uint num)
    {
        *(int*)((byte*)list + 4) = *(int*)((byte*)list + 4) - (int)num;
    }
    
    internal static unsafe void DeleteRemoteClientArray(RemoteClient** buff)
    {
        ezp(buff);
    }
    
    internal static unsafe RemoteClient** NewRemoteClientArray(int count)
    {
        int size;
        // 1073741823 is the largest count whose byte size, count * 4, still fits in 32 bits. A
        // negative count becomes a huge uint and fails the test, so ezt gets 0xFFFFFFFF instead of
        // a wrapped size. Count 5 asks for 20 bytes.
        if ((uint)count <= 1073741823u)
        {
            size = (count << 2);
        }
        else
        {
            size = -1;
        }
        return (RemoteClient**)ezt((uint)size);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StartTelnetServer(TelnetTransport* transport, ushort port, [MarshalAs(UnmanagedType.U1)] bool serverMode)
    {
        // The TCPInterface pointer at offset 4 is built once and reused, so later calls only reach
        // euq with the port and 64.
        if (*(int*)((byte*)transport + 4) == 0)
        {
            TCPInterface* buff = (TCPInterface*)@new(322u);
            TCPInterface* ret;
            bool flag = false;
            try
            {
                // euo runs only on a non-null block; a null block leaves 0 at offset 4.
                if (buff != null)
                {
                    ret = euo(buff);
                }
                else
                {
                    ret = null;
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    delete(buff);
                }
            }
            *(int*)((byte*)transport + 4) = (int)ret;
        }
        return euq((TCPInterface*)(*(int*)((byte*)transport + 4)), port, 64);
    }
    
    internal static unsafe void CloseTelnetConnection(TelnetTransport* transport, SystemAddress systemAddress)
    {
        // Uses the pointer at offset 4 as stored, so CreateTelnetInterface or StartTelnetServer
        // must have run on this transport first.
        euv((TCPInterface*)(*(int*)((byte*)transport + 4)), systemAddress);
    }
    
    internal static unsafe CommandParserInterface* GetTelnetCommandParser(TelnetTransport* transport)
    {
        return null;
    }
    
    internal static unsafe void CreateTelnetInterface(TelnetTransport* transport)
    {
        // Does the same set-up on first use as StartTelnetServer, without the euq call; a second
        // call leaves the existing pointer alone.
        if (*(int*)((byte*)transport + 4) == 0)
        {
            TCPInterface* buff = (TCPInterface*)@new(322u);
            TCPInterface* ret;
            bool flag = false;
            try
            {
                if (buff != null)
                {
                    ret = euo(buff);
                }
                else
                {
                    ret = null;
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    delete(buff);
                }
            }
            *(int*)((byte*)transport + 4) = (int)ret;
        }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AddInputCharacter(TelnetTransport* transport, TelnetTransport.TelnetClient* telnetClient, byte c)
    {
        // The cursor at offset 2054 counts bytes typed so far into the buffer that starts at
        // offset 6 and takes up to 2048 characters.
        int* cursor = (int*)((byte*)telnetClient + 2054);
        sbyte* textInput = (sbyte*)telnetClient + 6;
        // A line feed ends the line: the text is zero-terminated at the cursor, the cursor resets,
        // and true tells the caller a whole line is ready; every other byte returns false.
        if (c == 10)
        {
            textInput[*cursor] = 0;
            *cursor = 0;
            return true;
        }
        else if (c == 8)
        {
            // Backspace at cursor 0 is ignored; otherwise the last character is erased, so three
            // typed characters become two.
            if ((uint)*cursor > 0u)
            {
                *cursor = *cursor - 1;
                textInput[*cursor] = 0;
            }
        }
        else if ((byte)(c + 224) <= 94u)
        {
            // The test above adds 224 in a byte, which equals c minus 32, so only bytes 32 through
            // 126 pass: 'A' (65) gives 33, while 31 gives 255 and 127 gives 95. Carriage return
            // and other control bytes are dropped, and input past 2048 characters is ignored.
            if ((uint)*cursor < 2048u)
            {
                textInput[*cursor] = (sbyte)c;
                *cursor = *cursor + 1;
            }
        }
        return false;
    }
    
    /// <summary>
    /// Starts an empty list: no buffer at offset 0, count 0 at offset 4 and allocation size 0 at
    /// offset 8.
    /// </summary>
    internal static unsafe DataStructures.pc* ConstructClientList(DataStructures.pc* list)
    {
        *(int*)((byte*)list + 8) = 0;
        *(int*)list = 0;
        *(int*)((byte*)list + 4) = 0;
        return list;
    }
    
    internal static unsafe void DestructClientList(DataStructures.pc* list)
    {
        // The buffer goes to ezp only when an allocation size is recorded, so a list that never
        // grew passes nothing.
        if ((uint)(*(int*)((byte*)list + 8)) > 0u)
        {
            ezp((void*)(*(int*)list));
        }
    }
    
    internal static unsafe TelnetTransport.TelnetClient** GetClientListItem(DataStructures.pc* list, uint position)
    {
        // Entries are 4 bytes apart from the buffer at offset 0, so position 3 is base plus 12;
        // position is not compared with the count.
        return (TelnetTransport.TelnetClient**)((int)(position * 4u) + *(int*)list);
    }
    
    /// <summary>
    /// As in RemoveListEntries, only the count shrinks.
    /// </summary>
    internal static unsafe void RemoveClientListEntries(DataStructures.pc* list, uint num)
    {
        *(int*)((byte*)list + 4) = *(int*)((byte*)list + 4) - (int)num;
    }
    
    internal static unsafe uint GetClientListSize(DataStructures.pc* list)
    {
        return (uint)(*(int*)((byte*)list + 4));
    }
    
    internal static unsafe void ClearClientList(DataStructures.pc* list, [MarshalAs(UnmanagedType.U1)] bool doNotDeallocateSmallBlocks)
    {
        uint bytesUsed = (uint)(*(int*)((byte*)list + 8));
        if (bytesUsed != 0u)
        {
            // The buffer is dropped when it is over 512 bytes or when small blocks may be given
            // back. With 256 bytes and doNotDeallocateSmallBlocks true, it is kept for reuse and
            // only the count goes to 0.
            if ((bytesUsed > 512u) || doNotDeallocateSmallBlocks == false)
            {
                ezp((void*)(*(int*)list));
                *(int*)((byte*)list + 8) = 0;
                *(int*)list = 0;
            }
            *(int*)((byte*)list + 4) = 0;
        }
    }
    
    internal static unsafe void DeleteTelnetClient(TelnetTransport.TelnetClient* buff)
    {
        delete(buff);
    }
    
    internal static unsafe void DeleteTCPInterface(TCPInterface* buff)
    {
        // A null pointer is skipped; otherwise eup runs before delete, the same order
        // DestroyTCPInterface uses.
        if (buff != null)
        {
            eup(buff);
            delete(buff);
        }
    }
    
    internal static unsafe void* DestroyTCPInterface(TCPInterface* tcpInterface, uint flags)
    {
        eup(tcpInterface);
        // Bit 0 of flags decides whether delete follows eup: flags 1 deletes the block, flags 0
        // leaves it to the caller. The same pointer is returned either way.
        if ((flags & 1u) != 0u)
        {
            delete(tcpInterface);
        }
        return tcpInterface;
    }
    
    internal static unsafe void DeleteTelnetClientArray(TelnetTransport.TelnetClient** buff)
    {
        ezp(buff);
    }
    
    internal static unsafe TelnetTransport.TelnetClient** NewTelnetClientArray(int count)
    {
        int size;
        // Uses the same 32-bit size guard as NewRemoteClientArray.
        if ((uint)count <= 1073741823u)
        {
            size = (count << 2);
        }
        else
        {
            size = -1;
        }
        return (TelnetTransport.TelnetClient**)ezt((uint)size);
    }
    
    internal static unsafe WSAStartupSingleton* ConstructWSAStartupSingleton(WSAStartupSingleton* singleton)
    {
        // auo is the counter that ReleaseWSAStartup decrements; construction resets it to 0.
        auo = 0;
        return singleton;
    }
    
    internal static unsafe void DestructWSAStartupSingleton(WSAStartupSingleton* singleton)
    {
    }
    
    internal static void ReleaseWSAStartup()
    {
        // At 0 nothing happens, and above 1 the count only drops. From 3 it goes to 2 without
        // cleanup; from 1 it calls WSACleanup and ends at 0.
        if (auo != 0)
        {
            if (auo > 1)
            {
                auo = (auo - 1);
            }
            else
            {
                WSACleanup();
                auo = 0;
            }
        }
    }
    
    internal static unsafe void UpdateServerEntry(CRegularPool* pool, string IP, ushort Port, ushort Ping, [MarshalAs(UnmanagedType.U1)] bool Locked, string ServerName, string ModeName, ushort Players, ushort MaxPlayers, string NameData)
    {
        ushort intLoop = 0;
        // Nothing happens when the server list behind offset 8000 has no rows.
        if (0 < ayb((bd*)((byte*)pool + 8000)).Items.Count)
        {
            bool found = false;
            do
            {
                // Rows are matched by their Tag text in IP:Port form, so IP a with port 7777 looks
                // for a:7777. The search stops at the first match, and a server without a row is
                // left alone.
                string strFormat = IP + ":" + Port.ToString();
                if (ayb((bd*)((byte*)pool + 8000)).Items[(int)intLoop].Tag.ToString() == strFormat)
                {
                    found = true;
                }
                else
                {
                    intLoop++;
                }
            } while (!found && intLoop < ayb((bd*)((byte*)pool + 8000)).Items.Count);

            if (found)
            {
                short row = (short)intLoop;
                if (row != -1)
                {
                    // The record from ezc must also exist; if it is null, the row and the player
                    // list stay unchanged.
                    CRegular* regTemp = ezc(pool, IP, Port);
                    if (regTemp != null)
                    {
                        *(bool*)((byte*)regTemp + 12) = Locked;
                        string strVal;
                        if (Locked)
                            strVal = "Yes";
                        else
                            strVal = "No";
                        // The ListView itself is the target of the GCHandle stored at offset 8000
                        // of the pool.
                        ListView serverList = (ListView)GCHandle.FromIntPtr(new IntPtr(*(int*)((byte*)pool + 8000))).Target;
                        // SubItems[0] is the item's own text, so the lock state fills the first
                        // column and ping, name, mode and players fill the next four; 3 of 16
                        // players reads 3 / 16.
                        serverList.Items[(int)row].SubItems[0].Text = strVal;
                        serverList.Items[(int)row].SubItems[1].Text = Ping.ToString();
                        serverList.Items[(int)row].SubItems[2].Text = ServerName;
                        serverList.Items[(int)row].SubItems[3].Text = ModeName;
                        serverList.Items[(int)row].SubItems[4].Text = Players.ToString() + " / " + MaxPlayers.ToString();
                        // The second ListView, at offset 8004, is cleared and rebuilt from this
                        // server's NameData, so it always shows the players of the last server
                        // updated.
                        ListView playerList = (ListView)GCHandle.FromIntPtr(new IntPtr(*(int*)((byte*)pool + 8004))).Target;
                        playerList.Items.Clear();
                        // NameData is split on @ and #, empty pieces are skipped, and the rest are
                        // taken in pairs: the second piece of a pair becomes the item text with
                        // the first as its subitem. @x#1@y#2 gives item 1 with subitem x and item
                        // 2 with subitem y; an unpaired last piece adds nothing.
                        string[] strSplit = NameData.Split(new char[] { '@', '#' });
                        bool flag = false;
                        string localStr = "";
                        foreach (string strVal2 in strSplit)
                        {
                            if (strVal2 != "")
                            {
                                flag = !flag;
                                if (flag)
                                    localStr = strVal2;
                                else
                                {
                                    ListViewItem listItem = new ListViewItem(strVal2);
                                    listItem.SubItems.Add(localStr);
                                    playerList.Items.Add(listItem);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Server records keep GCHandles to the IP and password strings at offsets 0 and 8, the port as
    /// a ushort at offset 4 and the locked flag at offset 12.
    /// </summary>
    internal static unsafe ushort GetServerPort(CRegular* server)
    {
        return *(ushort*)((byte*)server + 4);
    }
    
    internal static unsafe string GetServerIP(CRegular* server)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)server));
        return (string)handle.Target;
    }
    
    internal static unsafe void SetServerLocked(CRegular* server, [MarshalAs(UnmanagedType.U1)] bool Locked)
    {
        *(bool*)((byte*)server + 12) = Locked;
    }
    
    internal static unsafe void SetServerPassword(CRegular* server, string Password)
    {
        // Only the target of the existing handle changes, so the record keeps the same handle
        // value.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((byte*)server + 8)));
        handle.Target = Password;
    }
    
    internal static unsafe void SetServerPort(CRegular* server, ushort Port)
    {
        *(ushort*)((byte*)server + 4) = Port;
    }
    
    internal static unsafe void SetServerIP(CRegular* server, string IP)
    {
        // As with the password, the IP handle stays and only its target string is replaced.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)server));
        handle.Target = IP;
    }
}
