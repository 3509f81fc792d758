/*
 * Opaque 8-byte native layout; its only declared field is a long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IMFAttributes
{
	private long data;
}
