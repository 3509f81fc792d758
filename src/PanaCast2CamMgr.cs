/*
 * Reserves 98952 opaque bytes for a native manager type that managed code can hold or pass but not
 * read. Inside it are six nested types, from 16 to 192 bytes each.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 98952)]
internal struct PanaCast2CamMgr
{
	private long data;

	/// <summary>
	/// The nested types are declarations, not fields, so they add nothing to the outer size. Each
	/// has one private long, which sets 8-byte alignment.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 112)]
	[NativeCppClass]
	internal struct ParsedUnifiedUpdatePackage
	{
		private long data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 192)]
	internal struct ParsedUpdatePackage
	{
		private long data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct ROIMonitorThread
	{
		private long data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct ROIThreadArg
	{
		private long data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct RawFaceMonitorThread
	{
		private long data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct RawFaceThreadArg
	{
		private long data;
	}
}
