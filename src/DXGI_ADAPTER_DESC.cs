/*
 * Opaque 304-byte native layout; its long field sets 8-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 304)]
internal struct DXGI_ADAPTER_DESC
{
	private long data;
}
