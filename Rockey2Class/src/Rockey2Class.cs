/*
 * Wraps a few functions of the native library ry2_xpas in a stateless managed class, using
 * platform invoke. Each Rockey2 method passes its arguments straight to the matching NativeMethods
 * declaration and returns the native result. The only additions are pinning the out parameter in
 * RY2_Open and narrowing the version value.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Rockey2Class
{
    public class Rockey2
    {
        public int RY2_Find()
        {
            return NativeMethods.RY2_Find();
        }

        public unsafe int RY2_Open(int mode, uint uid, out uint hid)
        {
            // Pinning keeps hid at a fixed address during the native call, so RY2_Open can write
            // the value through the pointer.
            fixed (uint* p = &hid)
            {
                return NativeMethods.RY2_Open(mode, uid, p);
            }
        }

        public void RY2_Close(int handle)
        {
            NativeMethods.RY2_Close(handle);
        }

        public int RY2_GetVersion(int handle)
        {
            // The cast keeps only the low 16 bits before widening back to int, so 0x12345 becomes
            // 0x2345 and -1 becomes 65535.
            return (UInt16)NativeMethods.RY2_GetVersion(handle);
        }
    }
}

internal class NativeMethods
{
    /// <summary>
    /// SetLastError saves the native error code, which Marshal.GetLastWin32Error returns after the
    /// call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("ry2_xpas", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true)]
    public static extern int RY2_Find();
    [SuppressUnmanagedCodeSecurity, DllImport("ry2_xpas", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true, PreserveSig=true)]
    public unsafe static extern int RY2_Open(int mode, uint uid, uint* hid);
    [SuppressUnmanagedCodeSecurity, DllImport("ry2_xpas", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true, PreserveSig=true)]
    public static extern void RY2_Close(int handle);
    /// <summary>
    /// Pointer arguments must point to memory that stays valid and pinned for the whole call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("ry2_xpas", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true, PreserveSig=true)]
    public unsafe static extern int RY2_GenUID(int p0, uint* p1, sbyte* p2, int p3);
    [SuppressUnmanagedCodeSecurity, DllImport("ry2_xpas", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true, PreserveSig=true)]
    public unsafe static extern int RY2_Transform(int p0, int p1, byte* p2);
    [SuppressUnmanagedCodeSecurity, DllImport("ry2_xpas", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true, PreserveSig=true)]
    public unsafe static extern int RY2_Read(int p0, int p1, sbyte* p2);
    [SuppressUnmanagedCodeSecurity, DllImport("ry2_xpas", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true, PreserveSig=true)]
    public unsafe static extern int RY2_Write(int p0, int p1, sbyte* p2);
    [SuppressUnmanagedCodeSecurity, DllImport("ry2_xpas", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true, PreserveSig=true)]
    public static extern int RY2_GetVersion(int handle);
}
