/*
 * Opaque 176-byte native layout; its long field sets 8-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 176)]
[UnsafeValueType]
[NativeCppClass]
internal struct FrameConsumer
{
	private long data;
}
