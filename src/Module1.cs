using System;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using std;
using Gdiplus;
using cv;

internal partial class Module1
{
	/// <summary>
	/// Static field typed d.sk. FixedAddressValueType keeps this static's storage at one address
	/// for the AppDomain's lifetime, so a native pointer taken to it stays valid across garbage
	/// collections and heap compaction.
	/// </summary>
	[FixedAddressValueType]
	internal static d.sk cdm;

	/// <summary>
	/// First of four static fields typed f.Progress.State, with ftg, ftj and ftr below. Each sits
	/// at a fixed address, and no lock in this file guards them. A thread reading one sees whatever
	/// value was stored last, with no ordering against the other three.
	/// </summary>
	[FixedAddressValueType]
	internal static f.Progress.State ftb;

	/// <summary>
	/// Starts false, like every unassigned static bool. Managed bool storage is a single byte, so
	/// native code that reads or writes this field through its fixed address must treat it as one
	/// byte, 0 or 1, not as a four-byte Win32 BOOL.
	/// </summary>
	[FixedAddressValueType]
	internal static bool ftd;

	[FixedAddressValueType]
	internal static f.Progress.State ftg;

	[FixedAddressValueType]
	internal static f.Progress.State ftj;

	/// <summary>
	/// Starts at 0. Its fixed address lets native code increment or read it in place. Any such
	/// update is a plain memory write unless the caller uses an interlocked operation.
	/// </summary>
	[FixedAddressValueType]
	internal static int ftm;

	/// <summary>
	/// Starts at 0 and keeps a fixed address, like ftm above. The two are separate fields, so a
	/// change to one never affects the other.
	/// </summary>
	[FixedAddressValueType]
	internal static int fto;

	[FixedAddressValueType]
	internal static f.Progress.State ftr;

	/// <summary>
	/// Unsigned 64-bit count that starts at 0. Being ulong, it matches a size_t only in a 64-bit
	/// process, and subtracting past zero wraps to a very large value instead of going negative.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Starts null. Its type is a pointer to slots, and each slot holds an unmanaged
	/// delegate*&lt;void&gt; that takes no arguments and returns nothing. Calling through a slot
	/// runs the target directly, with no delegate object and no marshalling.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Starts null and has the same type as the field above, so the two can be compared or
	/// subtracted. The difference counts delegate*&lt;void&gt; slots: an end 24 bytes past the
	/// begin in a 64-bit process gives 24 / 8 = 3 slots.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Int static that starts at 0. FixedAddressValueType pins it so native code can keep its
	/// address.
	/// </summary>
	[FixedAddressValueType]
	internal static int fwd;

	/// <summary>
	/// Raw untyped pointer that starts null. The garbage collector neither tracks nor frees what an
	/// unmanaged pointer refers to, so the release of the memory behind it falls to whichever code
	/// stores into it.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* fwe;

