/*
 * Opaque 8-byte native layout; its float field sets 4-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[UnsafeValueType]
internal struct _C_float_complex
{
	private float data;
}
