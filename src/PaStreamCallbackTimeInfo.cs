/*
 * Opaque 24-byte native layout; its double field sets 8-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[UnsafeValueType]
[NativeCppClass]
internal struct PaStreamCallbackTimeInfo
{
	private double data;
}
