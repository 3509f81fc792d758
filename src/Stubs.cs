/*
 * Declares two cdecl entry points of FendaTraNative.dll, each taking a VectorSetKeyString pointer.
 * SetLastError keeps each call's Win32 error for Marshal.GetLastWin32Error, and
 * SuppressUnmanagedCodeSecurity skips the runtime's permission check on every call.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Native helpers of the licence code for the approved-device list.
/// </summary>
internal static class Stubs
{
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void VectorSetKeyString_Cleanup(VectorSetKeyString* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* VectorSetKeyString_deleting_dtor(VectorSetKeyString* p0, uint p1);
}
