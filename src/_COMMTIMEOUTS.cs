/*
 * Opaque 20-byte native layout; its int field sets 4-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 20)]
[UnsafeValueType]
[NativeCppClass]
internal struct _COMMTIMEOUTS
{
	private int data;
}
