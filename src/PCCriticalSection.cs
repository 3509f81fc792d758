/*
 * Opaque 40-byte native layout; its long field sets 8-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct PCCriticalSection
{
	private long data;
}
