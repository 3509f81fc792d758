/*
 * Opaque 64-byte native layout; its long field sets 8-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 64)]
[UnsafeValueType]
[NativeCppClass]
internal struct PanaCast2Info
{
	private long data;
}
