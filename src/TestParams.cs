/*
 * Opaque 88-byte native layout; its long field sets 8-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct TestParams
{
	private long data;
}
