/*
 * Opaque 1032-byte native layout; its long field sets 8-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 1032)]
[NativeCppClass]
internal struct NWVideoDevice
{
	private long data;
}
