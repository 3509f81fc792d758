/*
 * Opaque 8-byte native layout; its only declared field is a long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID3D11DepthStencilState
{
	private long data;
}
