/*
 * Gives managed code a fixed 20-byte value it can allocate, copy and pass by value or by address
 * to native code, without reading any of its contents. Neither the outer struct nor its 25 nested
 * 12-byte types has methods or public fields. Their sizes come only from StructLayout Size, so any
 * native code that takes them relies on these byte counts matching its own. NativeCppClass marks
 * each one as a native C++ type. UnsafeValueType marks a type as holding unmanaged data that could
 * be overrun.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct D3D11_UNORDERED_ACCESS_VIEW_DESC
{
	/// <summary>
	/// This is the only field and it is 4 bytes, so StructLayout Size pads the struct out to 20
	/// bytes. sizeof and marshaling both see 20 bytes, and the other 16 can be reached only through
	/// native code or raw pointers.
	/// </summary>
	private int data;

	/// <summary>
	/// Each nested AnonymousN is a declaration only, not a field of the outer struct, so none of
	/// them adds to its 20 bytes. Each is 12 bytes with explicit layout and a single int at offset
	/// 0.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[UnsafeValueType]
	internal struct Anonymous1
	{
		/// <summary>
		/// This int sets 4-byte alignment for the nested type. The other 8 of its 12 bytes are
		/// padding that comes from StructLayout Size.
		/// </summary>
		[FieldOffset(0)]
		private int data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[UnsafeValueType]
	internal struct Anonymous2
	{
		[FieldOffset(0)]
		private int data;
	}

	/// <summary>
	/// The attributes appear in different orders across these nested types, but that order has no
	/// effect on layout.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct Anonymous3
	{
		[FieldOffset(0)]
		private int data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[UnsafeValueType]
	internal struct Anonymous4
	{
		[FieldOffset(0)]
		private int data;
	}

	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[UnsafeValueType]
	[NativeCppClass]
	internal struct Anonymous5
	{
		[FieldOffset(0)]
		private int data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[UnsafeValueType]
	internal struct Anonymous6
	{
		[FieldOffset(0)]
		private int data;
	}

	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct Anonymous7
	{
		[FieldOffset(0)]
		private int data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[UnsafeValueType]
	internal struct Anonymous8
	{
		[FieldOffset(0)]
		private int data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[UnsafeValueType]
	internal struct Anonymous9
	{
		[FieldOffset(0)]
		private int data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[UnsafeValueType]
	internal struct Anonymous10
	{
		[FieldOffset(0)]
		private int data;
	}

	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct Anonymous11
	{
		[FieldOffset(0)]
		private int data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[UnsafeValueType]
	internal struct Anonymous12
	{
		[FieldOffset(0)]
		private int data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[UnsafeValueType]
	internal struct Anonymous13
	{
		[FieldOffset(0)]
		private int data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[UnsafeValueType]
	internal struct Anonymous14
	{
		[FieldOffset(0)]
		private int data;
	}

	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[UnsafeValueType]
	[NativeCppClass]
	internal struct Anonymous15
	{
		[FieldOffset(0)]
		private int data;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	internal struct Anonymous16
	{
		[FieldOffset(0)]
		private int data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[UnsafeValueType]
	internal struct Anonymous17
	{
		[FieldOffset(0)]
		private int data;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	internal struct Anonymous18
	{
		[FieldOffset(0)]
		private int data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[UnsafeValueType]
	internal struct Anonymous19
	{
		[FieldOffset(0)]
		private int data;
	}

	[UnsafeValueType]
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[NativeCppClass]
	internal struct Anonymous20
	{
		[FieldOffset(0)]
		private int data;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	internal struct Anonymous21
	{
		[FieldOffset(0)]
		private int data;
	}

	[NativeCppClass]
	[UnsafeValueType]
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	internal struct Anonymous22
	{
		[FieldOffset(0)]
		private int data;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	internal struct Anonymous23
	{
		[FieldOffset(0)]
		private int data;
	}

	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[UnsafeValueType]
	[NativeCppClass]
	internal struct Anonymous24
	{
		[FieldOffset(0)]
		private int data;
	}

	[UnsafeValueType]
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	[NativeCppClass]
	internal struct Anonymous25
	{
		[FieldOffset(0)]
		private int data;
	}
}
