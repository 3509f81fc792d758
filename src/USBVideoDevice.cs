/*
 * Opaque 1216-byte native layout; its long field sets 8-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 1216)]
[NativeCppClass]
internal struct USBVideoDevice
{
	private long data;
}