	/// <summary>
	/// Imported from KERNEL32 without a CallingConvention, so it uses the platform default (Winapi)
	/// rather than the Cdecl declared on the other imports. It reverses EncodePointer and gives
	/// back the original pointer only for a value encoded in this same process. The
	/// ReliabilityContract allows the call inside a constrained execution region.
	/// </summary>
	[SecurityCritical, SuppressUnmanagedCodeSecurity, DllImport("KERNEL32.dll"), ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public unsafe static extern void* DecodePointer(void* Ptr);

	/// <summary>
	/// Combines the pointer with a per-process secret, so the stored value is not the plain
	/// address. Encoding null does not give null, so callers decode first and compare the decoded
	/// result, not the encoded value, against null.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, SecurityCritical, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), DllImport("KERNEL32.dll")]
	public unsafe static extern void* EncodePointer(void* Ptr);

	/// <summary>
	/// Takes a pointer to a C++ standard-library _Container_base0, reached through the std
	/// namespace imported at the top. Binding is by export name, so if the native library has no
	/// export with this exact name, the first call throws EntryPointNotFoundException, not the load
	/// of the class.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ium(_Container_base0* p0);

	/// <summary>
	/// Takes two _Container_base0 pointers. The marshaller passes both addresses as they are, with
	/// no copy or null check, so each must point at a live native object.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void iun(_Container_base0* p0, _Container_base0* p1);

	/// <summary>
	/// The ulong parameter is 64 bits wide and matches a size_t argument only in a 64-bit process.
	/// The returned locale.id pointer refers to native memory, which the marshaller neither copies
	/// nor frees.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern locale.id* iuo(locale.id* p0, ulong p1);

	/// <summary>
	/// The U1 return marshalling reads a single byte, which matches a C++ bool. Without it, the
	/// default marshalling reads a four-byte Win32 BOOL, so stray upper bytes in the return
	/// register could turn a false result into true.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool iup(ios_base* p0);

	/// <summary>
	/// Plain int return, so no MarshalAs is needed. Its SetLastError flag only captures the
	/// thread's last error and does not mean a nonzero result is a failure.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int iuq(ios_base* p0);

	/// <summary>
	/// C# long is always 64 bits, so the native return must be a 64-bit integer. A Windows C long
	/// is only 32 bits and would leave the upper half of the result undefined.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long iur(ios_base* p0);

	/// <summary>
	/// Overload of iur with an extra long argument. C# picks the form by argument count, so a call
	/// with one argument binds the one-parameter declaration above.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long iur(ios_base* p0, long p1);

	/// <summary>
	/// Takes one pointer to dq and returns nothing. The address is passed unchanged, so the dq
	/// object must live in native or pinned memory for the whole call.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ius(dq* p0);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void iut(dy* p0);

	/// <summary>
	/// The bool parameter is marshalled as one byte (U1): true is sent as 1 and false as 0,
	/// matching a C++ bool parameter rather than a four-byte BOOL.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void iuu(dy* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// Returns a dq pointer derived from a dy pointer. The marshaller does not take ownership, so
	/// the returned object is released, if at all, only through the native side.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern dq* iuv(dy* p0);

	/// <summary>
	/// Overload chosen when the second argument is an int. C# resolves by the static type at the
	/// call site: 3 selects this form, 2.5f selects the float form below, and a double such as 2.5
	/// matches neither without a cast.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern dc* iuw(dc* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern dc* iuw(dc* p0, float p1);

	/// <summary>
	/// Takes an eb pointer and returns nothing. A null eb pointer reaches native code unchecked,
	/// because pointer parameters have no marshalling step.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void iux(eb* p0);

	/// <summary>
	/// Returns a char pointer owned by native code. The marshaller does not copy it, so build a
	/// managed string from it, for example with new string(sbyte*) or Marshal.PtrToStringAnsi,
	/// while the dq object it came from is still alive.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* iuy(dq* p0);

	/// <summary>
	/// Same shape as iuy, returning a native char pointer from a dq pointer. Read the text at once;
	/// holding the raw pointer longer relies on native lifetime rules this declaration does not
	/// state.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* iuz(dq* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* iva(dq* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* ivb(dq* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern sbyte* ivc(dq* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ivd(dq* p0, int p1);

	/// <summary>
	/// Three raw char pointers pass through unchanged. If native code reads them as C strings, each
	/// must end with a zero byte, and a managed string converted to a native buffer must stay alive
	/// until the call returns.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ive(dq* p0, sbyte* p1, sbyte* p2, sbyte* p3);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* ivf(dq* p0);

	/// <summary>
	/// Takes a dq pointer and an int. The int is 32 bits on both sides, so no widening or
	/// truncation happens at the boundary.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ivg(dq* p0, int p1);

	/// <summary>
	/// Overloads by argument count with the four-argument ivh below. A call with two char pointers
	/// binds this form and a call with three binds the other, so check the argument count when
	/// editing a call site.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ivh(dq* p0, sbyte* p1, sbyte* p2);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void ivh(dq* p0, sbyte* p1, sbyte* p2, sbyte* p3);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* ivi(dq* p0);

	/// <summary>
	/// Returns a signed 8-bit char. Values above 127 come back negative: the byte 0xE9 reads as
	/// -23, so cast to byte before treating the result as an unsigned code.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte ivj(dy* p0);

	/// <summary>
	/// Returns a dy pointer of the same type it receives. Whether it is the same object or a new
	/// one is set by native code, so compare pointers before freeing both.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern dy* ivk(dy* p0);

	/// <summary>
	/// Returns a pointer of the same type as its first argument, eb. The int is passed by value and
	/// the dq pointer is passed as is.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern eb* ivl(eb* p0, dq* p1, int p2);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern dq* ivm(dq* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern dc* ivn(dy* p0);

	/// <summary>
	/// The sbyte argument widens to an int-sized slot under Cdecl on x64, but native code sees only
	/// its low 8 bits. A value built from a byte above 127 arrives negative, for example 200
	/// becomes -56.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte ivo(dy* p0, sbyte p1);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ivp(dc* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern dc* ivq(dc* p0);

	/// <summary>
	/// Sends one signed char and receives an int. Pass a char above 127 by casting its byte value
	/// to sbyte; a plain cast from an int above 127 needs an unchecked context.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ivr(dq* p0, sbyte p1);

	/// <summary>
	/// Takes a char pointer with a 64-bit length. The buffer behind p1 must hold at least that many
	/// bytes, because nothing here compares the length with the buffer's real size.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long ivs(dq* p0, sbyte* p1, long p2);

	/// <summary>
	/// Returns a dc pointer of the same type as p0 after taking a signed char. That makes a chained
	/// call such as ivt(ivt(p, a), b) type-correct, though the chain's meaning rests on native
	/// code.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern dc* ivt(dc* p0, sbyte p1);

	/// <summary>
	/// Maps a PortAudio error code (0 for no error, negative PaError values otherwise) to static
	/// text owned by PortAudio. The caller never frees the returned pointer, and it stays valid
	/// after Pa_Terminate.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* Pa_GetErrorText(int p0);

	/// <summary>
	/// The @ lets the C# keyword new serve as the method name. It takes a 64-bit byte count and
	/// returns void*. Pair each allocation from it with delete below, and never pass it to free,
	/// GdipFree or LocalFree, which belong to other allocators.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* @new(ulong p0);

	/// <summary>
	/// Returns a pointer into PortAudio's own device table, or null for an index outside 0 to the
	/// device count minus 1. The pointer is valid only between Pa_Initialize and Pa_Terminate, so
	/// copy any field needed later, such as the name or defaultSampleRate.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern PaDeviceInfo* Pa_GetDeviceInfo(int p0);

	/// <summary>
	/// One of the C++ runtime exception-support imports, along with the other __Cxx entries,
	/// _CxxThrowException, __ExceptionPtrCopy and __FrameUnwindFilter. They take untyped void*
	/// records, so the marshaller checks nothing and a wrong pointer reaches native code as it is.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __CxxQueryExceptionSize();

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __CxxDetectRethrow(void* p0);

	/// <summary>
	/// C abs on int. For int.MinValue (-2147483648) the true result, 2147483648, does not fit in an
	/// int, so there is no positive result for that one input.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int abs(int p0);

	/// <summary>
	/// Must follow a successful Pa_Initialize. PortAudio counts initializations, so each successful
	/// Pa_Initialize needs one Pa_Terminate, and the call that drops the count to zero also closes
	/// any stream still open.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int Pa_Terminate();

	/// <summary>
	/// With an overlapped handle it can return 0 with last error ERROR_IO_PENDING (997). The event
	/// mask behind p1 is then filled only when the wait completes, so both p1 and the OVERLAPPED in
	/// p2 must stay at fixed addresses until then.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int WaitCommEvent(void* p0, uint* p1, _OVERLAPPED* p2);

	/// <summary>
	/// Raises a C++ exception described by the throw-info record p1 and does not return normally.
	/// Code after the call runs only through an exception handler.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	/// <summary>
	/// Computes sqrt(x*x + y*y) without overflowing in between. For example, (3, 4) gives 5, and
	/// (1e200, 1e200) gives about 1.414e200, where squaring first would overflow to infinity.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double _hypot(double p0, double p1);

	/// <summary>
	/// Returns 0 (paNoError) on success or a negative error code to pass to Pa_GetErrorText. Apart
	/// from Pa_GetErrorText, none of the other Pa_ calls in this class are valid before it
	/// succeeds.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal static extern int Pa_Initialize();

	/// <summary>
	/// WaitCommEvent reports only the events enabled in this mask. Calling SetCommMask while an
	/// overlapped WaitCommEvent is pending makes that wait complete at once with an event mask of
	/// 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int SetCommMask(void* p0, uint p1);

	/// <summary>
	/// Returns 1 for speech, 0 for no speech and -1 for invalid input. p1 is the sample rate (8000,
	/// 16000, 32000 or 48000 Hz), and p3 is the sample count of a 10, 20 or 30 ms frame: 16000 Hz ×
	/// 20 ms gives 320 samples, and any other length returns -1.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int WebRtcVad_Process(WebRtcVadInst* p0, int p1, short* p2, ulong p3);

	/// <summary>
	/// Must return 0 on an instance from WebRtcVad_Create before Process is called. Calling it
	/// again on a used instance resets that instance to its default state.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int WebRtcVad_Init(WebRtcVadInst* p0);

	/// <summary>
	/// Removes an exception object registered with __CxxRegisterExceptionObject. The int argument
	/// is passed by value, and the void* record must be the same one that was registered.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ivu(void* p0);

	/// <summary>
	/// Returns nonzero on success. On an overlapped handle, a 0 with ERROR_IO_PENDING (997) means
	/// the read is still running, so the buffer p1 and the OVERLAPPED p4 must stay at fixed
	/// addresses until it completes.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int ReadFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

	/// <summary>
	/// Returns null if the instance cannot be allocated. A non-null instance still needs
	/// WebRtcVad_Init before use and WebRtcVad_Free once no longer needed.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern WebRtcVadInst* WebRtcVad_Create();

	/// <summary>
	/// Returns the number of host APIs, or a negative PaError before initialization. Valid host API
	/// indices run from 0 to the count minus 1, so a count of 3 allows 0, 1 and 2.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern int Pa_GetHostApiCount();

	/// <summary>
	/// The timeouts set here decide how ReadFile waits. For example, ReadIntervalTimeout set to
	/// MAXDWORD with both read multiplier and read constant at 0 makes ReadFile return at once with
	/// whatever bytes are buffered, possibly none.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetCommTimeouts(void* p0, _COMMTIMEOUTS* p1);

	/// <summary>
	/// Takes an untyped pointer, an int and a 64-bit count, and returns an untyped pointer. The
	/// count is not checked against the memory p0 refers to.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* kup(void* p0, int p1, ulong p2);

	/// <summary>
	/// Reading the DCB with GetCommState first and changing only the needed fields keeps every
	/// other setting at the port's current value. The DCB's DCBlength field must hold the size of
	/// the struct.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int SetCommState(void* p0, _DCB* p1);

	/// <summary>
	/// Returns an int status from registering the exception record p0 against the frame data p1.
	/// Both are untyped pointers and pass unchecked.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	/// <summary>
	/// Milliseconds since system start, held in 32 bits, so it wraps after about 49.7 days. Take
	/// differences in uint arithmetic: from 4294967000 to 200 after a wrap, 200u - 4294967000u
	/// gives 496 ms, which is correct.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern uint GetTickCount();

	/// <summary>
	/// Blocks until queued buffers finish playing or recording, then stops the stream. Calling
	/// Pa_CloseStream on a running stream discards those buffers instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int Pa_StopStream(void* p0);

	/// <summary>
	/// Returns PortAudio-owned information for one host API index, or null when the index is out of
	/// range. Like device info, it is only valid until Pa_Terminate.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern PaHostApiInfo* Pa_GetHostApiInfo(int p0);

	/// <summary>
	/// Counts bytes up to, but not including, the terminating zero. The string "abc" gives 3, so a
	/// copy needs 4 bytes. The result is ulong because it comes back as a 64-bit size_t.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong strlen(sbyte* p0);

	/// <summary>
	/// pow(0, 0) returns 1. A negative base with a non-integer exponent returns NaN, so pow(-8,
	/// 1.0/3) is NaN, not -2.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal static extern double pow(double p0, double p1);

	/// <summary>
	/// Closes a stream and frees its PortAudio resources. The stream pointer is invalid afterward,
	/// and passing it to any other Pa_ call is no longer defined.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int Pa_CloseStream(void* p0);

	/// <summary>
	/// Fills the DCB at p1 with the port's current settings. It returns nonzero on success, and on
	/// failure GetLastWin32Error holds the reason, because SetLastError is set on this import.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int GetCommState(void* p0, _DCB* p1);

	/// <summary>
	/// Returns only a sign: negative, 0 or positive. Bytes are compared as unsigned values, so 0x80
	/// counts as greater than 0x7F even though 0x80 is negative as an sbyte.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int memcmp(void* p0, void* p1, ulong p2);

	/// <summary>
	/// p2 counts frames, not bytes or samples. For example, 256 frames of 2-channel 16-bit audio
	/// fill 256 × 2 × 2 = 1024 bytes, so p1 must hold that many. The call blocks until that many
	/// frames arrive and can report input overflow if audio was lost.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int Pa_ReadStream(void* p0, void* p1, uint p2);

	/// <summary>
	/// Converts an index within one host API (0 to that API's deviceCount minus 1) into the global
	/// device index that Pa_GetDeviceInfo takes. An out-of-range host API or device returns a
	/// negative error.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal static extern int Pa_HostApiDeviceIndexToDeviceIndex(int p0, int p1);

	/// <summary>
	/// Copies correctly even when the source and destination overlap. Shifting 10 bytes of one
	/// buffer up by 2 needs memmove, not memcpy.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* memmove(void* p0, void* p1, ulong p2);

	/// <summary>
	/// Returns NaN for a negative input, so sqrt(-1) gives NaN, not an error code.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern double sqrt(double p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void __ExceptionPtrCopy(void* p0, void* p1);

	/// <summary>
	/// Takes no arguments and returns a one-byte bool. The U1 attribute keeps the unused upper
	/// bytes of the return register from turning false into true.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ivv();

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ivw(sbyte* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ivx(sbyte* p0);

	/// <summary>
	/// The two ivy overloads differ in the second parameter. This one takes another exception
	/// pointer, and the next takes a pointer to a char pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern exception* ivy(exception* p0, exception* p1);

	/// <summary>
	/// The second parameter is a pointer to a char pointer, not a char pointer, so pass the address
	/// of an sbyte* variable, for example &amp;text, not the text itself.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern exception* ivy(exception* p0, sbyte** p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ivz(exception* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal static extern void iwa();

	/// <summary>
	/// Returns a native char pointer for an int argument. The caller does not own it, so copy the
	/// text rather than freeing the pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern sbyte* iwb(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* iwc(int p0);

	/// <summary>
	/// A stream must be stopped with Pa_StopStream before it can start again. Starting a stream
	/// that is already running returns the paStreamIsNotStopped error.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int Pa_StartStream(void* p0);

	/// <summary>
	/// On failure it returns INVALID_HANDLE_VALUE, a pointer whose value is -1, not null, so test
	/// against (void*)-1. Serial ports numbered 10 and up need the \\.\ prefix, as in \\.\COM10.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* CreateFileA(sbyte* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

	/// <summary>
	/// Releases an instance from WebRtcVad_Create. The pointer must not reach WebRtcVad_Process or
	/// WebRtcVad_Init afterward.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void WebRtcVad_Free(WebRtcVadInst* p0);

	/// <summary>
	/// The result is undefined when the two ranges overlap, so use memmove for overlapping copies.
	/// The 64-bit count is a byte count, not an element count.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void* memcpy(void* p0, void* p1, ulong p2);

	/// <summary>
	/// Copies with no size limit, so p0 must hold strlen(p1) + 1 bytes, which is 6 for "hello".
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern sbyte* lstrcpyA(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Compares bytes and is case-sensitive, so "A" and "a" differ. Use lstrcmpiA below when case
	/// should not matter.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int strcmp(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Call first with p5 = 0 to get the needed byte count, then again with a buffer of that size.
	/// With p3 = -1 the count includes the terminating zero: "héllo" in UTF-8 (code page 65001)
	/// needs 6 + 1 = 7 bytes. For UTF-8, p6 and p7 must be null.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

	/// <summary>
	/// Has no DllImport, so the runtime does not look it up by name in a native library, and its
	/// native body must be in this module's image. SetLastError does not apply, and PreserveSig
	/// keeps the declared signature with no HRESULT-to-exception translation.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern PanaCast2CamMgr* iwd(PanaCast2CamMgr* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void iwe(PanaCast2CamMgr* p0);

	/// <summary>
	/// Another DllImport-free extern. The StringVector pointer is passed by address, so any strings
	/// native code adds go into the native object and never into managed memory.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool iwf(PanaCast2CamMgr* p0, StringVector* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool iwg(PanaCast2CamMgr* p0, cp* p1, PanaCast2Info* p2);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool iwh(PanaCast2CamMgr* p0, cp* p1);

	/// <summary>
	/// Returns a one-byte bool together with a 64-bit value through p3. Pass the address of a ulong
	/// local, for example &amp;count, and read it only when the bool is true.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool iwi(PanaCast2CamMgr* p0, cp* p1, cp* p2, ulong* p3);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool iwj(PanaCast2CamMgr* p0, cp* p1, ulong* p2);

	/// <summary>
	/// The uint is passed by value, and the ushort pointer lets native code write a 16-bit result.
	/// A local written through it needs no pinning because stack locals do not move.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool iwk(PanaCast2CamMgr* p0, cp* p1, uint p2, ushort* p3);

	/// <summary>
	/// Rounds toward positive infinity: ceil(1.2) is 2 and ceil(-1.5) is -1.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern double ceil(double p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* iwl(ulong p0);

	/// <summary>
	/// Returns the length in bytes without the terminator, as an int. A null pointer returns 0, so
	/// a 0 does not by itself mean an empty string.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int lstrlenA(sbyte* p0);

	/// <summary>
	/// Returns a char pointer from a pcString. The pointer is not copied across the boundary, so
	/// turn it into a managed string while the pcString is still alive.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* iwm(pcString* p0);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* iwn(pcString* p0);

	/// <summary>
	/// First of three iwo overloads: this one, one with a char pointer, and one with a second
	/// pcString further down. A null literal as the second argument is ambiguous between the sbyte*
	/// and pcString* forms and needs a cast.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcString* iwo(pcString* p0);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcString* iwo(pcString* p0, sbyte* p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void iwp(pcString* p0);

	/// <summary>
	/// Returns a 64-bit unsigned size for a pcString. A cast to int loses data silently for values
	/// above 2147483647 unless it runs in a checked context.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong iwq(pcString* p0);

	/// <summary>
	/// Returns 0 on success or a Win32 error code. Each key handle from RegOpenKeyExA or
	/// RegCreateKeyExA needs exactly one close.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int RegCloseKey(HKEY__* p0);

	/// <summary>
	/// Overload of iws that also takes a root key handle. The two-argument form further down takes
	/// only a pcString, and C# chooses between them by argument count.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcRegistryKey* iws(pcRegistryKey* p0, HKEY__* p1, pcString* p2);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void iwt(pcRegistryKey* p0);

	/// <summary>
	/// p3 is the access mask requested for the key. The result is ERROR_SUCCESS (0) or the error
	/// code itself, returned directly, so GetLastWin32Error is not where registry failures appear.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int RegOpenKeyExA(HKEY__* p0, sbyte* p1, uint p2, uint p3, HKEY__** p4);

	/// <summary>
	/// Opens the key if it already exists instead of failing. p8 receives REG_CREATED_NEW_KEY (1)
	/// or REG_OPENED_EXISTING_KEY (2), so a caller can tell which one happened.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int RegCreateKeyExA(HKEY__* p0, sbyte* p1, uint p2, sbyte* p3, uint p4, uint p5, _SECURITY_ATTRIBUTES* p6, HKEY__** p7, uint* p8);

	/// <summary>
	/// Returns a RESULT_CODE enum value, not a bool, and fills the _LIC_INFO struct through p1. p1
	/// must point to writable memory of that struct's full size.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern RESULT_CODE ValidateAndParsePanaCastLicense(cp* p0, _LIC_INFO* p1);

	/// <summary>
	/// p5 is both input and output: it holds the buffer size going in and the bytes written coming
	/// out. A buffer that is too small gives ERROR_MORE_DATA (234) with the needed size in p5. A
	/// stored string may lack its terminating zero, so terminate it before reading.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int RegQueryValueExA(HKEY__* p0, sbyte* p1, uint* p2, uint* p3, byte* p4, uint* p5);

	/// <summary>
	/// p5 is a byte count. For a string value it must include the terminating zero, so "hello" is
	/// written with 6.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int RegSetValueExA(HKEY__* p0, sbyte* p1, uint p2, uint p3, byte* p4, uint p5);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* iwu(pcString* p0);

	/// <summary>
	/// A null module gives the path of the running executable. A return value equal to p2 means the
	/// path was cut off, so retry with a larger buffer.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern uint GetModuleFileNameA(HINSTANCE__* p0, sbyte* p1, uint p2);

	/// <summary>
	/// Returns ERROR_FILE_NOT_FOUND (2) when the value is absent, so a caller that only wants the
	/// value gone can treat that code as success.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int RegDeleteValueA(HKEY__* p0, sbyte* p1);

	/// <summary>
	/// The int fill value is cut to its low byte, so 0x1FF fills with 0xFF bytes. The 64-bit count
	/// is in bytes.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* memset(void* p0, int p1, ulong p2);

	/// <summary>
	/// The argument must be EOF or a value from 0 to 255. A char above 127 held in sbyte is
	/// negative, so cast it to byte before passing it.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int isalnum(int p0);

	/// <summary>
	/// Third iwo overload, taking a second pcString. Passing a pcString* variable selects it
	/// without a cast.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern pcString* iwo(pcString* p0, pcString* p1);

	/// <summary>
	/// iwv overloads are chosen by how many floats follow the pcVector2 pointer: none, one or two.
	/// Each returns a pointer of the same type as p0.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcVector2* iwv(pcVector2* p0);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcVector2* iwv(pcVector2* p0, float p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcVector2* iwv(pcVector2* p0, float p1, float p2);

	/// <summary>
	/// Returns a float pointer into native memory. Writing through it changes the pcVector2 object
	/// directly, and the pointer is only valid while that object lives.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern float* iww(pcVector2* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern float* iwx(pcVector2* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern float* kur(pcVector2* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern float* kus(pcVector2* p0);

	/// <summary>
	/// Returns a float pointer into a pcBox2, like the three similar imports that follow. A value
	/// written through it goes straight into the native object, with no setter involved.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern float* iwy(pcBox2* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern float* iwz(pcBox2* p0);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern float* ixa(pcBox2* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern float* ixb(pcBox2* p0);

	/// <summary>
	/// Returns a float by value computed from a pcBox2. Unlike the pointer-returning accessors
	/// above, the result is a copy, and later changes to the box do not update it.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern float kut(pcBox2* p0);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern float kuu(pcBox2* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern float kuv(pcBox2* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern float kuw(pcBox2* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern float ixc(pcBox2* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern float ixd(pcBox2* p0);

	/// <summary>
	/// Takes a pcVector2 pointer as well as the box and returns a pointer of the same type. The two
	/// may point to the same storage, so compare them before freeing either.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcVector2* ixe(pcBox2* p0, pcVector2* p1);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcVector2* ixf(pcBox2* p0, pcVector2* p1);

	/// <summary>
	/// Takes a box pointer and four floats by value and returns a pcBox2 pointer. The floats go
	/// through as 32-bit values, so a double argument must be cast first.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcBox2* ixg(pcBox2* p0, float p1, float p2, float p3, float p4);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pcBox2* ixh(pcBox2* p0, pcBox2* p1, pcVector2* p2);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pcBox2* ixi(pcBox2* p0, pcBox2* p1, pcVector2* p2);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcRGBA* ixj(pcRGBA* p0, float p1, float p2);

	/// <summary>
	/// Takes no arguments and returns a pcGraphics pointer. A null result is possible from the type
	/// alone, so check it before passing it to ixl or ixm.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcGraphics* ixk();

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ixl(pcGraphics* p0);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ixm(pcGraphics* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pcBox2* ixn(pcCamera* p0);

	/// <summary>
	/// Returns a 32-bit unsigned value for a texture. Subtracting two such values that go below
	/// zero wraps around instead of going negative.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern uint ixo(pcTexture* p0);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern uint ixp(pcTexture* p0);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcFrame* ixq(pcFrame* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ixr(pcFrame* p0);

	/// <summary>
	/// First of three pcVideoMgr queries that return one-byte bools. Each reads the manager's state
	/// only at the moment of the call.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool ixs(pcVideoMgr* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool ixt(pcVideoMgr* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool ixu(pcVideoMgr* p0);

	/// <summary>
	/// Sends its bool as a single byte (U1) to match a C++ bool parameter. Without the attribute a
	/// four-byte value would be pushed.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ixv(pcVideoMgr* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pcTexture* ixw(pcVideoStream* p0);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcVideoStream* ixx(pcVideoView* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pcVideoMgr* ixy(pcVideoView* p0);

	/// <summary>
	/// Rounds toward negative infinity: floorf(-1.5f) is -2 and floorf(1.5f) is 1.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern float floorf(float p0);

	/// <summary>
	/// Works in single precision, about 7 significant digits. sqrtf(2f) gives 1.4142135, and a
	/// negative input gives NaN.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern float sqrtf(float p0);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pcVideoMgr* ixz(pcVideoMgr* p0);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void iya(pcVideoMgr* p0);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void iyb(pcVideoMgr* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ky* iyc(ky* p0, ky* p1, ky* p2);

	/// <summary>
	/// Returns a float computed from two ky pointers. Both are passed by address, so neither value
	/// is copied for the call.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern float iyd(ky* p0, ky* p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ky* iye(ky* p0, ky* p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ky* iyf(ky* p0, ky* p1, float p2);

	/// <summary>
	/// Returns a one-byte bool for one frame pointer and a queue pointer. The overload below adds a
	/// 32-bit unsigned argument, and C# picks between them by argument count.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool iyg(pcQueue* p0, pcFrame* p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool iyh(pcQueue* p0, pcFrame* p1, uint p2);

	/// <summary>
	/// Takes six pointers in fixed order: three textures, two boxes and a colour. Swapping two
	/// pointers of the same type compiles but changes which native object plays which role.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void iyi(pcTexture* p0, pcTexture* p1, pcTexture* p2, pcBox2* p3, pcBox2* p4, pcRGBA* p5);

	/// <summary>
	/// Takes a Win32 window handle (HWND__*). The handle must stay valid for as long as the
	/// returned camera object may use it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcCamera* iyj(pcCamera* p0, HWND__* p1);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void iyk(pcCamera* p0);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void iyl(pcCamera* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void iym(pcCamera* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void iyn(pcCamera* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void iyo(pcCamera* p0);

	/// <summary>
	/// Rounds up in single precision: ceilf(2.1f) is 3 and ceilf(-2.1f) is -2.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern float ceilf(float p0);

	/// <summary>
	/// Status.Ok is 0. Check for Ok before using the clone written to p1; the clone is a separate
	/// object whose lifetime is independent of the original.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern Status GdipCloneStringFormat(GpStringFormat* p0, GpStringFormat** p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern Status GdipClonePath(GpPath* p0, GpPath** p1);

	/// <summary>
	/// Returns a one-byte bool and takes no arguments. Each call evaluates afresh, so callers that
	/// need the answer often can cache it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool pcIsWin8OrLater();

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcVideoView* iyp(pcVideoView* p0, pcVideoStream* p1);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void iyq(pcVideoView* p0);

	/// <summary>
	/// DllImport-free extern on OpenCV matrices from the cv namespace. It takes two Mat pointers
	/// and returns one, and OpenCV's own reference counting decides whether they share pixel data.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Mat* kuj(Mat* p0, Mat* p1);

	/// <summary>
	/// DllImport-free, like the three neighbouring matrix imports. Each takes a single pointer, to
	/// a Mat, SparseMat or UMat, and returns nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void iyr(Mat* p0);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void iys(SparseMat* p0);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void iyt(UMat* p0);

	/// <summary>
	/// Returns 0 or EOF (-1). The FILE pointer is invalid afterward even when the close fails, so
	/// it must not reach fclose again.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fclose(_iobuf* p0);

	/// <summary>
	/// Origin 0 is SEEK_SET, 1 is SEEK_CUR and 2 is SEEK_END. fseek(f, 0, 2) followed by ftell
	/// gives the file size. The offset is a 32-bit int, so positions past 2 GB cannot be reached.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int fseek(_iobuf* p0, int p1, int p2);

	/// <summary>
	/// Returns the current position as a 32-bit int, or -1 on error. A 3 GB file's end position
	/// does not fit in the result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ftell(_iobuf* p0);

	/// <summary>
	/// Returns nonzero if an error was flagged on the stream. The flag stays set until the stream
	/// is cleared or closed, so one failure shows up in every later check.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ferror(_iobuf* p0);

	/// <summary>
	/// Writes at most one block, 16 bytes for AES-256-CBC, and stores that count in p2. Returns 1
	/// on success; a decrypt with wrong padding returns 0, which is how a bad key or corrupted data
	/// is usually detected.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int EVP_CipherFinal_ex(evp_cipher_ctx_st* p0, byte* p1, int* p2);

	/// <summary>
	/// Frees the error text loaded by ERR_load_crypto_strings. OpenSSL error codes stay valid after
	/// this, but turning them into text no longer gives the readable messages.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void ERR_free_strings();

	/// <summary>
	/// Resets the context and frees its internal data, returning 1 on success. The context cannot
	/// be used for further cipher calls until EVP_CipherInit_ex is called on it again.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int EVP_CIPHER_CTX_cleanup(evp_cipher_ctx_st* p0);

	/// <summary>
	/// Writes up to p4 + block size - 1 bytes and stores the actual count in p2. With AES's 16-byte
	/// block, 100 input bytes need room for 115. Returns 1 on success.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int EVP_CipherUpdate(evp_cipher_ctx_st* p0, byte* p1, int* p2, byte* p3, int p4);

	/// <summary>
	/// Frees extra data registered with OpenSSL objects. Call it only once no OpenSSL object is
	/// still in use.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void CRYPTO_cleanup_all_ex_data();

	/// <summary>
	/// Returns the cipher's block size: 16 for AES and 1 for stream ciphers. Encrypting 100 bytes
	/// with padding and a 16-byte block produces 112.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int EVP_CIPHER_block_size(evp_cipher_st* p0);

	/// <summary>
	/// Returns the number of whole items read, not bytes. fread(buf, 4, 10, f) on a 30-byte file
	/// returns 7, and feof or ferror then tells end of file from a read error.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong fread(void* p0, ulong p1, ulong p2, _iobuf* p3);

	/// <summary>
	/// Returns null on failure. In text mode ("r") Windows turns CRLF into LF, so binary data must
	/// be opened with "rb" or byte counts will not match the file.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern _iobuf* fopen(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Returns the IV length in bytes for the context's cipher, 16 for AES-256-CBC. It is valid
	/// only after EVP_CipherInit_ex has set a cipher.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int EVP_CIPHER_CTX_iv_length(evp_cipher_ctx_st* p0);

	/// <summary>
	/// Creates a read-only BIO over the caller's buffer without copying it, so the buffer must
	/// outlive the BIO. Passing -1 as p1 measures the buffer with strlen.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bio_st* BIO_new_mem_buf(void* p0, int p1);

	/// <summary>
	/// Registers all ciphers and digests so they can be looked up by name. It does not read the
	/// OpenSSL configuration file.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern void OPENSSL_add_all_algorithms_noconf();

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern IntelHeadDetector* iyu(IntelHeadDetector* p0);

	/// <summary>
	/// Takes two char-pointer and int pairs, and returns a one-byte bool. Each int is passed by
	/// value next to its pointer and is not checked against that buffer's real size.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool iyv(IntelHeadDetector* p0, sbyte* p1, int p2, sbyte* p3, int p4);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern de* iyw(IntelHeadDetector* p0, de* p1, Mat* p2);

	/// <summary>
	/// Loads readable text for crypto error codes. It is paired with ERR_free_strings at shutdown.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern void ERR_load_crypto_strings();

	/// <summary>
	/// Returns nonzero for an existing path, directories included. It cannot tell a file from a
	/// folder.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int PathFileExistsA(sbyte* p0);

	/// <summary>
	/// Returns the key length in bytes, 32 for AES-256. EVP_CipherInit_ex reads exactly that many
	/// bytes from its key pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int EVP_CIPHER_CTX_key_length(evp_cipher_ctx_st* p0);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool iyx(PanaCast2CamMgr* p0, cp* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern cp* iyy(PanaCast2CamMgr* p0, cp* p1, cp* p2);

	/// <summary>
	/// DllImport-free extern taking a raw pointer to a callback type. If the callback wraps a
	/// managed delegate, that delegate must stay referenced for as long as native code may call it,
	/// or the garbage collector may collect it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool iyz(PanaCast2CamMgr* p0, cp* p1, OnIZROIDataCallback* p2);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool iza(PanaCast2CamMgr* p0, cp* p1);

	/// <summary>
	/// p5 is 1 to encrypt, 0 to decrypt and -1 to keep the current direction. p2 null keeps the
	/// cipher already set, and p3 and p4 are read for the key and IV lengths, 32 and 16 bytes for
	/// AES-256-CBC.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int EVP_CipherInit_ex(evp_cipher_ctx_st* p0, evp_cipher_st* p1, engine_st* p2, byte* p3, byte* p4, int p5);

	/// <summary>
	/// Returns 0 when the object is signaled, 0x80 for an abandoned mutex, 258 (WAIT_TIMEOUT) when
	/// the time runs out, and 0xFFFFFFFF on failure. A timeout of 0xFFFFFFFF (INFINITE) never times
	/// out.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern uint WaitForSingleObject(void* p0, uint p1);

	/// <summary>
	/// Returns uninitialized memory, or null on failure. The 64-bit size is in bytes, so an array
	/// of 10 ints needs 40.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* malloc(ulong p0);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void free(void* p0);

	/// <summary>
	/// Does nothing for a null key. After the call, the key pointer must not reach
	/// RSA_public_decrypt again.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void RSA_free(rsa_st* p0);

	/// <summary>
	/// Returns a fresh cipher context, or null if allocation fails. The context needs
	/// EVP_CipherInit_ex before any update or final call.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern evp_cipher_ctx_st* EVP_CIPHER_CTX_new();

	/// <summary>
	/// Returns 1 on success. Freeing a BIO from BIO_new_mem_buf does not free the caller's buffer,
	/// which stays the caller's to release.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int BIO_free(bio_st* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void OpenSSL_add_all_ciphers();

	/// <summary>
	/// p0 is the input length, normally the key size in bytes. p2 must hold that many bytes, 256
	/// for a 2048-bit key. The return is the recovered length, or -1 on failure, for example with
	/// wrong padding in p4.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int RSA_public_decrypt(int p0, byte* p1, byte* p2, rsa_st* p3, int p4);

	/// <summary>
	/// Returns a static cipher description that is never freed. AES-256-CBC uses a 32-byte key, a
	/// 16-byte IV and 16-byte blocks.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern evp_cipher_st* EVP_aes_256_cbc();

	/// <summary>
	/// The end-of-file flag is set only after a read hits the end, not before. A loop should check
	/// fread's result first and use feof to explain a short read.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int feof(_iobuf* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void izb(_InputArray* p0, _OutputArray* p1, int p2, int p3);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void izc(UMat* p0, UMat* p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void izd(int p0, cp* p1, sbyte* p2, sbyte* p3, int p4);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ize(Mat* p0, _OutputArray* p1);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void hek(Mat* p0, int p1, int* p2, int p3);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void izf(Mat* p0);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void izg(void* p0);

	/// <summary>
	/// No thread may own or be waiting on the section when it is deleted. After deletion,
	/// EnterCriticalSection is undefined until InitializeCriticalSection runs on it again.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// Returns the number of whole items written. A result below p2 means a write error, which
	/// ferror confirms.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern ulong fwrite(void* p0, ulong p1, ulong p2, _iobuf* p3);

	/// <summary>
	/// Re-entry by the owning thread is allowed, and each Enter needs a matching Leave: a section
	/// entered twice needs two Leaves before another thread can enter.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// Twelve parameters: two buffer and size groups, each with a PC_PIXEL_FORMAT, two one-byte
	/// bools, and a void** that native code can fill with a pointer. Pass the address of a void*
	/// local in p10.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int izh(byte* p0, int p1, int p2, int p3, PC_PIXEL_FORMAT p4, [MarshalAs(UnmanagedType.U1)] bool p5, byte* p6, int p7, int p8, PC_PIXEL_FORMAT p9, void** p10, [MarshalAs(UnmanagedType.U1)] bool p11);

	/// <summary>
	/// Takes a pointer to a pointer, so native code can both read and reset the caller's pointer
	/// variable in one call.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void izi(void** p0);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// Returns 0 on success or an errno value, and stores null in *p0 when the open fails. Check
	/// the return code rather than *p0 alone.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int fopen_s(_iobuf** p0, sbyte* p1, sbyte* p2);

	/// <summary>
	/// The _RTL_CRITICAL_SECTION must not move after initialization, so it belongs in native
	/// memory, a pinned object, or a FixedAddressValueType static like those above.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// Nine parameters, including a Point pointer, a double, a Scalar pointer and a trailing bool
	/// sent as one byte. The two int parameters before the bool are in a fixed order that the
	/// compiler cannot check.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void izj(_InputOutputArray* p0, cp* p1, Point* p2, int p3, double p4, Scalar* p5, int p6, int p7, [MarshalAs(UnmanagedType.U1)] bool p8);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool izk(pcString* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern pcPodInfo* izl(pcPodInfo* p0);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void izm(pcVideoMgr* p0);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void izn(pcPodInfo* p0);

	/// <summary>
	/// First of several pcString checks that return a one-byte bool. Each takes the string by
	/// address, so the pcString must be alive and initialized for the call.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool pcIsPodAccessible(pcString* p0);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool pcIsValidFileURL(pcString* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool pcIsValidRTSPURL(pcString* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern pcString* izo(pcString* p0, pcString* p1);

	/// <summary>
	/// Takes a pcString and two signed chars by value. Chars above 127 must be cast from their byte
	/// value, so 'é' in a single-byte code page arrives as a negative sbyte.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcString* izp(pcString* p0, sbyte p1, sbyte p2);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcString* izq(pcString* p0, pcString* p1, uint* p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool pcIsIPAddrAlive(pcString* p0);

	/// <summary>
	/// Ten parameters: four pcStrings, a pcCloud pointer, three bools each sent as one byte, and an
	/// int. Three adjacent bools are easy to swap at a call site without any compiler error.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool izr(pcVideoMgr* p0, pcString* p1, pcString* p2, pcString* p3, pcString* p4, pcCloud* p5, [MarshalAs(UnmanagedType.U1)] bool p6, [MarshalAs(UnmanagedType.U1)] bool p7, [MarshalAs(UnmanagedType.U1)] bool p8, int p9);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void izs(pcVideoMgr* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool pcIsValidCameraId(pcString* p0);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern pcCloud* izt(pcCloud* p0, pcString* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void izu(pcCloud* p0);

	/// <summary>
	/// Returns a pcCloud.Result enum by value, as do the pcCloud imports that follow. The enum's
	/// size must match the native return width.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern pcCloud.Result izv(pcCloud* p0, pcString* p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcCloud.Result izw(pcCloud* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pcCloud.Result izx(pcCloud* p0, pcString* p1, pcPodInfo* p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern pcCloud.Result izy(pcString* p0, uint p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pcCloud.Result izz(pcString* p0, uint p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcCloud.Result jaa(pcString* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pcCloud.Result jab(pcString* p0, pcString* p1);

	/// <summary>
	/// Writes an int result through p2 as well as returning a pcCloud.Result. Pass the address of
	/// an int local, and read it only when the returned result says the call succeeded.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcCloud.Result jac(pcString* p0, pcString* p1, int* p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern pcCloud.Result jad(pcString* p0, int* p1);

	/// <summary>
	/// p1 is the animation time in milliseconds and p2 the animation flags. Returns 0 on failure,
	/// for example when the window is already in the requested show or hide state.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int AnimateWindow(HWND__* p0, uint p1, uint p2);

	/// <summary>
	/// Can return null while focus is moving between windows, so a caller must handle a null
	/// handle.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern HWND__* GetForegroundWindow();

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void jae(pcTimer* p0);

	/// <summary>
	/// Takes a window handle for the webcam object. The handle must outlive the pcWebCam object
	/// that receives it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcWebCam* jaf(pcWebCam* p0, HWND__* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void jag(pcWebCam* p0);

	/// <summary>
	/// The trailing bool goes across as one byte (U1). The three ints before it are passed by value
	/// in declaration order.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void jah(pcWebCam* p0, sbyte* p1, int p2, int p3, int p4, [MarshalAs(UnmanagedType.U1)] bool p5);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int jai(pcWebCam* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int jaj(pcWebCam* p0);

	/// <summary>
	/// Five pointers through which native code can write values: three uints and one int after a
	/// byte buffer. Each must point to writable storage, such as the address of a local.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void jak(pcWebCam* p0, byte* p1, uint* p2, uint* p3, uint* p4, int* p5);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int jal(pcWebCam* p0, sbyte* p1, int p2, int p3, int p4, [MarshalAs(UnmanagedType.U1)] bool p5, cp* p6, int* p7, cp* p8);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jam(pcWebCam* p0, int p1, int* p2, int* p3, int* p4, int* p5);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jan(pcWebCam* p0, int p1, int p2);

	/// <summary>
	/// The bool* parameter points at a managed bool, which is a single byte, so native code must
	/// write exactly one byte holding 0 or 1 into it.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jao(pcWebCam* p0, int p1, bool* p2, int* p3);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jap(pcWebCam* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jaq(pcWebCam* p0, int p1, int* p2, int* p3, int* p4, int* p5);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jar(pcWebCam* p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void jas(pcWebCam* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void jat(pcWebCam* p0);

	/// <summary>
	/// The struct's dwOSVersionInfoSize must be set first. Returns nonzero when the system matches
	/// the mask from VerSetConditionMask, or 0 with ERROR_OLD_WIN_VERSION (1150) when it does not.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int VerifyVersionInfoW(_OSVERSIONINFOEXW* p0, uint p1, ulong p2);

	/// <summary>
	/// Suspends the thread for p0 milliseconds, at the timer's resolution. Sleep(0) only gives up
	/// the rest of the time slice to ready threads of equal priority.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	/// <summary>
	/// DllImport-free extern that returns a one-byte bool and writes a uint through p2. Pass the
	/// address of a uint local.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jav(PanaCast2CamMgr* p0, cp* p1, uint* p2);

	/// <summary>
	/// Chain the calls to build a mask one field at a time:
	/// VerSetConditionMask(VerSetConditionMask(0, VER_MAJORVERSION, VER_GREATER_EQUAL),
	/// VER_MINORVERSION, VER_GREATER_EQUAL). Each call returns the combined 64-bit mask.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern ulong VerSetConditionMask(ulong p0, uint p1, byte p2);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcTimer* jaw(pcTimer* p0);

	/// <summary>
	/// Returns a double from a timer object, so fractional values are kept. Subtracting two
	/// readings keeps full double precision.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double jax(pcTimer* p0);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void jay(captureDevice* p0);

	/// <summary>
	/// Returns null on success and the same handle on failure, the reverse of most calls here.
	/// After success the handle must not be used again.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void* LocalFree(void* p0);

	/// <summary>
	/// p0 must already hold its own string and have room for strlen(p0) + strlen(p1) + 1 bytes.
	/// Joining "ab" and "cd" needs 5.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern sbyte* strcat(sbyte* p0, sbyte* p1);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern uint GetCurrentProcessId();

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern uint jaz(pcString* p0);

	/// <summary>
	/// Returns the block's real size, which can be larger than the size requested from LocalAlloc
	/// because of allocator rounding.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong LocalSize(void* p0);

	/// <summary>
	/// A null token p0 checks the calling thread's impersonation token. The membership answer is
	/// written to *p2; the return value only says whether the check itself succeeded.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int CheckTokenMembership(void* p0, void* p1, int* p2);

	/// <summary>
	/// At most 64 handles (MAXIMUM_WAIT_OBJECTS). When waiting for any, the return is WAIT_OBJECT_0
	/// plus the lowest signaled index: with handles 1 and 3 both signaled it returns 1.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern uint WaitForMultipleObjects(uint p0, void** p1, int p2, uint p3);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void GetSystemInfo(_SYSTEM_INFO* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int DeviceIoControl(void* p0, uint p1, void* p2, uint p3, void* p4, uint p5, uint* p6, _OVERLAPPED* p7);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void* FreeSid(void* p0);

	/// <summary>
	/// The struct's dwLength must be set to its size before the call, or the call fails. On success
	/// the struct holds memory figures in bytes.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int GlobalMemoryStatusEx(_MEMORYSTATUSEX* p0);

	/// <summary>
	/// p0 holds allocation flags, where LMEM_ZEROINIT (0x40) zero-fills the block. Release the
	/// block with LocalFree and never with free.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void* LocalAlloc(uint p0, ulong p1);

	/// <summary>
	/// First jba overload, taking a char pointer as its third argument. The other form takes a
	/// pcString there, and a null literal needs a cast to pick one.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pcString* jba(pcString* p0, pcString* p1, sbyte* p2);

	/// <summary>
	/// The cancelled operation still completes, with ERROR_OPERATION_ABORTED (995). Its OVERLAPPED
	/// and buffer must stay valid until that completion arrives.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int CancelIoEx(void* p0, _OVERLAPPED* p1);

	/// <summary>
	/// p1 says how many of the eight subauthority values count, and the rest are ignored. The
	/// built-in Administrators group uses authority 5 with two subauthorities, 32 and 544. Release
	/// the SID with FreeSid.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int AllocateAndInitializeSid(_SID_IDENTIFIER_AUTHORITY* p0, byte p1, uint p2, uint p3, uint p4, uint p5, uint p6, uint p7, uint p8, uint p9, void** p10);

	/// <summary>
	/// Returns an HRESULT, where a negative value means failure. On success *p1 holds a COM
	/// interface that is released through its own Release method, not with free.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CreateDXGIFactory(_GUID* p0, void** p1);

	/// <summary>
	/// Blocks until the target window's thread handles the message, so a hung target blocks the
	/// caller too. SendMessageTimeoutA below bounds the wait.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern long SendMessageA(HWND__* p0, uint p1, ulong p2, long p3);

	/// <summary>
	/// Compares ignoring case, using the locale's rules. Returns 0 for "Abc" against "aBC".
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int lstrcmpiA(sbyte* p0, sbyte* p1);

	/// <summary>
	/// When the output is longer than p1, it returns -1 and writes no terminating zero. Formatting
	/// "hello world" with p1 = 5 leaves five characters unterminated.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int _vsnprintf(sbyte* p0, ulong p1, sbyte* p2, sbyte* p3);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern pcHTTPClientRequest* jbb(pcHTTPClientRequest* p0, pcHTTPClient* p1, pcString* p2, pcHTTPClientRequest.Type p3, [MarshalAs(UnmanagedType.U1)] bool p4, int p5);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void jbc(pcHTTPClientRequest* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern uint jbd(pcHTTPClientRequest* p0, pcString* p1, pcString* p2);

	/// <summary>
	/// Starts termination and returns without waiting for it to finish. Wait on the process handle
	/// to learn when it has ended; p1 becomes its exit code.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int TerminateProcess(void* p0, uint p1);

	/// <summary>
	/// The command line p1 must be writable, because the function can modify it. The process and
	/// thread handles it stores in *p9 must each be closed by the caller.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int CreateProcessA(sbyte* p0, sbyte* p1, _SECURITY_ATTRIBUTES* p2, _SECURITY_ATTRIBUTES* p3, int p4, uint p5, void* p6, sbyte* p7, _STARTUPINFOA* p8, _PROCESS_INFORMATION* p9);

	/// <summary>
	/// p1 nonzero makes a manual-reset event and p2 sets the initial state. If a named event
	/// already exists, its handle is returned with last error ERROR_ALREADY_EXISTS (183).
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void* CreateEventA(_SECURITY_ATTRIBUTES* p0, int p1, int p2, sbyte* p3);

	/// <summary>
	/// Counts 16-bit UTF-16 code units, not characters, so a character outside the Basic
	/// Multilingual Plane counts as 2.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong wcslen(char* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern videobus_wrapper* jbe(videobus_wrapper* p0, sbyte* p1, int p2);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void jbf(videobus_wrapper* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jbh(videobus_wrapper* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jbi(videobus_wrapper* p0);

	/// <summary>
	/// Takes a byte buffer with a 32-bit length and two ints, and returns a one-byte bool. The
	/// length is not checked against the buffer's real size.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jbj(videobus_wrapper* p0, byte* p1, uint p2, int p3, int p4);

	/// <summary>
	/// Returns null on failure, unlike CreateFileA above, which returns -1. Test each handle
	/// against the right failure value.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* OpenProcess(uint p0, int p1, uint p2);

	/// <summary>
	/// Call first with zero sizes. It fails with ERROR_INSUFFICIENT_BUFFER (122) and writes the
	/// needed sizes into p3 and p5, which the second call then uses.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int LookupAccountSidA(sbyte* p0, void* p1, sbyte* p2, uint* p3, sbyte* p4, uint* p5, _SID_NAME_USE* p6);

	/// <summary>
	/// With FORMAT_MESSAGE_ALLOCATE_BUFFER (0x100), p4 must carry the address of an sbyte* variable
	/// cast to sbyte*, and the text returned there is freed with LocalFree. Returns the stored
	/// character count, 0 on failure; system messages end with CRLF.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern uint FormatMessageA(uint p0, void* p1, uint p2, uint p3, sbyte* p4, uint p5, sbyte** p6);

	/// <summary>
	/// Call once with p2 null and p3 0 to get the needed size in *p4. That call fails with
	/// ERROR_INSUFFICIENT_BUFFER, and the second call uses a buffer of that size.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int GetTokenInformation(void* p0, _TOKEN_INFORMATION_CLASS p1, void* p2, uint p3, uint* p4);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern sbyte* strcpy(sbyte* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern sbyte* kuo(sbyte* p0, sbyte* p1);

	/// <summary>
	/// An auto-reset event releases one waiting thread and resets itself. A manual-reset event
	/// stays signaled until it is reset.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int SetEvent(void* p0);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcString* pcGetInstallDir(pcString* p0, pcString* p1);

	/// <summary>
	/// Returns a pseudo-handle whose value is -1. It needs no closing and means the current process
	/// only in the process that uses it.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* GetCurrentProcess();

	/// <summary>
	/// DllImport-free extern taking a pointer to a context pointer, so it can store a new context
	/// in the caller's variable. Pass &amp;ctx for a local ctx.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jbk(tag_IMAGE_CONVERSION_CONTEXT** p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jbl(tag_IMAGE_CONVERSION_CONTEXT* p0);

	/// <summary>
	/// Takes two frame-info pointers and two one-byte bools, and returns an int. The two bools sit
	/// side by side, so swapping them at a call site compiles without any error.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int jbm(tag_IMAGE_CONVERSION_CONTEXT* p0, tag_VIDEO_FRAME_INFO* p1, tag_VIDEO_FRAME_INFO* p2, [MarshalAs(UnmanagedType.U1)] bool p3, [MarshalAs(UnmanagedType.U1)] bool p4);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int IsDriverEnabled(sbyte* p0, sbyte* p1, sbyte* p2);

	/// <summary>
	/// Null arguments match any class or title. Returns null when no top-level window matches.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern HWND__* FindWindowA(sbyte* p0, sbyte* p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pcHTTPClient* jbn(pcHTTPClient* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void jbo(pcHTTPClient* p0);

	/// <summary>
	/// Takes a pcString and an int, and returns a one-byte bool. The pcString is passed by address,
	/// not copied.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jbp(pcHTTPClient* p0, pcString* p1, int p2);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jbq(pcHTTPClient* p0);

	/// <summary>
	/// p1 is the access mask, such as TOKEN_QUERY (8). The token handle stored in *p2 must be
	/// closed when no longer needed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int OpenProcessToken(void* p0, uint p1, void** p2);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jbr(pcString* p0, sbyte* p1);

	/// <summary>
	/// Two-argument iws overload, with no root key. C# binds it for calls with exactly two
	/// arguments.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcRegistryKey* iws(pcRegistryKey* p0, pcString* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void jbs(pcAutoUpdate* p0, sbyte* p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint jbt(pcAutoUpdate* p0);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern uint jbu(pcAutoUpdate* p0);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern uint jbv(pcAutoUpdate* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jbw(pcAutoUpdate* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jbx(pcFirmwareUpdate* p0);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern pcVideoStream* jby(pcVideoStream* p0, pcVideoMgr* p1, pcPodInfo* p2);

	/// <summary>
	/// Returns the path length without the terminator, and the path ends with a backslash. A return
	/// larger than p0 means the buffer was too small and gives the size needed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetTempPathA(uint p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jbz(pcVideoMgr* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Every caller that registers the same string in a session gets the same value, in the range
	/// 0xC000 to 0xFFFF. A return of 0 means failure.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern uint RegisterWindowMessageA(sbyte* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pcAutoUpdate* jca(pcAutoUpdate* p0);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void jcb(pcAutoUpdate* p0);

	/// <summary>
	/// Takes three char pointers and an int. Each char pointer is passed unchanged, so its text
	/// must end with a zero byte if native code reads it as a string.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jcc(pcAutoUpdate* p0, sbyte* p1, sbyte* p2, sbyte* p3, int p4);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jce(pcAutoUpdate* p0);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void jcf(pcAutoUpdate* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jcg(pcAutoUpdate* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jch(pcAutoUpdate* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* lstrcatA(sbyte* p0, sbyte* p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcVersion* jci(pcVersion* p0, pcString* p1);

	/// <summary>
	/// Compares two pcVersion objects and returns a one-byte bool. The operand order decides the
	/// meaning of any ordering result, so swapping the arguments can flip the answer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jcj(pcVersion* p0, pcVersion* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jck(pcVersion* p0, pcVersion* p1);

	/// <summary>
	/// Returns 0 on timeout or failure and writes the message result to *p6. p4 holds flags such as
	/// SMTO_ABORTIFHUNG, and p5 the timeout in milliseconds.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern long SendMessageTimeoutA(HWND__* p0, uint p1, ulong p2, long p3, uint p4, uint p5, ulong* p6);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void pcGetCurrentAppVersion(pcString* p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pcFirmwareUpdate* jcl(pcFirmwareUpdate* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void jcm(pcFirmwareUpdate* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jcn(pcFirmwareUpdate* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jcp(pcFirmwareUpdate* p0);

	/// <summary>
	/// Takes a one-byte bool along with the graphics pointer and returns a pcGraphics pointer.
	/// Check the result for null before use.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern pcGraphics* jcq(pcGraphics* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jcr(pcGraphics* p0);

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void jcs();

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void pcStartLog(pcString* p0);

	/// <summary>
	/// p2 is the size of p1 in wide characters, terminator included. *p0 also counts the
	/// terminator, so converting "abc" stores 4.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int mbstowcs_s(ulong* p0, char* p1, ulong p2, sbyte* p3, ulong p4);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern pcString* jba(pcString* p0, pcString* p1, pcString* p2);

	/// <summary>
	/// The token stored in *p0 must later be passed to GdiplusShutdown. The input struct's
	/// GdiplusVersion field must be 1.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Status GdiplusStartup(ulong* p0, GdiplusStartupInput* p1, GdiplusStartupOutput* p2);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern Status GdipCloneImage(GpImage* p0, GpImage** p1);

	/// <summary>
	/// p2 holds the lock mode, ImageLockModeRead (1) or ImageLockModeWrite (2), and p3 the pixel
	/// format. Every successful lock needs GdipBitmapUnlockBits with the same BitmapData. A
	/// negative Stride means the rows are stored bottom-up.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern Status GdipBitmapLockBits(GpBitmap* p0, Rect* p1, uint p2, int p3, BitmapData* p4);

	/// <summary>
	/// The file stays locked until the bitmap is disposed, so it cannot be overwritten or deleted
	/// while the bitmap exists.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Status GdipCreateBitmapFromFile(char* p0, GpBitmap** p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern Status GdipDisposeImage(GpImage* p0);

	/// <summary>
	/// Memory from GdipAlloc is released only with GdipFree below, not with free or LocalFree.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* GdipAlloc(ulong p0);

	/// <summary>
	/// Pixels written under a write lock are copied back into the bitmap when it is unlocked. Until
	/// then, the bitmap may not show the changes.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern Status GdipBitmapUnlockBits(GpBitmap* p0, BitmapData* p1);

	/// <summary>
	/// Scales the image to fill the rectangle at (p2, p3) with width p4 and height p5, so a 100×50
	/// image drawn at 200×100 is stretched to twice its size.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern Status GdipDrawImageRectI(GpGraphics* p0, GpImage* p1, int p2, int p3, int p4, int p5);

	/// <summary>
	/// Gets a graphics object that draws into the image. It must be released with
	/// GdipDeleteGraphics before the image is disposed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Status GdipGetImageGraphicsContext(GpImage* p0, GpGraphics** p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern Status GdipDeleteGraphics(GpGraphics* p0);

	/// <summary>
	/// The stride p2 must be a multiple of 4: a 24-bit image 101 pixels wide needs 303 bytes per
	/// row, rounded up to 304. A non-null p4 is used in place without copying, so it must outlive
	/// the bitmap.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Status GdipCreateBitmapFromScan0(int p0, int p1, int p2, int p3, byte* p4, GpBitmap** p5);

	/// <summary>
	/// Same as GdipCreateBitmapFromFile, except that colour correction from the file's embedded
	/// profile is applied. The file is locked in the same way.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Status GdipCreateBitmapFromFileICM(char* p0, GpBitmap** p1);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void GdipFree(void* p0);

	/// <summary>
	/// Every GDI+ object must be deleted before this call, and the token must be the one from
	/// GdiplusStartup.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void GdiplusShutdown(ulong p0);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong pcGetVersionNumber(pcString* p0);

	/// <summary>
	/// Returns 0 with ERROR_NO_MORE_FILES (18) after the last process, which ends the loop that
	/// begins with Process32First.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int Process32Next(void* p0, tagPROCESSENTRY32* p1);

	/// <summary>
	/// The entry's dwSize must be set to the size of PROCESSENTRY32 before this call, or it fails.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int Process32First(void* p0, tagPROCESSENTRY32* p1);

	/// <summary>
	/// Returns INVALID_HANDLE_VALUE (-1), not null, on failure. Pass TH32CS_SNAPPROCESS (2) to
	/// enumerate processes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* CreateToolhelp32Snapshot(uint p0, uint p1);

	/// <summary>
	/// p2 is the size of p1 in bytes, and *p0 counts the terminator. Passing _TRUNCATE, the maximum
	/// size_t value, as p4 allows a shortened result instead of an error.
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int wcstombs_s(ulong* p0, sbyte* p1, ulong p2, char* p3, ulong p4);

	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern long jcu();

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern void jcv(pcVideoMgr* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// All three bools cross as single bytes: two parameters and the return. The int comes first,
	/// so bool arguments given in the wrong position still compile.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool turnOnOffAizHdr(int p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// Returns nonzero on success. p1 is a priority level such as THREAD_PRIORITY_HIGHEST (2).
	/// </summary>
	[DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetThreadPriority(void* p0, int p1);

	/// <summary>
	/// DllImport-free. Three ushort values follow a uint; a uint larger than 65535 given for one of
	/// the ushort positions needs an explicit cast, so a swapped argument is caught when it does
	/// not fit.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jcw(PanaCast2CamMgr* p0, cp* p1, uint p2, ushort p3, ushort p4, ushort p5, [MarshalAs(UnmanagedType.U1)] bool p6);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jcx(PanaCast2CamMgr* p0, cp* p1, int* p2, int* p3, ushort* p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cp* jcy(PanaCast2CamMgr* p0, cp* p1, ushort p2, ushort p3);

	/// <summary>
	/// Takes a wide-character path and returns 0 on success or -1 with errno set. The 64-bit form
	/// reports sizes above 4 GB correctly.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal unsafe static extern int _wstat64(char* p0, _stat64* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* _getFiberPtrId();

	/// <summary>
	/// Reports a runtime error for code p0 and ends the process. It does not return, so no code
	/// after it runs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal static extern void _amsg_exit(int p0);

	/// <summary>
	/// Sets the process's stack-protection cookie. It has to run before code that checks that
	/// cookie, because changing it afterward makes those checks fail on return.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern void __security_init_cookie();

	/// <summary>
	/// Runs exit-time cleanup, such as registered exit handlers and stream flushing, without ending
	/// the process, so control returns to the caller.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void _cexit();

	[SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// Ends the process abnormally and does not return. Nothing after it runs, and cleanup that
	/// needs a normal exit is skipped.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("FendaTraNative.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern void terminate();
}
