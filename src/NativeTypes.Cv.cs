// The native imaging and detector library types that Module1 uses; opaque here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace cv
{
	/// <summary>
	/// Every struct here holds one private long and is fixed at 8 bytes by StructLayout, so sizeof
	/// gives 8 and C# code reads no native field. Each gives pointer types such as cv.Formatted* a
	/// distinct, type-checked identity. NativeCppClass marks it as a native C++ type.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Formatted { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct FormattedPtr { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct InputOutputArray { private long data; }
	/// <summary>
	/// Stepping a cv.Mat pointer in C# moves by the declared 8 bytes per element.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Mat { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct MatSize { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct MatStep { private long data; }
	/// <summary>
	/// hks takes a Matx41d address together with a double pointer.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Matx41d { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Matx_AddOp { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Matx_DivOp { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Matx_MatMulOp { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Matx_MulOp { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Matx_ScaleOp { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Matx_SubOp { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Matx_TOp { private long data; }
	/// <summary>
	/// OutputArray and _OutputArray are separate types: hks takes the first and heg the second, and
	/// neither pointer converts to the other without a cast.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct OutputArray { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Point { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Scalar { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct SparseMat { private long data; }
	/// <summary>
	/// hev takes two SparseMatConstIterator addresses.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct SparseMatConstIterator { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct SparseMatIterator { private long data; }
	/// <summary>
	/// Mat, UMat and the array types are distinct C# types despite identical layout, so a pointer
	/// to one must be cast to pass as another.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct UMat { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Vec4d { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _InputArray { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _InputOutputArray { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _OutputArray { private long data; }
}

namespace Gdiplus
{
	/// <summary>
	/// The Gdiplus structs follow the same 8-byte, single-long pattern as those in cv.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct BitmapData { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GdiplusStartupInput { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GdiplusStartupOutput { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GpBitmap { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GpGraphics { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GpImage { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GpPath { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GpStringFormat { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GraphicsPath { private long data; }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Rect { private long data; }
	/// <summary>
	/// Status has no named members, so its values come only from casts; its underlying type
	/// defaults to int, and default(Status) is 0.
	/// </summary>
	internal enum Status { }
}

namespace DNNPeopleDetectorNS
{
	/// <summary>
	/// hfk and hfy take a DNNPeopleDetector address.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct DNNPeopleDetector { private long data; }
	/// <summary>
	/// PeopleCoord addresses are passed to gvg, hlf, gwf, hkv, hmb and gua; C# pointer arithmetic
	/// on them steps by 8 bytes.
	/// </summary>
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PeopleCoord { private long data; }
}
