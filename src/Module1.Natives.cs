/*
 * Declares the managed entry points into FendaTraNative.dll that the rest of Module1 calls, plus
 * the npos constant. Each import carries the same attribute set. All of them except
 * IsWindowsVersionOrGreater are unsafe, so callers need an unsafe context. Arguments are mostly
 * raw pointers to the 8-byte structs in the cv, DNNPeopleDetectorNS and std namespaces, or to
 * other native types, and they pass as plain addresses with nothing copied. A pointer into managed
 * memory must stay pinned, for example inside a fixed block, until the call returns. Several
 * imports share one signature, so only the method name chosen tells them apart.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using std;
using cv;
using Gdiplus;

internal partial class Module1
{
	/// <summary>
	/// Largest ulong value, 18446744073709551615 or 2^64 − 1, with all 64 bits set; it equals the
	/// C++ standard library's npos, size_t(-1), when size_t is 64 bits wide. unchecked((ulong)-1)
	/// gives the same value, so npos can be compared with, or passed as, any ulong the imports
	/// below use.
	/// </summary>
	internal static readonly ulong npos = ulong.MaxValue;

	/// <summary>
	/// Cdecl makes the caller clear the arguments after the call on 32-bit x86 and is ignored on
	/// x64 Windows, which has one convention; either way the parameter list must match the native
	/// export. SetLastError makes the runtime save the thread's last Win32 error right after the
	/// call, readable with Marshal.GetLastWin32Error before another such call overwrites it. The
	/// runtime loads the DLL and binds the export on first call, so a missing file or export
	/// surfaces there as DllNotFoundException or EntryPointNotFoundException. fxn takes an sbyte
	/// pointer, the C# spelling of a C char pointer, and returns a ulong.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong fxn(sbyte* p0);

	/// <summary>
	/// The void* parameter accepts any pointer type without a cast, so the compiler does not check
	/// what p1 points to; p0 is a std._Iterator_base0 address.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void fxz(std._Iterator_base0* p0, void* p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void gat(std.cp* p0);

	/// <summary>
	/// No EntryPoint is set, so every overload of gav binds to the export named gav; C# picks the
	/// overload from the argument types, and the native code receives that overload's argument
	/// list. The sbyte here is one signed byte passed by value, not a pointer.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern std.cp* gav(std.cp* p0, ulong p1, sbyte p2);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern std.cp* gav(std.cp* p0, std.cp* p1);

	/// <summary>
	/// The ulong parameter cannot receive a negative int without a cast; unchecked((ulong)-1)
	/// yields npos.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern std.cp* gav(std.cp* p0, sbyte* p1, ulong p2);

	/// <summary>
	/// The two gdd overloads bind to the same export and differ only in taking std.cp or
	/// std.WideString pointers; both pass two ulong values after the pointers.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern std.cp* gdd(std.cp* p0, std.cp* p1, ulong p2, ulong p3);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern std.WideString* gdd(std.WideString* p0, std.WideString* p1, ulong p2, ulong p3);

	/// <summary>
	/// MarshalAs(UnmanagedType.U1) sends the bool as one byte holding 0 or 1 instead of the default
	/// four-byte Win32 BOOL; idv uses the same bool-then-ulong shape.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void gdf(std.cp* p0, [MarshalAs(UnmanagedType.U1)] bool p1, ulong p2);

	/// <summary>
	/// Takes two allocator pointers of different types, std.StringAlloc and std.CharAllocator,
	/// which C# will not convert into each other.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void gdj(std.StringAlloc* p0, std.CharAllocator* p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void gea(std.de* p0);

	/// <summary>
	/// Returns a std.cp pointer as a bare address that the runtime neither tracks nor frees.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern std.cp* gkd(std.cp* p0);

	/// <summary>
	/// Returns a std._Nonscalar_ptr_iterator_tag by value: an 8-byte struct, which on x64 Windows
	/// comes back in a register. gvg and gvh return the same type, and hiz, hld, gye, hlf, hxb,
	/// hxc, hya and hyb take it as their last argument, so a value returned here type-checks there.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern std._Nonscalar_ptr_iterator_tag gmc(std.ei* p0, std.ei* p1);

	/// <summary>
	/// Returns a std._Scalar_ptr_iterator_tag by value, the type hla and hly take as their last
	/// argument.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern std._Scalar_ptr_iterator_tag gmw(float* p0, float* p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void gsi(std.StringVector* p0);

	/// <summary>
	/// gsj, gtm, gxj and gxm share this signature, a std.StringVector pointer in and a ulong out,
	/// so a swapped name still compiles.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong gsj(std.StringVector* p0);

	/// <summary>
	/// gtd, gtt, hhc and hhy likewise share one signature over std.PeopleCoordVector.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong gtd(std.PeopleCoordVector* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong gtm(std.StringVector* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void gtn(std.StringVector* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong gtt(std.PeopleCoordVector* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void gtu(std.PeopleCoordVector* p0);

	/// <summary>
	/// Takes an iterator address, a PeopleCoord address and a std._Container_base0 address; ifg
	/// also takes that container type last.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void gua(std.PeopleCoordConstIterator* p0, DNNPeopleDetectorNS.PeopleCoord* p1, std._Container_base0* p2);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern std._Nonscalar_ptr_iterator_tag gvg(DNNPeopleDetectorNS.PeopleCoord* p0, DNNPeopleDetectorNS.PeopleCoord* p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern std._Nonscalar_ptr_iterator_tag gvh(std.cp* p0, std.cp* p1);

	/// <summary>
	/// gwf, hkv and hmb have identical parameter lists, an allocator and two PeopleCoord addresses,
	/// so only the method name decides which export runs.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void gwf(std.PeopleCoordAllocator* p0, DNNPeopleDetectorNS.PeopleCoord* p1, DNNPeopleDetectorNS.PeopleCoord* p2);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong gxj(std.StringVector* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void gxl(std.StringVector* p0, ulong p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong gxm(std.StringVector* p0);

	/// <summary>
	/// gyb and gyh share this signature: a std.StringAllocator address plus two std.cp addresses.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void gyb(std.StringAllocator* p0, std.cp* p1, std.cp* p2);

	/// <summary>
	/// Six arguments: three std.cp addresses, a std.StringAllocatorWrapper, a fourth std.cp address
	/// and a tag passed by value; hlf follows the same order over PeopleCoord.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern std.cp* gye(std.cp* p0, std.cp* p1, std.cp* p2, std.StringAllocatorWrapper* p3, std.cp* p4, std._Nonscalar_ptr_iterator_tag p5);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void gyh(std.StringAllocator* p0, std.cp* p1, std.cp* p2);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern float had(VideoManager* p0);

	/// <summary>
	/// Takes a VideoView address and returns a VideoManager address that the runtime does not
	/// track; had takes that type.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern VideoManager* hah(VideoView* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hcb(VideoView* p0);

	/// <summary>
	/// A std.cp address, a char pointer and two ulong values go in, and a ulong comes out, which
	/// can be compared against npos like any other ulong.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong hdc(std.cp* p0, sbyte* p1, ulong p2, ulong p3);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hds(std._Ref_count_base* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void heg(cv._OutputArray* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hev(cv.SparseMatConstIterator* p0, cv.SparseMatConstIterator* p1);

	/// <summary>
	/// hfk and hfy both take only a DNNPeopleDetector address and return nothing, so calls to them
	/// differ by name alone.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hfk(DNNPeopleDetectorNS.DNNPeopleDetector* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hfy(DNNPeopleDetectorNS.DNNPeopleDetector* p0);

	/// <summary>
	/// Both hgg overloads bind to the export named hgg and return an int; one pairs a std.cp
	/// address with a char pointer, the other takes two std.WideString addresses.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int hgg(std.cp* p0, sbyte* p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int hgg(std.WideString* p0, std.WideString* p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong hhc(std.PeopleCoordVector* p0);

	/// <summary>
	/// hhm and hid share this signature over std.FormattedPtrBase; hje takes two such addresses,
	/// and hjt adds a cv.Formatted and a std._Ref_count_base address.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hhm(std.FormattedPtrBase* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hhq(std.ux* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hhr(std.de* p0, std.de* p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong hhy(std.PeopleCoordVector* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hia(std.PeopleCoordVector* p0, ulong p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hid(std.FormattedPtrBase* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hig(std.vz* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern std.ei* hiz(std.ei* p0, std.ei* p1, std.ei* p2, std._Nonscalar_ptr_iterator_tag p3);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hje(std.FormattedPtrBase* p0, std.FormattedPtrBase* p1);

	/// <summary>
	/// std.ub is passed by value as an 8-byte struct, copied into the argument, not by address.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hjp(std.ua* p0, std.ub p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hjt(std.FormattedPtrBase* p0, cv.Formatted* p1, std._Ref_count_base* p2);

	/// <summary>
	/// On return, U1 makes the runtime read a single byte, so 0 becomes false and any other byte
	/// true; hka, hli and hmj return the same way.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool hjz(std.et* p0, std.et* p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool hka(std.fd* p0, std.fd* p1);

	/// <summary>
	/// The hks overloads bind to one export name: one passes a cv.Matx41d address with a double
	/// pointer, the other only a cv.OutputArray address.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hks(cv.Matx41d* p0, double* p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hks(cv.OutputArray* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hkv(std.PeopleCoordAllocator* p0, DNNPeopleDetectorNS.PeopleCoord* p1, DNNPeopleDetectorNS.PeopleCoord* p2);

	/// <summary>
	/// Returns a float pointer; stepping it in C# moves 4 bytes per element.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern float* hla(float* p0, float* p1, float* p2, std._Scalar_ptr_iterator_tag p3);

	/// <summary>
	/// Takes three std.ei addresses, a std.fd address and a tag; hiz has the same shape without the
	/// std.fd.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern std.ei* hld(std.ei* p0, std.ei* p1, std.ei* p2, std.fd* p3, std._Nonscalar_ptr_iterator_tag p4);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern DNNPeopleDetectorNS.PeopleCoord* hlf(DNNPeopleDetectorNS.PeopleCoord* p0, DNNPeopleDetectorNS.PeopleCoord* p1, DNNPeopleDetectorNS.PeopleCoord* p2, std.PeopleCoordAllocatorWrapper* p3, DNNPeopleDetectorNS.PeopleCoord* p4, std._Nonscalar_ptr_iterator_tag p5);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool hli(std.FloatAllocator* p0, std.FloatAllocator* p1);

	/// <summary>
	/// Same as hla but with a std.FloatAllocator address before the tag.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern float* hly(float* p0, float* p1, float* p2, std.FloatAllocator* p3, std._Scalar_ptr_iterator_tag p4);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hmb(std.PeopleCoordAllocator* p0, DNNPeopleDetectorNS.PeopleCoord* p1, DNNPeopleDetectorNS.PeopleCoord* p2);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool hmj(std.ua* p0, std.ua* p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hmk(std.gt* p0, std.dg* p1, std.dg* p2);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hnj(ImageProcessing* p0);

	/// <summary>
	/// CAMERA_STATE goes in by value; htj returns the same type from the same pcBaseVideoDevice
	/// pointer type, so its result can be passed here.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hpm(pcBaseVideoDevice* p0, CAMERA_STATE p1);

	/// <summary>
	/// hrl and hrr each take one address from the std.ResolutionDeque family; idy and kuq take
	/// std.ResolutionDequeStorage.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hrl(std.ResolutionDequeContainer* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hrr(std.ResolutionDequeValue* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern CAMERA_STATE htj(pcBaseVideoDevice* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hve(std.VideoCaptureFormatVector* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hvx(std.VideoCaptureFormatVectorValue* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hwf(std.CaptureDeviceVectorValue* p0);

	/// <summary>
	/// hxb and hxc repeat one shape, two element addresses, an allocator wrapper and a tag, for
	/// VideoCaptureFormat and captureDevice; hya with hyb and hyn with hyo pair up the same way.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hxb(VideoCaptureFormat* p0, VideoCaptureFormat* p1, std.VideoCaptureFormatAllocatorWrapper* p2, std._Nonscalar_ptr_iterator_tag p3);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hxc(captureDevice* p0, captureDevice* p1, std.CaptureDeviceAllocatorWrapper* p2, std._Nonscalar_ptr_iterator_tag p3);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern VideoCaptureFormat* hya(VideoCaptureFormat* p0, VideoCaptureFormat* p1, VideoCaptureFormat* p2, std.VideoCaptureFormatAllocatorWrapper* p3, std._Nonscalar_ptr_iterator_tag p4);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern captureDevice* hyb(captureDevice* p0, captureDevice* p1, captureDevice* p2, std.CaptureDeviceAllocatorWrapper* p3, std._Nonscalar_ptr_iterator_tag p4);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hyn(std.VideoCaptureFormatAllocator* p0, VideoCaptureFormat* p1, VideoCaptureFormat* p2);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void hyo(std.CaptureDeviceAllocator* p0, captureDevice* p1, captureDevice* p2);

	/// <summary>
	/// hzj and hzk share this signature: a CXcBridgeU address in, a 32-bit unsigned value out.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern uint hzj(CXcBridgeU* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern uint hzk(CXcBridgeU* p0);

	/// <summary>
	/// Takes an XCService address and then two groups of arguments. The first is a byte pointer,
	/// three ints, a VIDEO_FRAME_TYPE and a one-byte bool. The second is a byte pointer, two ints,
	/// a VIDEO_FRAME_TYPE and a one-byte bool.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ibi(XCService* p0, byte* p1, int p2, int p3, int p4, VIDEO_FRAME_TYPE p5, [MarshalAs(UnmanagedType.U1)] bool p6, byte* p7, int p8, int p9, VIDEO_FRAME_TYPE p10, [MarshalAs(UnmanagedType.U1)] bool p11);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int ibl(XCService* p0, VIDEO_FRAME_TYPE p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void idd(std.ContainerProxy* p0);

	/// <summary>
	/// Same bool-then-ulong shape as gdf, for a std.ResolutionDeque address.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void idv(std.ResolutionDeque* p0, [MarshalAs(UnmanagedType.U1)] bool p1, ulong p2);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong idy(std.ResolutionDequeStorage* p0);

	/// <summary>
	/// Takes a std.ResolutionDequeIterator address, a ulong and a std._Container_base0 address, the
	/// same last type gua takes.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ifg(std.ResolutionDequeIterator* p0, ulong p1, std._Container_base0* p2);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ipc(AppDeviceManager* p0);

	/// <summary>
	/// Not marked unsafe because it takes three ushort values, each 16 bits like a Windows WORD,
	/// and no pointers; the export is looked up in FendaTraNative.dll, not in a system DLL.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IsWindowsVersionOrGreater(ushort p0, ushort p1, ushort p2);

	/// <summary>
	/// Returns a char pointer from a std.StringValue address; Marshal.PtrToStringAnsi can read it
	/// into a string if the bytes end in a zero byte.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* kua(std.StringValue* p0);

	/// <summary>
	/// Returns a C# char pointer, so each step moves 2 bytes: one UTF-16 code unit, the size of
	/// wchar_t on Windows.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern char* kuq(std.ResolutionDequeStorage* p0);
}
