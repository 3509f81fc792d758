/*
 * Opaque 112-byte native layout; its long field sets 8-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 112)]
[NativeCppClass]
[UnsafeValueType]
internal struct MFSource
{
	private long data;
}
