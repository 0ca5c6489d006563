/*
 * Declares a fixed 24-byte sequential struct used through pointers, with a static Initialize
 * taking such a pointer.
 */
using Microsoft.VisualC;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
unsafe struct NetworkID
{
    [SpecialName]
    public static unsafe void Initialize(NetworkID* networkId)
    {
    }
}
