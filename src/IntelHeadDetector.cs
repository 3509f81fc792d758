/*
 * Opaque 32-byte native layout; its long field sets 8-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct IntelHeadDetector
{
	private long data;
}
