/*
 * Stand-in for the network library and the C runtime pieces that Module1 calls but the project does
 * not hold: the opaque structs it names, with the sizes it allocates and reads, block allocation
 * and release, the TCP interface's construct, start, close-connection and destroy, and the Winsock
 * clean-up with its counter. Allocation is real, and start listens with a TcpListener whose GCHandle
 * sits at offset 0 of the TCP interface.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace DataStructures
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    unsafe struct ow { }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    unsafe struct ks { }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    unsafe struct ov { }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    unsafe struct pc { }
}

[StructLayout(LayoutKind.Sequential, Size = 10)]
unsafe struct RemoteClient { }

[StructLayout(LayoutKind.Sequential, Size = 322)]
unsafe struct TCPInterface
{
    [StructLayout(LayoutKind.Sequential, Size = 11)]
    public unsafe struct ThisPtrPlusSysAddr { }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
unsafe struct TelnetTransport
{
    [StructLayout(LayoutKind.Sequential, Size = 2058)]
    public unsafe struct TelnetClient { }
}

[StructLayout(LayoutKind.Sequential, Size = 6)]
struct SystemAddress { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
unsafe struct CommandParserInterface { }

[StructLayout(LayoutKind.Sequential, Size = 1)]
unsafe struct WSAStartupSingleton { }

internal unsafe partial class Module1
{
    /// <summary>The Winsock start-up counter that ReleaseWSAStartup counts down.</summary>
    internal static int auo;

    /// <summary>Allocates a zeroed block of the given size.</summary>
    internal static unsafe void* ezt(uint size)
    {
        IntPtr block = Marshal.AllocHGlobal(new IntPtr((long)size));
        for (uint i = 0; i < size; i++)
            ((byte*)block)[i] = 0;
        return block.ToPointer();
    }

    internal static unsafe void ezp(void* block)
    {
        Marshal.FreeHGlobal(new IntPtr(block));
    }

    internal static unsafe void* @new(uint size)
    {
        return ezt(size);
    }

    internal static unsafe void delete(void* block)
    {
        ezp(block);
    }

    /// <summary>Constructs a TCP interface in place: no listener yet.</summary>
    internal static unsafe TCPInterface* euo(TCPInterface* tcpInterface)
    {
        *(int*)tcpInterface = 0;
        return tcpInterface;
    }

    /// <summary>Destroys a TCP interface in place: stops its listener and frees the handle.</summary>
    internal static unsafe void eup(TCPInterface* tcpInterface)
    {
        if (*(int*)tcpInterface != 0)
        {
            GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)tcpInterface));
            ((TcpListener)handle.Target).Stop();
            handle.Free();
            *(int*)tcpInterface = 0;
        }
    }

    /// <summary>Listens on the port for up to maxConnections waiting connections; false when the
    /// port can't be had.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool euq(TCPInterface* tcpInterface, ushort port, ushort maxConnections)
    {
        eup(tcpInterface);
        TcpListener listener = new TcpListener(IPAddress.Any, port);
        try
        {
            listener.Start(maxConnections);
        }
        catch (SocketException)
        {
            return false;
        }
        *(int*)tcpInterface = (int)GCHandle.ToIntPtr(GCHandle.Alloc(listener));
        return true;
    }

    /// <summary>The listener accepts no connection, so there is none open to close.</summary>
    internal static unsafe void euv(TCPInterface* tcpInterface, SystemAddress systemAddress)
    {
    }

    internal static int WSACleanup()
    {
        return 0;
    }
}
