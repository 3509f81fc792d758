/*
 * Public opaque 12-byte native layout; its contents are unreadable from managed code.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 12)]
[UnsafeValueType]
public struct DeepZoomRegs
{
	private int data;
}
