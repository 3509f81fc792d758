/*
 * Opaque 4-byte native layout; its short field sets 2-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct PanaCastIZROIInfo
{
	private short data;
}
