internal partial class Module1
{
	/// <summary>
	/// Enters the Win32 critical section. The cast treats the start of the PCCriticalSection object
	/// as an _RTL_CRITICAL_SECTION. Entries by the same thread nest, and each one needs its own
	/// UnlockCriticalSection.
	/// </summary>
	internal unsafe static void LockCriticalSection(PCCriticalSection* section)
	{
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)section);
	}

	/// <summary>
	/// Leaves a section entered by LockCriticalSection. It must be called by the thread that
	/// entered, once for each earlier lock.
	/// </summary>
	internal unsafe static void UnlockCriticalSection(PCCriticalSection* section)
	{
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)section);
	}

	/// <summary>
	/// Releases the section's system resources. No thread may hold it or wait on it at this point,
	/// and it cannot be locked again afterward.
	/// </summary>
	internal unsafe static void DestroyCriticalSection(PCCriticalSection* section)
	{
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)section);
	}

	/// <summary>
	/// Destroys the critical section, then frees the object's memory only when bit 0 of flags is
	/// set. Flags 0 suits an object whose storage belongs to something else, and flags 1 suits a
	/// heap object. The pointer is returned in both cases, so after passing 1 the caller must not
	/// dereference it.
	/// </summary>
	internal unsafe static void* DeleteCriticalSectionObject(PCCriticalSection* section, uint flags)
	{
		DestroyCriticalSection(section);
		if ((flags & 1u) != 0u)
		{
			delete((void*)section);
		}
		PCCriticalSection* result = section;
		return result;
	}

	/// <summary>
	/// Hands the array to heg as an _OutputArray, so the two types must share their leading layout.
	/// </summary>
	internal unsafe static void DestroyInputOutputArray(cv._InputOutputArray* array)
	{
		heg((cv._OutputArray*)array);
	}

	/// <summary>
	/// Runs hks on the array viewed as an OutputArray, then returns the same pointer so the call
	/// can be chained.
	/// </summary>
	internal unsafe static cv.InputOutputArray* ConstructInputOutputArray(cv.InputOutputArray* array)
	{
		hks((cv.OutputArray*)array);
		return array;
	}

	/// <summary>
	/// Passes the command-line arguments to ApplicationMain and returns Run's result as the process
	/// exit code. The attribute puts the main thread in a single-threaded apartment, which
	/// COM-based UI and shell calls made on that thread expect.
	/// </summary>
	[System.STAThread]
	internal static int Main(string[] args)
	{
		ApplicationMain applicationMain = new ApplicationMain(args);
		return applicationMain.Run();
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool BaseVideoDevice_Connect(pcBaseVideoDevice* device, int numAttempts)
	{
		return true;
	}

	internal unsafe static void BaseVideoDevice_Disconnect(pcBaseVideoDevice* device)
	{
	}

	internal unsafe static int BaseVideoDevice_Initialize(pcBaseVideoDevice* device, PC_PIXEL_FORMAT deviceFormat, int* supportedWidth, int* supportedHeight, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool tryOnlyOneResolution, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deepZoomEnabled, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bForce3840, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bReadMJPEGState)
	{
		return 1;
	}

	internal unsafe static void BaseVideoDevice_Uninitialize(pcBaseVideoDevice* device)
	{
	}

	internal unsafe static void BaseVideoDevice_ResetSettings(pcBaseVideoDevice* device)
	{
	}

	internal unsafe static void BaseVideoDevice_ApplySettings(pcBaseVideoDevice* device)
	{
	}

	internal unsafe static void BaseVideoDevice_GetCapabilities(pcBaseVideoDevice* device, VideoDeviceCapabilities* pDeviceCapabilities)
	{
	}

	internal unsafe static int BaseVideoDevice_GetControlRange(pcBaseVideoDevice* device, int controlType, int* currentVal, int* minVal, int* maxVal, int* defaultVal)
	{
		return 1;
	}

	internal unsafe static void BaseVideoDevice_SetControl(pcBaseVideoDevice* device, int propertyType, int value)
	{
	}

	internal unsafe static int BaseVideoDevice_GetProperty(pcBaseVideoDevice* device, int propertyType, int* autoEnabled, int* currentVal)
	{
		return 1;
	}

	internal unsafe static void BaseVideoDevice_SetProperty(pcBaseVideoDevice* device, int propertyType, int enableAuto, int value)
	{
	}

	internal unsafe static int BaseVideoDevice_GetPropertyRange(pcBaseVideoDevice* device, int controlType, int* currentVal, int* minVal, int* maxVal, int* defaultVal)
	{
		return 1;
	}

	internal unsafe static void BaseVideoDevice_SetPropertyValue(pcBaseVideoDevice* device, int propertyType, int value)
	{
	}

	internal unsafe static int BaseVideoDevice_StartCapture(pcBaseVideoDevice* device, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool startDecodeThread)
	{
		return 1;
	}

	internal unsafe static void BaseVideoDevice_StopCapture(pcBaseVideoDevice* device, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool stopDecodeThread)
	{
	}

	internal unsafe static void BaseVideoDevice_SetDisplayMode(pcBaseVideoDevice* device, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool turnOffDisplay, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool useHalfFrameRate)
	{
	}

	internal unsafe static void BaseVideoDevice_Pause(pcBaseVideoDevice* device)
	{
	}

	internal unsafe static void BaseVideoDevice_Resume(pcBaseVideoDevice* device)
	{
	}

	internal unsafe static void BaseVideoDevice_GetFrame(pcBaseVideoDevice* device, byte** videoFrameYV12, uint* yv12FrameSize, byte** videoFrameYUV2, uint* yuvFrameSize, uint* frameWidth, uint* frameHeight)
	{
	}

	internal unsafe static int BaseVideoDevice_Open(pcBaseVideoDevice* device, sbyte* deviceName)
	{
		return 1;
	}

	internal unsafe static void BaseVideoDevice_SetFrameRate(pcBaseVideoDevice* device, uint fps)
	{
	}

	internal unsafe static void BaseVideoDevice_SetBitRate(pcBaseVideoDevice* device, uint bitRate)
	{
	}

	internal unsafe static void BaseVideoDevice_SetResolution(pcBaseVideoDevice* device, uint resolution)
	{
	}

	internal unsafe static void BaseVideoDevice_GetSupportedValues(pcBaseVideoDevice* device, pcString* values)
	{
	}

	internal unsafe static int BaseVideoDevice_GetDeviceIndex(pcBaseVideoDevice* device)
	{
		return -1;
	}

	internal unsafe static void NWVideoDevice_Pause(NWVideoDevice* device)
	{
	}

	internal unsafe static void NWVideoDevice_Resume(NWVideoDevice* device)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool NWVideoDevice_IsAvailable(NWVideoDevice* device)
	{
		return true;
	}

	/// <summary>
	/// Same teardown shape as DeleteCriticalSectionObject. izu runs first, memory is freed only
	/// when bit 0 of flags is set, and the original pointer is returned either way.
	/// </summary>
	internal unsafe static void* DeletePcCloud(pcCloud* cloud, uint flags)
	{
		izu(cloud);
		if ((flags & 1u) != 0u)
		{
			delete((void*)cloud);
		}
		pcCloud* result = cloud;
		return result;
	}

	internal unsafe static int NWVideoDevice_Initialize(NWVideoDevice* device, PC_PIXEL_FORMAT deviceFormat, int* supportedWidth, int* supportedHeight, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool tryOnlyOneResolution, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deepZoomEnabled, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bForce3840, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bReadMJPEGState)
	{
		return 1;
	}

	internal unsafe static void NWVideoDevice_Uninitialize(NWVideoDevice* device)
	{
	}

	internal unsafe static void NWVideoDevice_StopCapture(NWVideoDevice* device, pcString* cameraId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool stopDecodeThread)
	{
		// Reinterprets the device pointer as a pcVideoMgr, with no conversion, and hands it to
		// izs.
		izs((pcVideoMgr*)device);
	}

	internal unsafe static int NWVideoDevice_GetControlRange(NWVideoDevice* device, int controlType, int* currentVal, int* minVal, int* maxVal, int* defaultVal)
	{
		return 1;
	}

	internal unsafe static void NWVideoDevice_SetControl(NWVideoDevice* device, int propertyType, int value)
	{
	}

	internal unsafe static int NWVideoDevice_GetPropertyRange(NWVideoDevice* device, int controlType, int* currentVal, int* minVal, int* maxVal, int* defaultVal)
	{
		return 1;
	}

	internal unsafe static void NWVideoDevice_SetPropertyValue(NWVideoDevice* device, int propertyType, int value)
	{
	}

	internal unsafe static void DestroyResolutionDequeContainer(std.ResolutionDequeContainer* container)
	{
		hrl(container);
	}

	/// <summary>
	/// Construction does no work on the allocator. The pointer comes back unchanged for chaining.
	/// </summary>
	internal unsafe static std.ResolutionPointerAllocator* ConstructResolutionAllocator(std.ResolutionPointerAllocator* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Initializes the value part of the deque through hrr by viewing dequeAlloc as a
	/// ResolutionDequeValue, then returns dequeAlloc for chaining.
	/// </summary>
	internal unsafe static std.ResolutionDequeAlloc* ConstructResolutionDequeAlloc(std.ResolutionDequeAlloc* dequeAlloc, std.ResolutionPointerAllocator* allocator)
	{
		hrr((std.ResolutionDequeValue*)dequeAlloc);
		return dequeAlloc;
	}

	/// <summary>
	/// Builds a fresh allocator wrapper in result rather than reading one out of dequeAlloc. The
	/// allocator constructors touch no fields, so any two allocators of this type are
	/// interchangeable.
	/// </summary>
	internal unsafe static std.ResolutionPointerAllocatorWrapper* GetResolutionAllocator(std.ResolutionDequeAlloc* dequeAlloc, std.ResolutionPointerAllocatorWrapper* result)
	{
		ConstructResolutionAllocatorWrapper(result);
		return result;
	}

	/// <summary>
	/// Reinterprets the wrapper as the allocator it wraps and forwards to
	/// DeallocateResolutionPointers.
	/// </summary>
	internal unsafe static void DeallocateResolutions(std.ResolutionPointerAllocatorWrapper* allocator, VideoResolution** _Ptr, ulong _Count)
	{
		DeallocateResolutionPointers((std.ResolutionPointerAllocator*)allocator, _Ptr, _Count);
	}

	/// <summary>
	/// The count plays no part. The block is released by a single delete of its address, so _Ptr
	/// must be the start of the block.
	/// </summary>
	internal unsafe static void DeallocateResolutionPointers(std.ResolutionPointerAllocator* allocator, VideoResolution** _Ptr, ulong count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static std.ResolutionPointerAllocatorWrapper* ConstructResolutionAllocatorWrapper(std.ResolutionPointerAllocatorWrapper* allocator)
	{
		ConstructResolutionAllocator((std.ResolutionPointerAllocator*)allocator);
		return allocator;
	}

	/// <summary>
	/// Works out the iterator category of the range and dispatches to the overload that takes it as
	/// a tag.
	/// </summary>
	internal unsafe static void DestroyResolutionRange(VideoResolution** _First, VideoResolution** _Last, std.ResolutionPointerAllocatorWrapper* _Al)
	{
		std._Scalar_ptr_iterator_tag _Iter = GetResolutionIteratorCategory(_First, _Last);
		DestroyResolutionRange(_First, _Last, _Al, _Iter);
	}

	/// <summary>
	/// The tag carries no data. Only its type matters for picking the overload.
	/// </summary>
	internal unsafe static std._Scalar_ptr_iterator_tag GetResolutionIteratorCategory(VideoResolution** first, VideoResolution** last)
	{
		std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// The elements are raw VideoResolution pointers, so destroying the range leaves the pointed-to
	/// objects untouched. Whoever owns those objects must free them.
	/// </summary>
	internal unsafe static void DestroyResolutionRange(VideoResolution** _First, VideoResolution** _Last, std.ResolutionPointerAllocatorWrapper* _Al, std._Scalar_ptr_iterator_tag category)
	{
	}

	internal unsafe static void USBVideoDevice_GetSupportedValues(USBVideoDevice* device, pcString* values)
	{
	}

	internal unsafe static int USBVideoDevice_GetDeviceIndex(USBVideoDevice* device)
	{
		return 0;
	}

	/// <summary>
	/// Asks IsWindowsVersionOrGreater for major version 6, minor 2 and service pack 0. The result
	/// is true on that version and on any later one.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsWindows8OrGreater()
	{
		bool result = IsWindowsVersionOrGreater(6, 2, 0);
		return result;
	}

	/// <summary>
	/// Runs jag on the webcam, then frees it only when bit 0 of flags is set. The same pointer is
	/// returned either way.
	/// </summary>
	internal unsafe static void* DeletePcWebCam(pcWebCam* webCam, uint flags)
	{
		jag(webCam);
		if ((flags & 1u) != 0u)
		{
			delete((void*)webCam);
		}
		pcWebCam* result = webCam;
		return result;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool USBVideoDevice_Connect(USBVideoDevice* device, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool getSerialNumber)
	{
		return true;
	}

	/// <summary>
	/// Passes STATE_UPDATING_SETTINGS_READY to hpm, with the device viewed as its base class.
	/// USBVideoDevice_Open compares htj's result against this same value.
	/// </summary>
	internal unsafe static void USBVideoDevice_UpdateSettings(USBVideoDevice* device)
	{
		hpm((pcBaseVideoDevice*)device, CAMERA_STATE.STATE_UPDATING_SETTINGS_READY);
	}

	/// <summary>
	/// The device pointer is not used; the rate goes to the AppModel singleton. In an unchecked
	/// context the uint-to-int cast wraps values above int.MaxValue, so 4294967295 arrives as -1.
	/// </summary>
	internal unsafe static void USBVideoDevice_SetFrameRate(USBVideoDevice* device, uint fps)
	{
		AppModel.get().SetFrameRate((int)fps);
	}

	/// <summary>
	/// The bit rate follows the same route through AppModel, and values above int.MaxValue wrap the
	/// same way.
	/// </summary>
	internal unsafe static void USBVideoDevice_SetBitRate(USBVideoDevice* device, uint bitRate)
	{
		AppModel.get().SetBitRate((int)bitRate);
	}

	/// <summary>
	/// The resolution goes to AppModel as an int code. Values up to int.MaxValue arrive unchanged.
	/// </summary>
	internal unsafe static void USBVideoDevice_SetResolution(USBVideoDevice* device, uint resolution)
	{
		AppModel.get().SetResolution((int)resolution);
	}

	/// <summary>
	/// Returns 0 when htj reports STATE_UPDATING_SETTINGS_READY for the device, and 1 for any other
	/// state.
	/// </summary>
	internal unsafe static int USBVideoDevice_Open(USBVideoDevice* device, sbyte* deviceName)
	{
		int result = ((htj((pcBaseVideoDevice*)device) == CAMERA_STATE.STATE_UPDATING_SETTINGS_READY) ? 0 : 1);
		return result;
	}

	/// <summary>
	/// Reads the vector's first field as the data pointer and steps 32 bytes per element, so
	/// position 3 lands 96 bytes past the start. _Pos is not checked against the size, so the
	/// caller must keep it below the element count.
	/// </summary>
	internal unsafe static std.WideString* GetWideStringAt(std.WideStringVector* vector, ulong _Pos)
	{
		return (std.WideString*)(*(long*)vector + (long)(_Pos * 32uL));
	}

	internal unsafe static void DestroyVideoCaptureFormatVector(std.VideoCaptureFormatVector* vector)
	{
		hve(vector);
	}

	/// <summary>
	/// Offset 0 with npos asks gdd for everything from the first character of _Right to its end.
	/// The whole of _Right is therefore assigned to target, and gdd's return value is passed back.
	/// </summary>
	internal unsafe static std.WideString* AssignWideString(std.WideString* target, std.WideString* _Right)
	{
		std.WideString* result = gdd(target, _Right, 0uL, npos);
		return result;
	}

	/// <summary>
	/// Takes the vector's first field as the pointer to its first element. It stores that pointer
	/// in result, with the vector recorded as the owning container.
	/// </summary>
	internal unsafe static std.VideoCaptureFormatIterator* VideoCaptureFormatVector_Begin(std.VideoCaptureFormatVector* vector, std.VideoCaptureFormatIterator* result)
	{
		ConstructVideoCaptureFormatIterator(result, (VideoCaptureFormat*)(*(long*)vector), (std._Container_base0*)vector);
		return result;
	}

	/// <summary>
	/// Initializes the value part of the vector through hvx. The allocator argument carries no
	/// state to copy.
	/// </summary>
	internal unsafe static std.VideoCaptureFormatVectorAlloc* ConstructVideoCaptureFormatVectorAlloc(std.VideoCaptureFormatVectorAlloc* vectorAlloc, std.VideoCaptureFormatAllocator* allocator)
	{
		hvx((std.VideoCaptureFormatVectorValue*)vectorAlloc);
		return vectorAlloc;
	}

	/// <summary>
	/// Same fresh construction as GetResolutionAllocator. The wrapper in result is built anew, not
	/// copied from vectorAlloc.
	/// </summary>
	internal unsafe static std.VideoCaptureFormatAllocatorWrapper* GetVideoCaptureFormatAllocator(std.VideoCaptureFormatVectorAlloc* vectorAlloc, std.VideoCaptureFormatAllocatorWrapper* result)
	{
		ConstructVideoCaptureFormatAllocatorWrapper(result);
		return result;
	}

	/// <summary>
	/// Same begin logic as VideoCaptureFormatVector_Begin, for captureDevice elements.
	/// </summary>
	internal unsafe static std.CaptureDeviceIterator* CaptureDeviceVector_Begin(std.CaptureDeviceVector* vector, std.CaptureDeviceIterator* result)
	{
		ConstructCaptureDeviceIterator(result, (captureDevice*)(*(long*)vector), (std._Container_base0*)vector);
		return result;
	}

	internal unsafe static std.CaptureDeviceVectorAlloc* ConstructCaptureDeviceVectorAlloc(std.CaptureDeviceVectorAlloc* vectorAlloc, std.CaptureDeviceAllocator* allocator)
	{
		hwf((std.CaptureDeviceVectorValue*)vectorAlloc);
		return vectorAlloc;
	}

	internal unsafe static std.CaptureDeviceAllocatorWrapper* GetCaptureDeviceAllocator(std.CaptureDeviceVectorAlloc* vectorAlloc, std.CaptureDeviceAllocatorWrapper* result)
	{
		ConstructCaptureDeviceAllocatorWrapper(result);
		return result;
	}

	/// <summary>
	/// Reinterprets the wrapper as the allocator it holds. That allocator's constructor does
	/// nothing, so only the pointer comes back.
	/// </summary>
	internal unsafe static std.VideoCaptureFormatAllocatorWrapper* ConstructVideoCaptureFormatAllocatorWrapper(std.VideoCaptureFormatAllocatorWrapper* allocator)
	{
		ConstructVideoCaptureFormatAllocator((std.VideoCaptureFormatAllocator*)allocator);
		return allocator;
	}

	/// <summary>
	/// Copy form of the constructor. The source allocator has no fields, so nothing is copied.
	/// </summary>
	internal unsafe static std.VideoCaptureFormatAllocatorWrapper* ConstructVideoCaptureFormatAllocatorWrapper(std.VideoCaptureFormatAllocatorWrapper* allocator, std.VideoCaptureFormatAllocator* _Right)
	{
		ConstructVideoCaptureFormatAllocator((std.VideoCaptureFormatAllocator*)allocator, _Right);
		return allocator;
	}

	/// <summary>
	/// Gets raw storage for _Count formats without constructing any of them.
	/// ConstructVideoCaptureFormat must run on each slot before the slot is used.
	/// </summary>
	internal unsafe static VideoCaptureFormat* AllocateVideoCaptureFormats(std.VideoCaptureFormatAllocatorWrapper* allocator, ulong _Count)
	{
		VideoCaptureFormat* result = AllocateVideoCaptureFormatStorage((std.VideoCaptureFormatAllocator*)allocator, _Count);
		return result;
	}

	/// <summary>
	/// Only memory is released here, so every element in the block must already have been
	/// destroyed.
	/// </summary>
	internal unsafe static void DeallocateVideoCaptureFormats(std.VideoCaptureFormatAllocatorWrapper* allocator, VideoCaptureFormat* _Ptr, ulong _Count)
	{
		FreeVideoCaptureFormats((std.VideoCaptureFormatAllocator*)allocator, _Ptr, _Count);
	}

	/// <summary>
	/// CopyVideoCaptureFormatAllocator takes the source first. _Al is therefore copied into result,
	/// and result is returned.
	/// </summary>
	internal unsafe static std.VideoCaptureFormatAllocator* SelectVideoCaptureFormatAllocator(std.VideoCaptureFormatAllocator* result, std.VideoCaptureFormatAllocator* _Al)
	{
		CopyVideoCaptureFormatAllocator(_Al, result);
		return result;
	}

	internal unsafe static std.CaptureDeviceAllocatorWrapper* ConstructCaptureDeviceAllocatorWrapper(std.CaptureDeviceAllocatorWrapper* allocator)
	{
		ConstructCaptureDeviceAllocator((std.CaptureDeviceAllocator*)allocator);
		return allocator;
	}

	internal unsafe static std.CaptureDeviceAllocatorWrapper* ConstructCaptureDeviceAllocatorWrapper(std.CaptureDeviceAllocatorWrapper* allocator, std.CaptureDeviceAllocator* _Right)
	{
		ConstructCaptureDeviceAllocator((std.CaptureDeviceAllocator*)allocator, _Right);
		return allocator;
	}

	/// <summary>
	/// Gets unconstructed storage for _Count capture devices at 176 bytes each. Pair it with
	/// DeallocateCaptureDevices once the elements have been destroyed.
	/// </summary>
	internal unsafe static captureDevice* AllocateCaptureDevices(std.CaptureDeviceAllocatorWrapper* allocator, ulong _Count)
	{
		captureDevice* result = AllocateCaptureDeviceStorage((std.CaptureDeviceAllocator*)allocator, _Count);
		return result;
	}

	internal unsafe static void DeallocateCaptureDevices(std.CaptureDeviceAllocatorWrapper* allocator, captureDevice* _Ptr, ulong _Count)
	{
		FreeCaptureDevices((std.CaptureDeviceAllocator*)allocator, _Ptr, _Count);
	}

	/// <summary>
	/// As with the format allocator, _Al is the source of the copy and result is the destination.
	/// </summary>
	internal unsafe static std.CaptureDeviceAllocator* SelectCaptureDeviceAllocator(std.CaptureDeviceAllocator* result, std.CaptureDeviceAllocator* _Al)
	{
		CopyCaptureDeviceAllocator(_Al, result);
		return result;
	}

	/// <summary>
	/// The element pointer fills the iterator's first 8 bytes, then fxz records _Pvector as the
	/// owning container. GetVideoCaptureFormatPointer reads that same first field back.
	/// </summary>
	internal unsafe static std.VideoCaptureFormatIterator* ConstructVideoCaptureFormatIterator(std.VideoCaptureFormatIterator* iterator, VideoCaptureFormat* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)iterator = (long)_Parg;
		fxz((std._Iterator_base0*)iterator, (void*)_Pvector);
		return iterator;
	}

	/// <summary>
	/// Same layout for captureDevice iterators. GetCaptureDevicePointer reads the first field back.
	/// </summary>
	internal unsafe static std.CaptureDeviceIterator* ConstructCaptureDeviceIterator(std.CaptureDeviceIterator* iterator, captureDevice* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)iterator = (long)_Parg;
		fxz((std._Iterator_base0*)iterator, (void*)_Pvector);
		return iterator;
	}

	internal unsafe static std.VideoCaptureFormatAllocator* CopyVideoCaptureFormatAllocator(std.VideoCaptureFormatAllocator* source, std.VideoCaptureFormatAllocator* result)
	{
		ConstructVideoCaptureFormatAllocator(result, source);
		return result;
	}

	/// <summary>
	/// Construction leaves the allocator untouched, so generic container code has an object to call
	/// through at no cost.
	/// </summary>
	internal unsafe static std.VideoCaptureFormatAllocator* ConstructVideoCaptureFormatAllocator(std.VideoCaptureFormatAllocator* allocator)
	{
		return allocator;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.VideoCaptureFormatAllocator* ConstructVideoCaptureFormatAllocator(std.VideoCaptureFormatAllocator* allocator, std.VideoCaptureFormatAllocator* source)
	{
		return allocator;
	}

	/// <summary>
	/// The count is ignored because delete releases the whole block. _Ptr must be the address that
	/// AllocateVideoCaptureFormatStorage returned.
	/// </summary>
	internal unsafe static void FreeVideoCaptureFormats(std.VideoCaptureFormatAllocator* allocator, VideoCaptureFormat* _Ptr, ulong count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// The null typeHint only selects the element type. AllocateVideoCaptureFormatArray never reads
	/// it.
	/// </summary>
	internal unsafe static VideoCaptureFormat* AllocateVideoCaptureFormatStorage(std.VideoCaptureFormatAllocator* allocator, ulong _Count)
	{
		VideoCaptureFormat* result = AllocateVideoCaptureFormatArray(_Count, null);
		return result;
	}

	/// <summary>
	/// The max-size query passes from the wrapper to the traits to the allocator, ending at the
	/// constant in VideoCaptureFormatAllocatorMaxSize.
	/// </summary>
	internal unsafe static ulong VideoCaptureFormatWrapperMaxSize(std.VideoCaptureFormatAllocatorWrapper* allocator)
	{
		ulong result = VideoCaptureFormatTraitsMaxSize((std.VideoCaptureFormatAllocator*)allocator);
		return result;
	}

	internal unsafe static std.CaptureDeviceAllocator* CopyCaptureDeviceAllocator(std.CaptureDeviceAllocator* source, std.CaptureDeviceAllocator* result)
	{
		ConstructCaptureDeviceAllocator(result, source);
		return result;
	}

	internal unsafe static std.CaptureDeviceAllocator* ConstructCaptureDeviceAllocator(std.CaptureDeviceAllocator* allocator)
	{
		return allocator;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.CaptureDeviceAllocator* ConstructCaptureDeviceAllocator(std.CaptureDeviceAllocator* allocator, std.CaptureDeviceAllocator* source)
	{
		return allocator;
	}

	internal unsafe static void FreeCaptureDevices(std.CaptureDeviceAllocator* allocator, captureDevice* _Ptr, ulong count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static captureDevice* AllocateCaptureDeviceStorage(std.CaptureDeviceAllocator* allocator, ulong _Count)
	{
		captureDevice* result = AllocateCaptureDeviceArray(_Count, null);
		return result;
	}

	/// <summary>
	/// Same chain for capture devices, ending at CaptureDeviceAllocatorMaxSize.
	/// </summary>
	internal unsafe static ulong CaptureDeviceWrapperMaxSize(std.CaptureDeviceAllocatorWrapper* allocator)
	{
		ulong result = CaptureDeviceTraitsMaxSize((std.CaptureDeviceAllocator*)allocator);
		return result;
	}

	internal unsafe static ulong VideoCaptureFormatTraitsMaxSize(std.VideoCaptureFormatAllocator* _Al)
	{
		ulong result = VideoCaptureFormatAllocatorMaxSize(_Al);
		return result;
	}

	internal unsafe static ulong CaptureDeviceTraitsMaxSize(std.CaptureDeviceAllocator* _Al)
	{
		ulong result = CaptureDeviceAllocatorMaxSize(_Al);
		return result;
	}

	/// <summary>
	/// This is the largest count AllocateVideoCaptureFormatArray accepts. Multiplied by the 20-byte
	/// element size it gives 18446744073709551600, just under 2^64, so the byte count cannot wrap.
	/// </summary>
	internal unsafe static ulong VideoCaptureFormatAllocatorMaxSize(std.VideoCaptureFormatAllocator* allocator)
	{
		ulong result = 922337203685477580uL;
		return result;
	}

	/// <summary>
	/// This is the largest count AllocateCaptureDeviceArray accepts. Multiplied by 176 bytes it
	/// also gives 18446744073709551600, so the size multiplication stays within ulong.
	/// </summary>
	internal unsafe static ulong CaptureDeviceAllocatorMaxSize(std.CaptureDeviceAllocator* allocator)
	{
		ulong result = 104811045873349725uL;
		return result;
	}

	/// <summary>
	/// Only a zero result from hgg counts as equal. Any other value, negative or positive, gives
	/// false.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool WideStringEquals(std.WideString* _Left, std.WideString* _Right)
	{
		return hgg(_Left, _Right) == 0;
	}

	/// <summary>
	/// Gets the non-scalar tag, then has hxb destroy the range with the given allocator.
	/// </summary>
	internal unsafe static void DestroyVideoCaptureFormats(VideoCaptureFormat* _First, VideoCaptureFormat* _Last, std.VideoCaptureFormatAllocatorWrapper* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _B = GetVideoCaptureFormatIteratorCategory(_First, _Last);
		hxb(_First, _Last, _Al, _B);
	}

	/// <summary>
	/// Same dispatch for captureDevice ranges, through hxc.
	/// </summary>
	internal unsafe static void DestroyCaptureDevices(captureDevice* _First, captureDevice* _Last, std.CaptureDeviceAllocatorWrapper* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _B = GetCaptureDeviceIteratorCategory(_First, _Last);
		hxc(_First, _Last, _Al, _B);
	}

	internal unsafe static VideoCaptureFormat* AllocateVideoCaptureFormatArray(ulong _Count, VideoCaptureFormat* typeHint)
	{
		void* _Ptr = null;
		if (_Count != 0)
		{
			if (922337203685477580uL >= _Count)
			{
				_Ptr = @new(_Count * 20uL);
			}
			if (_Ptr == null)
			{
				iwa();
			}
		}
		VideoCaptureFormat* result = (VideoCaptureFormat*)_Ptr;
		return result;
	}

	internal unsafe static captureDevice* AllocateCaptureDeviceArray(ulong _Count, captureDevice* typeHint)
	{
		void* _Ptr = null;
		if (_Count != 0)
		{
			if (104811045873349725uL >= _Count)
			{
				_Ptr = @new(_Count * 176uL);
			}
			if (_Ptr == null)
			{
				iwa();
			}
		}
		captureDevice* result = (captureDevice*)_Ptr;
		return result;
	}

	/// <summary>
	/// Returns an empty tag; callers use only its type.
	/// </summary>
	internal unsafe static std._Nonscalar_ptr_iterator_tag GetVideoCaptureFormatIteratorCategory(VideoCaptureFormat* first, VideoCaptureFormat* last)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag GetCaptureDeviceIteratorCategory(captureDevice* first, captureDevice* last)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Returns the pointer unchanged.
	/// </summary>
	internal unsafe static VideoCaptureFormat* UnwrapVideoCaptureFormat(VideoCaptureFormat* _Src)
	{
		VideoCaptureFormat* result = _Src;
		return result;
	}

	/// <summary>
	/// Picks the move category from the source and destination. hya then moves the range from
	/// _First up to _Last into _Dest through _Al, and its result is returned.
	/// </summary>
	internal unsafe static VideoCaptureFormat* MoveVideoCaptureFormats(VideoCaptureFormat* _First, VideoCaptureFormat* _Last, VideoCaptureFormat* _Dest, std.VideoCaptureFormatAllocatorWrapper* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Iter = GetVideoCaptureFormatMoveCategory(_First, _Dest);
		VideoCaptureFormat* result = hya(_First, _Last, _Dest, _Al, _Iter);
		return result;
	}

	/// <summary>
	/// Writes _Src into the slot as a 64-bit value and returns the slot.
	/// </summary>
	internal unsafe static VideoCaptureFormat** StoreVideoCaptureFormatPointer(VideoCaptureFormat** _Dest, VideoCaptureFormat* _Src)
	{
		*(long*)_Dest = (long)_Src;
		VideoCaptureFormat** result = _Dest;
		return result;
	}

	internal unsafe static captureDevice* UnwrapCaptureDevice(captureDevice* _Src)
	{
		captureDevice* result = _Src;
		return result;
	}

	/// <summary>
	/// Same move path for capture devices, through hyb.
	/// </summary>
	internal unsafe static captureDevice* MoveCaptureDevices(captureDevice* _First, captureDevice* _Last, captureDevice* _Dest, std.CaptureDeviceAllocatorWrapper* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Iter = GetCaptureDeviceMoveCategory(_First, _Dest);
		captureDevice* result = hyb(_First, _Last, _Dest, _Al, _Iter);
		return result;
	}

	internal unsafe static captureDevice** StoreCaptureDevicePointer(captureDevice** _Dest, captureDevice* _Src)
	{
		*(long*)_Dest = (long)_Src;
		captureDevice** result = _Dest;
		return result;
	}

	/// <summary>
	/// Unwraps the wrapper to its allocator and destroys one element in place. The element's memory
	/// stays allocated.
	/// </summary>
	internal unsafe static void DestroyVideoCaptureFormat(std.VideoCaptureFormatAllocatorWrapper* allocator, VideoCaptureFormat* _Ptr)
	{
		DestroyVideoCaptureFormatWithAllocator((std.VideoCaptureFormatAllocator*)allocator, _Ptr);
	}

	internal unsafe static void DestroyCaptureDevice(std.CaptureDeviceAllocatorWrapper* allocator, captureDevice* _Ptr)
	{
		DestroyCaptureDeviceWithAllocator((std.CaptureDeviceAllocator*)allocator, _Ptr);
	}

	internal unsafe static VideoCaptureFormat* GetVideoCaptureFormatPointer(std.VideoCaptureFormatIterator* iterator)
	{
		VideoCaptureFormat* result = (VideoCaptureFormat*)(*(long*)iterator);
		return result;
	}

	internal unsafe static captureDevice* GetCaptureDevicePointer(std.CaptureDeviceIterator* iterator)
	{
		captureDevice* result = (captureDevice*)(*(long*)iterator);
		return result;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag GetVideoCaptureFormatMoveCategory(VideoCaptureFormat* source, VideoCaptureFormat* destination)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag GetCaptureDeviceMoveCategory(captureDevice* source, captureDevice* destination)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void DestroyVideoCaptureFormatWithAllocator(std.VideoCaptureFormatAllocator* _Al, VideoCaptureFormat* _Ptr)
	{
		VideoCaptureFormatAllocatorDestroy(_Al, _Ptr);
	}

	internal unsafe static void DestroyCaptureDeviceWithAllocator(std.CaptureDeviceAllocator* _Al, captureDevice* _Ptr)
	{
		CaptureDeviceAllocatorDestroy(_Al, _Ptr);
	}

	/// <summary>
	/// Constructs the element at _Ptr from source through hyn, reached via the allocator. _Ptr must
	/// point at unconstructed storage.
	/// </summary>
	internal unsafe static void ConstructVideoCaptureFormat(std.VideoCaptureFormatAllocatorWrapper* allocator, VideoCaptureFormat* _Ptr, VideoCaptureFormat* source)
	{
		ConstructVideoCaptureFormatWithAllocator((std.VideoCaptureFormatAllocator*)allocator, _Ptr, ForwardVideoCaptureFormat(source));
	}

	internal unsafe static void ConstructCaptureDevice(std.CaptureDeviceAllocatorWrapper* allocator, captureDevice* _Ptr, captureDevice* source)
	{
		ConstructCaptureDeviceWithAllocator((std.CaptureDeviceAllocator*)allocator, _Ptr, ForwardCaptureDevice(source));
	}

	internal unsafe static void VideoCaptureFormatAllocatorDestroy(std.VideoCaptureFormatAllocator* allocator, VideoCaptureFormat* _Ptr)
	{
	}

	/// <summary>
	/// Runs the captureDevice teardown with flags 0. jay cleans up the element, but its slot is not
	/// freed, because the slot belongs to the block that FreeCaptureDevices releases as a whole.
	/// </summary>
	internal unsafe static void CaptureDeviceAllocatorDestroy(std.CaptureDeviceAllocator* allocator, captureDevice* _Ptr)
	{
		DeleteCaptureDevice(_Ptr, 0u);
	}

	/// <summary>
	/// Runs jay, then frees the device only when bit 0 of flags is set.
	/// CaptureDeviceAllocatorDestroy passes 0 for elements that live inside an array.
	/// </summary>
	internal unsafe static void* DeleteCaptureDevice(captureDevice* device, uint flags)
	{
		jay(device);
		if ((flags & 1u) != 0u)
		{
			delete((void*)device);
		}
		captureDevice* result = device;
		return result;
	}

	/// <summary>
	/// Returns the pointer unchanged, so source reaches the construct call as given.
	/// </summary>
	internal unsafe static VideoCaptureFormat* ForwardVideoCaptureFormat(VideoCaptureFormat* _Arg)
	{
		VideoCaptureFormat* result = _Arg;
		return result;
	}

	internal unsafe static void ConstructVideoCaptureFormatWithAllocator(std.VideoCaptureFormatAllocator* _Al, VideoCaptureFormat* _Ptr, VideoCaptureFormat* source)
	{
		hyn(_Al, _Ptr, ForwardVideoCaptureFormat(source));
	}

	internal unsafe static captureDevice* ForwardCaptureDevice(captureDevice* _Arg)
	{
		captureDevice* result = _Arg;
		return result;
	}

	internal unsafe static void ConstructCaptureDeviceWithAllocator(std.CaptureDeviceAllocator* _Al, captureDevice* _Ptr, captureDevice* source)
	{
		hyo(_Al, _Ptr, ForwardCaptureDevice(source));
	}

	/// <summary>
	/// Forwards both C strings to kuo and returns its result.
	/// </summary>
	internal unsafe static sbyte* strstr(sbyte* _Str, sbyte* _SubStr)
	{
		sbyte* result = kuo(_Str, _SubStr);
		return result;
	}

	/// <summary>
	/// Forwards the block, the value and the byte count to kup.
	/// </summary>
	internal unsafe static void* memchr(void* _Pv, int _C, ulong _N)
	{
		void* result = kup(_Pv, _C, _N);
		return result;
	}

	/// <summary>
	/// Calls the ANSI FormatMessageA, so lpBuffer and Arguments use narrow-character strings.
	/// </summary>
	internal unsafe static uint FormatMessage(uint dwFlags, void* lpSource, uint dwMessageId, uint dwLanguageId, sbyte* lpBuffer, uint nSize, sbyte** Arguments)
	{
		uint result = FormatMessageA(dwFlags, lpSource, dwMessageId, dwLanguageId, lpBuffer, nSize, Arguments);
		return result;
	}

	/// <summary>
	/// Calls the ANSI CreateDirectoryA and passes its result through: nonzero on success, 0 on
	/// failure.
	/// </summary>
	internal unsafe static int CreateDirectory(sbyte* lpPathName, _SECURITY_ATTRIBUTES* lpSecurityAttributes)
	{
		return CreateDirectoryA(lpPathName, lpSecurityAttributes);
	}

	/// <summary>
	/// SendMessageA does not return until the target window's procedure has handled the message.
	/// Its result is returned as is.
	/// </summary>
	internal unsafe static long SendMessage(HWND__* hWnd, uint Msg, ulong wParam, long lParam)
	{
		long result = SendMessageA(hWnd, Msg, wParam, lParam);
		return result;
	}

	/// <summary>
	/// _N counts wide characters, but memcpy needs bytes, so the count is doubled: 5 characters
	/// copy 10 bytes. The two ranges must not overlap.
	/// </summary>
	internal unsafe static char* wmemcpy(char* _S1, char* _S2, ulong _N)
	{
		char* result = (char*)(memcpy((void*)_S1, (void*)_S2, _N * 2uL));
		return result;
	}

	/// <summary>
	/// Doubles the count like wmemcpy but goes through memmove, so the ranges may overlap.
	/// </summary>
	internal unsafe static char* wmemmove(char* _S1, char* _S2, ulong _N)
	{
		char* result = (char*)(memmove((void*)_S1, (void*)_S2, _N * 2uL));
		return result;
	}

	/// <summary>
	/// Skips wcslen when the first character is already the terminator, giving 0 for an empty
	/// string. _First must not be null.
	/// </summary>
	internal unsafe static ulong WideCharLength(char* _First)
	{
		return ((*(ushort*)_First != 0) ? wcslen(_First) : 0uL);
	}

	/// <summary>
	/// A zero count returns the destination without calling wmemcpy.
	/// </summary>
	internal unsafe static char* CopyWideChars(char* _First1, char* _First2, ulong _Count)
	{
		char* result = ((_Count == 0) ? _First1 : wmemcpy(_First1, _First2, _Count));
		return result;
	}

	/// <summary>
	/// Same zero-count shortcut, for ranges that may overlap.
	/// </summary>
	internal unsafe static char* MoveWideChars(char* _First1, char* _First2, ulong _Count)
	{
		char* result = ((_Count == 0) ? _First1 : wmemmove(_First1, _First2, _Count));
		return result;
	}

	/// <summary>
	/// Copies one 16-bit character from _Right to _Left.
	/// </summary>
	internal unsafe static void AssignWideChar(char* _Left, char* _Right)
	{
		*(ushort*)_Left = *(ushort*)_Right;
	}

	/// <summary>
	/// Stores the critical-section pointer in the lock's first field and enters the section at
	/// once, so a newly constructed lock is held. DestroyAutoLock, UnlockAutoLock and
	/// RelockAutoLock all read the section back from that field.
	/// </summary>
	internal unsafe static CXcAutoLock* ConstructAutoLock(CXcAutoLock* autoLock, _RTL_CRITICAL_SECTION* criticalSection)
	{
		*(long*)autoLock = (long)criticalSection;
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)(*(long*)autoLock));
		return autoLock;
	}

	/// <summary>
	/// Leaves the section when the lock is torn down. If UnlockAutoLock ran without a matching
	/// RelockAutoLock, this leaves the section a second time, so those two calls must stay paired.
	/// </summary>
	internal unsafe static void DestroyAutoLock(CXcAutoLock* autoLock)
	{
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)(*(long*)autoLock));
	}

	/// <summary>
	/// Releases the section early. The holder must call RelockAutoLock before the lock is
	/// destroyed.
	/// </summary>
	internal unsafe static void UnlockAutoLock(CXcAutoLock* autoLock)
	{
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)(*(long*)autoLock));
	}

	internal unsafe static void RelockAutoLock(CXcAutoLock* autoLock)
	{
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)(*(long*)autoLock));
	}

	/// <summary>
	/// A null argument returns 0 without touching any bridge. Otherwise hzj's result is returned.
	/// </summary>
	internal unsafe static uint BridgeFirstThreadProc(void* pv)
	{
		uint result;
		CXcBridgeU* bridge = (CXcBridgeU*)(pv);
		if (bridge == null)
		{
			result = 0u;
		}
		else
		{
			result = hzj(bridge);
		}
		return result;
	}

	/// <summary>
	/// Same null guard, but calls hzk instead.
	/// </summary>
	internal unsafe static uint BridgeSecondThreadProc(void* pv)
	{
		uint result;
		CXcBridgeU* bridge = (CXcBridgeU*)(pv);
		if (bridge == null)
		{
			result = 0u;
		}
		else
		{
			result = hzk(bridge);
		}
		return result;
	}

	/// <summary>
	/// Writes imageUtilFormat only for the four listed formats and returns true. Any other format
	/// returns false and leaves the output as it was, so callers must check the result before
	/// reading it.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool VideoScaler_TryGetFrameType(CXcVideoScaler* scaler, _XcVideoFormat xcVideoFormat, VIDEO_FRAME_TYPE* imageUtilFormat)
	{
		switch (xcVideoFormat)
		{
		case _XcVideoFormat.VIDEO_FORMAT_BGR24:
			*imageUtilFormat = VIDEO_FRAME_TYPE.VIDEO_FRAME_BGR24;
			break;
		case _XcVideoFormat.VIDEO_FORMAT_RGB24:
			*imageUtilFormat = VIDEO_FRAME_TYPE.VIDEO_FRAME_RGB565;
			break;
		case _XcVideoFormat.VIDEO_FORMAT_YUV420:
			*imageUtilFormat = VIDEO_FRAME_TYPE.VIDEO_FRAME_YV12;
			break;
		case _XcVideoFormat.VIDEO_FORMAT_I420:
			*imageUtilFormat = VIDEO_FRAME_TYPE.VIDEO_FRAME_YYUV;
			break;
		default:
			return false;
		}
		return true;
	}

	/// <summary>
	/// Buffer size in bytes for a frame of the given type; anything not matched below keeps the
	/// two-bytes-per-pixel default. Example: 1920x1080 gives 6220800 as BGR24, 4147200 as RGB565
	/// and 3110400 as YV12. The products use int, so very large dimensions overflow before the cast to uint.
	/// </summary>
	internal unsafe static uint VideoScaler_GetFrameSize(CXcVideoScaler* scaler, int width, int height, VIDEO_FRAME_TYPE imageUtilFormat)
	{
		uint result = (uint)(width * height * 2);
		switch (imageUtilFormat)
		{
		case VIDEO_FRAME_TYPE.VIDEO_FRAME_BGR24:
			result = (uint)(width * height * 3);
			break;
		case VIDEO_FRAME_TYPE.VIDEO_FRAME_RGB565:
			// RGB565 packs a pixel into 2 bytes; 640x480 gives 614400.
			result = (uint)(width * height * 2);
			break;
		// YYUV is matched but keeps the default of two bytes per pixel, so 640x480 gives 614400.
		case VIDEO_FRAME_TYPE.VIDEO_FRAME_YYUV:
			break;
		case VIDEO_FRAME_TYPE.VIDEO_FRAME_YV12:
			// Multiplies before dividing, so half of the whole product is taken. 640x480 gives
			// 460800, and an odd product such as 3x3 truncates 13.5 to 13.
			result = (uint)(width * height * 3 / 2);
			break;
		}
		return result;
	}

	/// <summary>
	/// Maps the eight listed property types one to one. Any other value becomes
	/// PROPERTY_TYPE_CONTRAST, so callers cannot tell a real contrast request from an unmapped one.
	/// </summary>
	internal static _XcPropertyType ConvertPropertyType(_XC_PROPERTY_TYPE t)
	{
		_XcPropertyType result;
		switch (t)
		{
		case _XC_PROPERTY_TYPE.PROPERTY_TYPE_EXPOSURE_TIME:
			result = _XcPropertyType.PROPERTY_TYPE_EYEXPOSURE_TIME;
			break;
		case _XC_PROPERTY_TYPE.PROPERTY_TYPE_FOCUS:
			result = _XcPropertyType.PROPERTY_TYPE_FOCUS;
			break;
		case _XC_PROPERTY_TYPE.PROPERTY_TYPE_BRIGHTNESS:
			result = _XcPropertyType.PROPERTY_TYPE_BRIGHTNESS;
			break;
		case _XC_PROPERTY_TYPE.PROPERTY_TYPE_CONTRAST:
			result = _XcPropertyType.PROPERTY_TYPE_CONTRAST;
			break;
		case _XC_PROPERTY_TYPE.PROPERTY_TYPE_WHITE_BALANCE:
			result = _XcPropertyType.PROPERTY_TYPE_WHITE_BALANCE;
			break;
		case _XC_PROPERTY_TYPE.PROPERTY_TYPE_PAN:
			result = _XcPropertyType.PROPERTY_TYPE_PAN;
			break;
		case _XC_PROPERTY_TYPE.PROPERTY_TYPE_TILT:
			result = _XcPropertyType.PROPERTY_TYPE_TILT;
			break;
		case _XC_PROPERTY_TYPE.PROPERTY_TYPE_ZOOM:
			result = _XcPropertyType.PROPERTY_TYPE_ZOOM;
			break;
		default:
			result = _XcPropertyType.PROPERTY_TYPE_CONTRAST;
			break;
		}
		return result;
	}

	/// <summary>
	/// Releases the proxy through idd, viewing the holder as the proxy itself.
	/// </summary>
	internal unsafe static void ReleaseContainerProxy(std.ContainerProxyHolder* holder)
	{
		idd((std.ContainerProxy*)holder);
	}

	/// <summary>
	/// Inverts ibl's answer: a 0 from ibl gives 1, and any nonzero value gives 0.
	/// </summary>
	internal unsafe static int XCService_CheckInputFormat(XCService* service, VIDEO_FRAME_TYPE inputFormat)
	{
		int result = ((ibl(service, inputFormat) == 0) ? 1 : 0);
		return result;
	}

	/// <summary>
	/// param carries the XCService pointer as a 64-bit integer through the callback interface. A
	/// zero param skips the work and leaves output untouched; otherwise every other argument goes
	/// to ibi unchanged.
	/// </summary>
	internal unsafe static void ScaleFrameCallback(byte* input, int input_w, int input_h, int input_size, VIDEO_FRAME_TYPE _input_format, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool input_swap_uv, byte* output, int output_w, int output_h, VIDEO_FRAME_TYPE _output_format, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool repaintBlack, long param)
	{
		XCService* service = (XCService*)(param);
		if (service != null)
		{
			ibi(service, input, input_w, input_h, input_size, _input_format, input_swap_uv, output, output_w, output_h, _output_format, repaintBlack);
		}
	}

	/// <summary>
	/// pszDest is not read; only the counts matter. The result is 0 when cchDest is at least 1 and
	/// at most cchMax. For example, cchDest 260 with cchMax 260 passes, while cchDest 0 or 261
	/// gives the negative error code.
	/// </summary>
	internal unsafe static int ValidateDestinationSize(sbyte* pszDest, ulong cchDest, ulong cchMax)
	{
		int result = 0;
		if (cchDest == 0 || cchDest > cchMax)
		{
			result = -2147024809;
		}
		return result;
	}

	/// <summary>
	/// Runs ipc, then frees manager only when bit 0 of flags is set. The pointer is returned either
	/// way.
	/// </summary>
	internal unsafe static void* DeleteAppDeviceManager(AppDeviceManager* manager, uint flags)
	{
		ipc(manager);
		if ((flags & 1u) != 0u)
		{
			delete((void*)manager);
		}
		AppDeviceManager* result = manager;
		return result;
	}

	/// <summary>
	/// Same teardown shape, with jbf for the videobus_wrapper.
	/// </summary>
	internal unsafe static void* DeleteVideoBusWrapper(videobus_wrapper* wrapper, uint flags)
	{
		jbf(wrapper);
		if ((flags & 1u) != 0u)
		{
			delete((void*)wrapper);
		}
		videobus_wrapper* result = wrapper;
		return result;
	}

	/// <summary>
	/// Same teardown shape, with hnj.
	/// </summary>
	internal unsafe static void* DeleteImageProcessing(ImageProcessing* processing, uint flags)
	{
		hnj(processing);
		if ((flags & 1u) != 0u)
		{
			delete((void*)processing);
		}
		ImageProcessing* result = processing;
		return result;
	}

	/// <summary>
	/// Same teardown shape, with iwp.
	/// </summary>
	internal unsafe static void* DeletePcString(pcString* text, uint flags)
	{
		iwp(text);
		if ((flags & 1u) != 0u)
		{
			delete((void*)text);
		}
		pcString* result = text;
		return result;
	}

	/// <summary>
	/// Same teardown shape, with jbc.
	/// </summary>
	internal unsafe static void* DeleteHttpClientRequest(pcHTTPClientRequest* request, uint flags)
	{
		jbc(request);
		if ((flags & 1u) != 0u)
		{
			delete((void*)request);
		}
		pcHTTPClientRequest* result = request;
		return result;
	}

	internal unsafe static void DestroyResolutionDeque(std.ResolutionDeque* deque)
	{
		idv(deque, true, 0uL);
	}

	/// <summary>
	/// Builds the begin iterator from idy's view of the deque storage and records the deque as the
	/// owner.
	/// </summary>
	internal unsafe static std.ResolutionDequeIterator* ResolutionDeque_Begin(std.ResolutionDeque* deque, std.ResolutionDequeIterator* result)
	{
		ifg(result, idy((std.ResolutionDequeStorage*)deque), (std._Container_base0*)deque);
		return result;
	}

	/// <summary>
	/// Returns the buffer pointer that kuq extracts from the deque storage.
	/// </summary>
	internal unsafe static char* ResolutionDeque_GetBuffer(std.ResolutionDeque* deque)
	{
		char* result = kuq((std.ResolutionDequeStorage*)deque);
		return result;
	}

	/// <summary>
	/// Builds the path from the application base directory, not the working directory, so it does
	/// not depend on where the program was started. It does not check that the file exists.
	/// </summary>
	internal static string getAppIconPath()
	{
		return System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "images", "FendaTra.ico");
	}

	/// <summary>
	/// Frees an array that marshal_context allocated.
	/// </summary>
	internal unsafe static void DeleteArray(void* p)
	{
		// Marshal.FreeHGlobal takes no action on a zero pointer, so a null argument does nothing.
		System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)p);
	}

	/// <summary>
	/// Opens a file with the program the shell gives it.
	/// </summary>
	internal unsafe static void ShellOpen(HWND__* hWnd, string file)
	{
		// ctx owns the narrow copies of "open" and file. Disposing it in finally keeps those
		// copies alive for the whole ShellExecuteA call and still frees them if the call throws.
		msclr.interop.marshal_context ctx = new msclr.interop.marshal_context();
		try
		{
			ShellExecuteA(hWnd, ctx.marshal_as_native("open"), ctx.marshal_as_native(file), null, null, 1 /* SW_SHOWNORMAL */);
		}
		finally
		{
			ctx.Dispose();
		}
	}
}
