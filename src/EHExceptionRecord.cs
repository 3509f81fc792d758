/*
 * Opaque 64-byte native record, with a nested 32-byte parameter block; neither can be read from
 * managed code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct EHExceptionRecord
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[CLSCompliant(false)]
	public struct EHParameters
	{
		private long data;
	}

	private long data;
}
