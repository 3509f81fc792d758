/*
 * Opaque 20-byte native layout; its int field sets 4-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct VideoCaptureFormat
{
	private int data;
}
