/*
 * Opaque 32780-byte native layout; its int field sets 4-byte alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 32780)]
[NativeCppClass]
internal struct PeopleCountInfo
{
	private int data;
}
