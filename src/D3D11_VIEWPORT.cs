/*
 * Opaque 24-byte native layout; its float field sets 4-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
[UnsafeValueType]
internal struct D3D11_VIEWPORT
{
	private float data;
}
