// The native C++ standard library types that Module1 uses; opaque here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
	/// <summary>
	/// Same 8-byte, single-long layout as the cv types: C# sees no native field, and each name
	/// gives pointer parameters in Module1 a distinct type.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CaptureDeviceAllocator { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CaptureDeviceAllocatorWrapper { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CaptureDeviceIterator { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CaptureDeviceVector { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CaptureDeviceVectorAlloc { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CaptureDeviceVectorValue { private long data; }
	/// <summary>
	/// gdj takes a CharAllocator address together with a StringAlloc one.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CharAllocator { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ContainerProxy { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ContainerProxyHolder { private long data; }
	/// <summary>
	/// FloatAllocator addresses go to hli, which takes two and returns a one-byte bool, and to hly.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct FloatAllocator { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PeopleCoordConstIterator { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PeopleCoordIterator { private long data; }
	/// <summary>
	/// A PeopleCoordVector address is the only argument of gtd, gtt, gtu, hhc and hhy; hia adds a
	/// ulong.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PeopleCoordVector { private long data; }
	/// <summary>
	/// The ResolutionDeque types appear in separate imports: ResolutionDeque in idv, Container in
	/// hrl, Value in hrr, Storage in idy and kuq, and Iterator in ifg.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ResolutionDeque { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ResolutionDequeAlloc { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ResolutionDequeContainer { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ResolutionDequeIterator { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ResolutionDequeStorage { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ResolutionDequeValue { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ResolutionPointerAllocator { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ResolutionPointerAllocatorWrapper { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StringAlloc { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StringConstIterator { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StringIterator { private long data; }
	/// <summary>
	/// kua returns a char pointer for a StringValue address.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StringValue { private long data; }
	/// <summary>
	/// StringVector addresses go to gsi, gsj, gtm, gtn, gxj, gxl and gxm.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StringVector { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct VideoCaptureFormatAllocator { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct VideoCaptureFormatAllocatorWrapper { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct VideoCaptureFormatIterator { private long data; }
	/// <summary>
	/// hve takes a VideoCaptureFormatVector address and hvx a VideoCaptureFormatVectorValue
	/// address; the allocator and wrapper types feed hyn, hxb and hya.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct VideoCaptureFormatVector { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct VideoCaptureFormatVectorAlloc { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct VideoCaptureFormatVectorValue { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct VideoCtrlRoot { private long data; }
	/// <summary>
	/// WideString is the pointer type of the second gdd and hgg overloads.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct WideString { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct WideStringVector { private long data; }
	/// <summary>
	/// gua and ifg take a _Container_base0 address as their last argument.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Container_base0 { private long data; }
	/// <summary>
	/// fxz takes an _Iterator_base0 address first.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Iterator_base0 { private long data; }
	/// <summary>
	/// Passed and returned by value as 8 bytes; gmc, gvg and gvh produce it, and eight imports take
	/// it last.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Nonscalar_ptr_iterator_tag { private long data; }
	/// <summary>
	/// hds takes a _Ref_count_base address, and hjt takes one last.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Ref_count_base { private long data; }
	/// <summary>
	/// gmw returns this tag by value, and hla and hly take it last.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Scalar_ptr_iterator_tag { private long data; }
	/// <summary>
	/// cp appears in gat, gav, gdd, gdf, gkd, gvh, gye, gyb, gyh, hdc and hgg; the code gives it no
	/// members beyond the 8-byte block.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct cp { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dc { private long data; }
	/// <summary>
	/// gea takes one de address and hhr two.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct de { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dg { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dq { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dy { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct eb { private long data; }
	/// <summary>
	/// ei addresses go to gmc, hiz and hld, et pairs to hjz, and fd addresses to hka and hld.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ei { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct et { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct exception { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fb { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fc { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fd { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct gk { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct gl { private long data; }
	/// <summary>
	/// hmk takes a gt address and two dg addresses.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct gt { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ios_base { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ky { private long data; }
	/// <summary>
	/// locale nests a second struct, id, referenced as std.locale.id; a nested type declaration
	/// adds no field, so locale stays 8 bytes.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct locale
	{
		private long data;
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct id { private long data; }
	}
	/// <summary>
	/// FormattedPtrBase addresses go to hhm, hid, hje and hjt.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct FormattedPtrBase { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct FormattedSharedPtr { private long data; }
	/// <summary>
	/// PeopleCoordAllocator addresses go to gwf, hkv and hmb, and the wrapper type to hlf.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PeopleCoordAllocator { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PeopleCoordAllocatorWrapper { private long data; }
	/// <summary>
	/// StringAllocator addresses go to gyb and gyh, and the wrapper type to gye.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StringAllocator { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StringAllocatorWrapper { private long data; }
	/// <summary>
	/// hjp takes a ua address with a ub value, and hmj takes two ua addresses and returns a
	/// one-byte bool.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ua { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ub { private long data; }
	/// <summary>
	/// hhq takes a ux address and hig a vz address.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ux { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vb { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vx { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vy { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vz { private long data; }
}
