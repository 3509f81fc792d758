/*
 * Public partial 56-byte opaque layout; other partial declarations can add members to it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 56)]
public partial struct VideoView
{
	private long data;
}
