/*
 * Opaque 4-byte native layout; its contents are unreadable from managed code.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct HICON__
{
	private int data;
}
