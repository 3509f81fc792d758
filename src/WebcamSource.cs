/*
 * Opaque 208-byte native layout; its long field sets 8-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 208)]
[NativeCppClass]
internal struct WebcamSource
{
	private long data;
}
