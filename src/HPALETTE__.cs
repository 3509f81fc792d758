/*
 * Opaque 4-byte native layout; its contents are unreadable from managed code.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HPALETTE__
{
	private int data;
}
