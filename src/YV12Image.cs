/*
 * Opaque 16-byte native layout; its long field sets 8-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct YV12Image
{
	private long data;
}
