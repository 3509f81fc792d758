/*
 * Opaque 16-byte native layout; its double field sets 8-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
internal struct _C_ldouble_complex
{
	private double data;
}
