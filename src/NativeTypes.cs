// Native types that the program's own native code uses; opaque here, as HWND__ is.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// AppDeviceManager and every struct declared the same way below hold one private 8-byte field, and
/// StructLayout fixes the managed size at 8 bytes. C# code can therefore hold and pass pointers to
/// these structs but has no member to read. NativeCppClass marks the type as an unmanaged native
/// type.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct AppDeviceManager { private long data; }
/// <summary>
/// The single member has the value 0, which is also what any CAMERA_STATE field holds before it is
/// set.
/// </summary>
internal enum CAMERA_STATE { STATE_UPDATING_SETTINGS_READY }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CXcAutoLock { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CXcBridgeU { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CXcVideoScaler { private long data; }
/// <summary>
/// PC_PIXEL_FORMAT has no named members, so its values come only from integers cast to the type,
/// and its default is 0. The same holds for RESULT_CODE, _SID_NAME_USE, _TOKEN_INFORMATION_CLASS
/// and the three nested enums further down.
/// </summary>
internal enum PC_PIXEL_FORMAT { }
internal enum RESULT_CODE { }
/// <summary>
/// Members are numbered from 0 in declaration order, so VIDEO_FRAME_BGR24 is 0 and VIDEO_FRAME_YYUV
/// is 3. Reordering the members changes every value passed as this type.
/// </summary>
internal enum VIDEO_FRAME_TYPE { VIDEO_FRAME_BGR24, VIDEO_FRAME_RGB565, VIDEO_FRAME_YV12, VIDEO_FRAME_YYUV }
/// <summary>
/// Stubs.VectorSetKeyString_Cleanup and Stubs.VectorSetKeyString_deleting_dtor take a pointer to
/// this struct. Only the address crosses into those calls, so the 8-byte managed size does not
/// bound what the native routine reads at that address.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct VectorSetKeyString { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct VideoCtrl { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct WebRtcVadInst { private long data; }
/// <summary>
/// _DCB and the other underscore-named structs get the same fixed 8-byte layout whatever their
/// native layout is. A managed sizeof or a copy by value therefore covers only those 8 bytes, and
/// the structs are usable only through pointers.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _DCB { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _EXCEPTION_POINTERS { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _GUID { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _LIC_INFO { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _MEMORYSTATUSEX { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _OSVERSIONINFOEXW { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _OVERLAPPED { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _PROCESS_INFORMATION { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _RTL_CRITICAL_SECTION { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _SECURITY_ATTRIBUTES { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _SID_IDENTIFIER_AUTHORITY { private long data; }
internal enum _SID_NAME_USE { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _STARTUPINFOA { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _SYSTEM_INFO { private long data; }
internal enum _TOKEN_INFORMATION_CLASS { }
/// <summary>
/// Members take the values 0 to 7 in order, so PROPERTY_TYPE_BRIGHTNESS is 2 and PROPERTY_TYPE_ZOOM
/// is 7.
/// </summary>
internal enum _XC_PROPERTY_TYPE { PROPERTY_TYPE_EXPOSURE_TIME, PROPERTY_TYPE_FOCUS, PROPERTY_TYPE_BRIGHTNESS, PROPERTY_TYPE_CONTRAST, PROPERTY_TYPE_WHITE_BALANCE, PROPERTY_TYPE_PAN, PROPERTY_TYPE_TILT, PROPERTY_TYPE_ZOOM }
/// <summary>
/// This enum numbers its members like _XC_PROPERTY_TYPE, position by position, and only the name at
/// 0 differs. A cast between the two enums lands on the member of the same name for every value
/// except 0, for example 2 is PROPERTY_TYPE_BRIGHTNESS in both.
/// </summary>
internal enum _XcPropertyType { PROPERTY_TYPE_EYEXPOSURE_TIME, PROPERTY_TYPE_FOCUS, PROPERTY_TYPE_BRIGHTNESS, PROPERTY_TYPE_CONTRAST, PROPERTY_TYPE_WHITE_BALANCE, PROPERTY_TYPE_PAN, PROPERTY_TYPE_TILT, PROPERTY_TYPE_ZOOM }
/// <summary>
/// The values run from VIDEO_FORMAT_BGR24 at 0 to VIDEO_FORMAT_I420 at 3. Cast to or from
/// VIDEO_FRAME_TYPE, only 0 pairs members of matching names (BGR24). The value 1, for example, is
/// VIDEO_FORMAT_RGB24 here but VIDEO_FRAME_RGB565 there.
/// </summary>
internal enum _XcVideoFormat { VIDEO_FORMAT_BGR24, VIDEO_FORMAT_RGB24, VIDEO_FORMAT_YUV420, VIDEO_FORMAT_I420 }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _iobuf { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _s__ThrowInfo { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _stat64 { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bio_st { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct captureDevice { private long data; }
/// <summary>
/// d gets the same 8-byte layout. The struct nested in it is named d.sk from outside and has its
/// own separate 8-byte layout, which adds nothing to d's size.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct d
{
	private long data;
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct sk { private long data; }
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct engine_st { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct evp_cipher_ctx_st { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct evp_cipher_st { private long data; }
/// <summary>
/// Nesting gives the names f.Progress and f.Progress.State. Neither nested type adds to the 8 bytes
/// of the struct that holds it.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct f
{
	private long data;
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct Progress
	{
		private long data;
		internal enum State { }
	}
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcAutoUpdate { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcBaseVideoDevice { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcBox2 { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcCamera { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct pcCloud
{
	private long data;
	internal enum Result { }
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcFirmwareUpdate { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcFrame { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcGraphics { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcHTTPClient { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct pcHTTPClientRequest
{
	private long data;
	internal enum Type { }
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcPodInfo { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcQueue { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcRGBA { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcRegistryKey { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcString { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcTexture { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcTimer { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcVector2 { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcVersion { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal partial struct pcVideoMgr { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcVideoStream { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcVideoView { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pcWebCam { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct rsa_st { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct tagPROCESSENTRY32 { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct tag_IMAGE_CONVERSION_CONTEXT { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct tag_VIDEO_FRAME_INFO { private long data; }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct videobus_wrapper { private long data; }
