/*
 * Low-level helpers over native memory for containers of strings, PeopleCoord and dg elements,
 * OpenCV matrix fields, video-view teardown and thread entry. Many methods treat a container or
 * iterator as the address stored in its first field and read or write that field directly, so they
 * depend on that layout. Iterators move by fixed byte strides and compare raw addresses. Construct
 * and destroy wrappers cast an allocator wrapper to the plain allocator and pass values through
 * identity forwarders. A GCHandle kept in a VideoCtrlRoot links native state to a managed
 * VideoCtrl; it must be created by InitializeRoot before any target is set or read, and released
 * once by FreeRoot.
 */
using cv;
using std;
using System;
using Gdiplus;
using DNNPeopleDetectorNS;


internal partial class Module1
{
    /// <summary>
    /// Neither pointer is read. The result is a default tag value whose type is the only
    /// information it carries.
    /// </summary>
    internal static unsafe _Nonscalar_ptr_iterator_tag PeopleCoordIteratorCategory(DNNPeopleDetectorNS.PeopleCoord* first, DNNPeopleDetectorNS.PeopleCoord* dest)
    {
        return default(_Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Delegates to DestroyStringCore. The allocator is passed along, but the core never uses it.
    /// </summary>
    internal static unsafe void DestroyString(std.StringAllocator* _Al, std.cp* _Ptr)
    {
        DestroyStringCore(_Al, _Ptr);
    }

    internal static unsafe void DestroyPeopleCoord(std.PeopleCoordAllocator* _Al, DNNPeopleDetectorNS.PeopleCoord* _Ptr)
    {
        DestroyPeopleCoordCore(_Al, _Ptr);
    }

    /// <summary>
    /// Casts the wrapper to the plain allocator pointer and passes _Val through the identity
    /// ForwardPeopleCoord, so gwf receives the same three addresses.
    /// </summary>
    internal static unsafe void ConstructPeopleCoord(std.PeopleCoordAllocatorWrapper* _Al, DNNPeopleDetectorNS.PeopleCoord* _Ptr, DNNPeopleDetectorNS.PeopleCoord* _Val)
    {
        ConstructPeopleCoordCore(((std.PeopleCoordAllocator*)(_Al)), _Ptr, ForwardPeopleCoord(_Val));
    }

    /// <summary>
    /// Calls DeleteString with flags 0, so bit 0 is clear. gat runs on the string, but its memory
    /// is not freed, because the caller owns that storage.
    /// </summary>
    internal static unsafe void DestroyStringCore(std.StringAllocator* _Al, std.cp* _Ptr)
    {
        DeleteString(_Ptr, 0u);
    }

    internal static unsafe void DestroyPeopleCoordCore(std.PeopleCoordAllocator* _Al, DNNPeopleDetectorNS.PeopleCoord* _Ptr)
    {
    }

    /// <summary>
    /// Runs gat on str first, then frees the object only when bit 0 of flags is set. For example,
    /// flags 1 or 3 free it, while flags 0 or 2 do not. The same address is returned in every case,
    /// so after a freeing call it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DeleteString(std.cp* str, uint flags)
    {
        gat(str);
        if ((0 != (flags & 1)))
        {
            delete(((void*)(str)));
        }

        void* result = ((void*)(str));
        return result;
    }

    /// <summary>
    /// Identity forwarder. It returns its argument unchanged so call sites keep one construction
    /// path.
    /// </summary>
    internal static unsafe DNNPeopleDetectorNS.PeopleCoord* ForwardPeopleCoord(DNNPeopleDetectorNS.PeopleCoord* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes _Val through the identity forwarder a second time before gwf, so the element is built
    /// from the caller's original address.
    /// </summary>
    internal static unsafe void ConstructPeopleCoordCore(std.PeopleCoordAllocator* _Al, DNNPeopleDetectorNS.PeopleCoord* _Ptr, DNNPeopleDetectorNS.PeopleCoord* _Val)
    {
        gwf(_Al, _Ptr, ForwardPeopleCoord(_Val));
    }

    /// <summary>
    /// Follows the same rule as DeleteString for a string vector. gsi always runs, delete runs only
    /// when flags bit 0 is set, and the pointer is returned either way.
    /// </summary>
    internal static unsafe void* DeleteStringVector(std.StringVector* vector, uint flags)
    {
        gsi(vector);
        if ((0 != (flags & 1)))
        {
            delete(((void*)(vector)));
        }

        void* result = ((void*)(vector));
        return result;
    }

    /// <summary>
    /// Does nothing unless gxj(vector) is below _Count. In that case, gtn is called when gtm minus
    /// gsj is under _Count. Then gxl receives the capacity that CalculateStringVectorGrowth
    /// computes for gsj plus _Count.
    /// </summary>
    internal static unsafe void ReserveStringVector(std.StringVector* vector, ulong _Count)
    {
        if ((gxj(vector) < _Count))
        {
            if (((gtm(vector) - gsj(vector)) < _Count))
            {
                gtn(vector);
            }

            gxl(vector, CalculateStringVectorGrowth(vector, (gsj(vector) + _Count)));
        }
    }

    internal static unsafe void InsertStringRange(std.StringVector* vector, std.cp* first, std.cp* last)
    {
    }

    /// <summary>
    /// Takes gxm as the old capacity and proposes 1.5 times it, using integer halving. If gtm minus
    /// half the old capacity is below the old capacity, the proposal is 0 instead. Any proposal
    /// smaller than _Count is raised to _Count. Example: old 10 with a large gtm gives 15; _Count
    /// 12 keeps 15, while _Count 20 yields 20. Old capacity 1 proposes 1, because 1/2 is 0.
    /// </summary>
    internal static unsafe ulong CalculateStringVectorGrowth(std.StringVector* vector, ulong _Count)
    {
        ulong _Oldcapacity = gxm(vector);
        ulong _Newcapacity;
        _Newcapacity = ((((gtm(vector) - (_Oldcapacity / 2)) < _Oldcapacity) ? 0 : (_Oldcapacity + (_Oldcapacity / 2))));
        if ((_Newcapacity < _Count))
        {
            _Newcapacity = _Count;
        }

        return _Newcapacity;
    }

    internal static unsafe std.cp* ForwardStringValue(std.cp* _Val)
    {
        std.cp* result = _Val;
        return result;
    }

    /// <summary>
    /// Same shape as ConstructPeopleCoord: the wrapper is cast to the plain allocator and _Val is
    /// forwarded unchanged to ConstructStringCore.
    /// </summary>
    internal static unsafe void ConstructString(std.StringAllocatorWrapper* _Al, std.cp* _Ptr, std.cp* _Val)
    {
        ConstructStringCore(((std.StringAllocator*)(_Al)), _Ptr, ForwardString(_Val));
    }

    internal static unsafe std.cp* ForwardString(std.cp* _Arg)
    {
        std.cp* result = _Arg;
        return result;
    }

    internal static unsafe void ConstructStringCore(std.StringAllocator* _Al, std.cp* _Ptr, std.cp* _Val)
    {
        gyb(_Al, _Ptr, ForwardString(_Val));
    }

    /// <summary>
    /// Gets a category tag from gvh. It then hands the range, the destination, the allocator, a
    /// null pointer from NullStringPointer and the tag to gye. The return value is whatever gye
    /// returns.
    /// </summary>
    internal static unsafe std.cp* UninitializedCopyStrings(std.cp* _First, std.cp* _Last, std.cp* _Dest, std.StringAllocatorWrapper* _Al)
    {
        _Nonscalar_ptr_iterator_tag _Unchecked_iterators = gvh(_First, _Dest);
        return gye(_First, _Last, _Dest, _Al, NullStringPointer(_First), _Unchecked_iterators);
    }

    /// <summary>
    /// Always returns null. The argument only fixes the pointer type.
    /// </summary>
    internal static unsafe std.cp* NullStringPointer(std.cp* first)
    {
        std.cp* result = null;
        return result;
    }

    /// <summary>
    /// _Val passes through gkd here and again inside ConstructStringFromCore before it reaches gyh.
    /// </summary>
    internal static unsafe void ConstructStringFrom(std.StringAllocatorWrapper* _Al, std.cp* _Ptr, std.cp* _Val)
    {
        ConstructStringFromCore(((std.StringAllocator*)(_Al)), _Ptr, gkd(_Val));
    }

    internal static unsafe void ConstructStringFromCore(std.StringAllocator* _Al, std.cp* _Ptr, std.cp* _Val)
    {
        gyh(_Al, _Ptr, gkd(_Val));
    }

    /// <summary>
    /// Thin wrapper over memset that fills _Count bytes from _First with _Ch and returns _First,
    /// since memset returns its destination. A _Count of 0 writes nothing.
    /// </summary>
    internal static unsafe sbyte* pc_memset(sbyte* _First, ulong _Count, sbyte _Ch)
    {
        return ((sbyte*)(memset(((void*)(_First)), _Ch, _Count)));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsBase64Char(byte c)
    {
        bool result = default(bool);
        // The negated conjunction means true for any letter or digit, '+' or '/'. Every other
        // byte, including '=' and whitespace, gives false.
        result = !(((isalnum(c) == 0) 
                        && (c != 43) /* '+' */ ) 
                        && (c != 47) /* '/' */ );
        return result;
    }

    internal static unsafe std.cp* Append(std.cp* _Left, sbyte _Ch)
    {
        // Passes a count of 1 and the character to gav, and returns gav's result.
        return gav(_Left, 1ul, _Ch);
    }

    internal static int pcRound(float value)
    {
        // Rounds half away from zero. For example, 2.5 becomes floor(3.0) = 3, 2.4 becomes
        // floor(2.9) = 2, and -2.5 becomes ceil(-3.0) = -3. Zero takes the second branch, where
        // ceil(-0.5) is -0, which converts to 0.
        return ((int)(((0 < value) ? floorf(((float)(value + 0.5))) : ceilf(((float)(value - 0.5))))));
    }

    internal static unsafe void FreeVideoManager(VideoManager* p)
    {
    }

    /// <summary>
    /// Passes the value from hah(p) to had and returns that float.
    /// </summary>
    internal static unsafe float GetPreviewRate(VideoView* p)
    {
        return had(hah(p));
    }

    /// <summary>
    /// Overwrites the GraphicsPath's first pointer-sized field with nativePath. The value
    /// previously stored there is not released by this method.
    /// </summary>
    internal static unsafe void SetNativePath(Gdiplus.GraphicsPath* path, Gdiplus.GpPath* nativePath)
    {
        *((Gdiplus.GpPath**)(path)) = nativePath;
    }

    /// <summary>
    /// Follows the same flags rule as DeleteString: iyk always runs on the camera, and delete runs
    /// only when bit 0 is set.
    /// </summary>
    internal static unsafe void* DeleteCamera(pcCamera* camera, uint flags)
    {
        iyk(camera);
        if ((0 != (flags & 1)))
        {
            delete(((void*)(camera)));
        }

        void* result = ((void*)(camera));
        return result;
    }

    /// <summary>
    /// Runs in a fixed order: hcb on the view, then iyb twice on the ixy result for the view cast
    /// to pcVideoView, then FreeVideoManager on hah(p).
    /// </summary>
    internal static unsafe void FreeViewParams(VideoView* p)
    {
        hcb(p);
        iyb(ixy(((pcVideoView*)(p))));
        iyb(ixy(((pcVideoView*)(p))));
        FreeVideoManager(hah(p));
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe VideoCtrlRoot* InitializeRoot(VideoCtrlRoot* root)
    {
        // GCHandle.Alloc(null) creates a normal handle with no target yet. Its IntPtr is stored in
        // the root's first pointer-sized field, which the other root methods read back as a 64-bit
        // value. Each initialized root needs exactly one FreeRoot, or the handle stays allocated.
        System.IntPtr handle = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
        *((void**)(root)) = handle.ToPointer();
        return root;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeRoot(VideoCtrlRoot* root)
    {
        // Rebuilds the handle from the stored value and frees it, then zeroes the slot. A later
        // FreeRoot or getter would convert a zero IntPtr, which GCHandle rejects with an
        // exception.
        System.IntPtr pointer = new System.IntPtr(*((long*)(root)));
        System.Runtime.InteropServices.GCHandle handle = ((System.Runtime.InteropServices.GCHandle)(pointer));
        handle.Free();
        *((long*)(root)) = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe VideoCtrlRoot* SetRootTarget(VideoCtrlRoot* root, VideoCtrl t)
    {
        // Changes only the handle's target. The stored handle value stays the same, so the root
        // remains usable, and root is returned for chaining.
        System.IntPtr pointer = new System.IntPtr(*((long*)(root)));
        System.Runtime.InteropServices.GCHandle handle = ((System.Runtime.InteropServices.GCHandle)(pointer));
        handle.Target = t;
        return root;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe VideoCtrl GetRootTarget(VideoCtrlRoot* root)
    {
        // A null target yields null. A target that is not a VideoCtrl makes the cast throw
        // InvalidCastException.
        System.IntPtr pointer = new System.IntPtr(*((long*)(root)));
        System.Runtime.InteropServices.GCHandle handle = ((System.Runtime.InteropServices.GCHandle)(pointer));
        return ((VideoCtrl)(handle.Target));
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe VideoCtrl DereferenceRoot(VideoCtrlRoot* root)
    {
        // Reads the root exactly as GetRootTarget does.
        System.IntPtr pointer = new System.IntPtr(*((long*)(root)));
        System.Runtime.InteropServices.GCHandle handle = ((System.Runtime.InteropServices.GCHandle)(pointer));
        return ((VideoCtrl)(handle.Target));
    }

    internal static float PC_Min_F(float val1, float val2)
    {
        // Returns val2 on ties or when val1 is NaN, because the comparison is then false.
        return ((val1 < val2) ? val1 : val2);
    }

    internal static unsafe void PC_Limits_F(float* value, float limitMin, float limitMax)
    {
        // Clamps in place, and at most one branch runs. For example, with limits 0 and 3, the
        // value 5 becomes 3, -1 becomes 0 and 2 stays 2. If limitMin exceeds limitMax, a value
        // below limitMin still ends at limitMin.
        if ((*value < limitMin))
        {
            *value = limitMin;
        }
        else
        {
            if ((limitMax < *value))
            {
                *value = limitMax;
            }
        }
    }

    internal static unsafe void PC_SWAP_F(float* a, float* b)
    {
        // Swaps through a temporary. Passing the same address twice leaves the value unchanged.
        float temp;
        temp = *a;
        *a = *b;
        *b = temp;
    }

    internal static double PC_Max_D(double val1, double val2)
    {
        // Returns val2 on ties.
        return ((val1 > val2) ? val1 : val2);
    }

    internal static double PC_Min_D(double val1, double val2)
    {
        return ((val1 < val2) ? val1 : val2);
    }

    internal static unsafe ulong FindChars(std.cp* str, sbyte* _Ptr, ulong _Off)
    {
        // Calls hdc on str with _Ptr, the start offset _Off and the count from fxn(_Ptr), and
        // returns its position result.
        ulong result = hdc(str, _Ptr, _Off, fxn(_Ptr));
        return result;
    }

    internal static unsafe std.cp* ConstructSubstring(std.cp* str, std.cp* _Right, ulong _Roff, ulong _Count, std.CharAllocator* _Al)
    {
        // The order is fixed: the allocator is set up through gdj, gdf runs with false and 0, and
        // then gdd takes _Count from _Right starting at _Roff. The same str is returned.
        gdj(((std.StringAlloc*)(str)), _Al);
        gdf(str, false, 0ul);
        gdd(str, _Right, _Roff, _Count);
        return str;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe cv.Matx_AddOp* AssignAddOp(cv.Matx_AddOp* op, cv.Matx_AddOp* other)
    {
        // Returns op untouched without reading other. The six Assign*Op methods below have the
        // same shape.
        return op;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe cv.Matx_SubOp* AssignSubOp(cv.Matx_SubOp* op, cv.Matx_SubOp* other)
    {
        return op;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe cv.Matx_ScaleOp* AssignScaleOp(cv.Matx_ScaleOp* op, cv.Matx_ScaleOp* other)
    {
        return op;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe cv.Matx_MulOp* AssignMulOp(cv.Matx_MulOp* op, cv.Matx_MulOp* other)
    {
        return op;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe cv.Matx_DivOp* AssignDivOp(cv.Matx_DivOp* op, cv.Matx_DivOp* other)
    {
        return op;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe cv.Matx_MatMulOp* AssignMatMulOp(cv.Matx_MatMulOp* op, cv.Matx_MatMulOp* other)
    {
        return op;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe cv.Matx_TOp* AssignTOp(cv.Matx_TOp* op, cv.Matx_TOp* other)
    {
        return op;
    }

    internal static unsafe void DestroyInputArray(cv._InputArray* array)
    {
    }

    internal static unsafe void DestroyOutputArray(cv._OutputArray* array)
    {
        // Treats the output array as its input-array base and hands it to DestroyInputArray.
        DestroyInputArray(((cv._InputArray*)(array)));
    }

    internal static unsafe int GetMatType(cv.Mat* mat)
    {
        // Reads the Mat's first int and keeps its low 12 bits. For example, a stored 0x42FF0010
        // gives 0x010.
        return ((*((int*)(mat))) & 4095);
    }

    /// <summary>
    /// Stores _p itself, not a copy, as the MatSize's first field, so the ints at _p must outlive
    /// size.
    /// </summary>
    internal static unsafe cv.MatSize* InitMatSize(cv.MatSize* size, int* _p)
    {
        *((int**)(size)) = _p;
        return size;
    }

    internal static unsafe int* MatSizeAt(cv.MatSize* size, int i)
    {
        // Plain pointer arithmetic on the stored int pointer. There is no bounds check, and a
        // negative i reads before the first entry.
        return (*((int**)(size)) + i);
    }

    internal static unsafe ulong* MatStepAt(cv.MatStep* step, int i)
    {
        // Same as MatSizeAt, but over 8-byte ulong entries. MatStepAtConst below is identical.
        return (*((ulong**)(step)) + i);
    }

    internal static unsafe ulong* MatStepAtConst(cv.MatStep* step, int i)
    {
        return (*((ulong**)(step)) + i);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe cv.SparseMatIterator* AssignSparseMatIterator(cv.SparseMatIterator* iterator, cv.SparseMatIterator* it)
    {
        // Assigns through the const-iterator view with hev, then returns the left operand.
        hev(((cv.SparseMatConstIterator*)(iterator)), ((cv.SparseMatConstIterator*)(it)));
        return iterator;
    }

    internal static unsafe void ReleaseCvPtr(cv.FormattedPtr* pointer)
    {
        // Reinterprets the cv pointer as the shared-pointer type and releases it through
        // ReleaseSharedPtr, which calls hhm.
        ReleaseSharedPtr(((std.FormattedSharedPtr*)(pointer)));
    }

    internal static unsafe uint ThreadFunc(void* lpParameter)
    {
        // Has the shape of a Win32 thread-start routine, with the parameter carrying the detector.
        // A null parameter skips the work. The exit code is always 0, whatever hfk does.
        DNNPeopleDetectorNS.DNNPeopleDetector* detector = ((DNNPeopleDetectorNS.DNNPeopleDetector*)(lpParameter));
        if ((detector != null))
        {
            hfk(detector);
        }

        uint result = 0u;
        return result;
    }

    internal static unsafe uint ThreadFuncSecondary(void* lpParameter)
    {
        // Same as ThreadFunc, but runs hfy on the detector.
        DNNPeopleDetectorNS.DNNPeopleDetector* detector = ((DNNPeopleDetectorNS.DNNPeopleDetector*)(lpParameter));
        if ((detector != null))
        {
            hfy(detector);
        }

        uint result = 0u;
        return result;
    }

    internal static unsafe void DoOpenssl(DNNPeopleDetectorNS.DNNPeopleDetector* detector)
    {
        // Registers OpenSSL's algorithms and ciphers and loads its crypto error strings. The
        // detector argument is not used. This must run before OpenSSL lookups that depend on these
        // registrations.
        OPENSSL_add_all_algorithms_noconf();
        OpenSSL_add_all_ciphers();
        ERR_load_crypto_strings();
    }

    internal static unsafe void UndoOpenssl(DNNPeopleDetectorNS.DNNPeopleDetector* detector)
    {
        // Frees OpenSSL's ex-data and error strings. Call this only after all OpenSSL use has
        // ended.
        CRYPTO_cleanup_all_ex_data();
        ERR_free_strings();
    }

    internal static unsafe void DetectCallback(DNNPeopleDetectorNS.DNNPeopleDetector* detector)
    {
    }

    internal static unsafe std.cp* Append(std.cp* _Left, std.cp* _Right)
    {
        return gav(_Left, _Right);
    }

    internal static unsafe std.cp* AppendCString(std.cp* str, sbyte* _Ptr)
    {
        // Passes the C string and the count from fxn(_Ptr) to gav.
        std.cp* result = gav(str, _Ptr, fxn(_Ptr));
        return result;
    }

    internal static unsafe std.StringIterator* MakeStringIterator(std.cp* str, std.StringIterator* iterator)
    {
        // Fills the caller's iterator with the position from kua, with str as the owning
        // container, and returns that same iterator.
        InitStringIterator(iterator, kua(((std.StringValue*)(str))), ((std._Container_base0*)(str)));
        std.StringIterator* result = iterator;
        return result;
    }

    internal static unsafe std.PeopleCoordIterator* PeopleCoordVectorBegin(std.PeopleCoordVector* vector, std.PeopleCoordIterator* iterator)
    {
        // The begin position is the PeopleCoord address stored in the vector's first field.
        InitPeopleCoordIterator(iterator, *((DNNPeopleDetectorNS.PeopleCoord**)(vector)), ((std._Container_base0*)(vector)));
        std.PeopleCoordIterator* result = iterator;
        return result;
    }

    internal static unsafe DNNPeopleDetectorNS.PeopleCoord* DerefPeopleCoordIterator(std.PeopleCoordIterator* iterator)
    {
        // Returns the stored element address without checking it against the end.
        DNNPeopleDetectorNS.PeopleCoord* result = PeopleCoordConstIteratorDeref(((std.PeopleCoordConstIterator*)(iterator)));
        return result;
    }

    internal static unsafe std.PeopleCoordIterator* IncrementPeopleCoordIterator(std.PeopleCoordIterator* iterator)
    {
        PeopleCoordConstIteratorIncrement(((std.PeopleCoordConstIterator*)(iterator)));
        std.PeopleCoordIterator* result = iterator;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PeopleCoordConstIteratorNotEqual(std.PeopleCoordConstIterator* iterator, std.PeopleCoordConstIterator* _Right)
    {
        // Negates PeopleCoordConstIteratorEqual, so it is only a raw address comparison.
        bool result = !PeopleCoordConstIteratorEqual(iterator, _Right);
        return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe cv.FormattedPtr* AssignCvPtr(cv.FormattedPtr* pointer, cv.FormattedPtr* o)
    {
        // Reinterprets both cv pointers as shared pointers and assigns through AssignSharedPtr.
        AssignSharedPtr(((std.FormattedSharedPtr*)(pointer)), ((std.FormattedSharedPtr*)(o)));
        return pointer;
    }

    internal static unsafe void ReleaseSharedPtr(std.FormattedSharedPtr* pointer)
    {
        hhm(((std.FormattedPtrBase*)(pointer)));
    }

    internal static unsafe std.de* AssignDe(std.de* target, std.de* _Right)
    {
        // The self-assignment guard matters because otherwise gea would run on the target while it
        // is also the source, before hhr reads from it.
        if ((target != _Right))
        {
            gea(target);
            hhr(target, MoveDe(_Right));
        }

        std.de* result = target;
        return result;
    }

    internal static unsafe std.ub* DeVectorBegin(std.de* vector, std.ub* iterator)
    {
        // Like PeopleCoordVectorBegin, the begin position is the dg address stored in the vector's
        // first field.
        InitDgIterator(iterator, *((std.dg**)(vector)), ((std._Container_base0*)(vector)));
        std.ub* result = iterator;
        return result;
    }

    internal static unsafe std.dg* DerefDgIterator(std.ub* iterator)
    {
        std.dg* result = DgConstIteratorDeref(((std.vb*)(iterator)));
        return result;
    }

    internal static unsafe std.ub* IncrementDgIterator(std.ub* iterator)
    {
        DgConstIteratorIncrement(((std.vb*)(iterator)));
        std.ub* result = iterator;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DgConstIteratorNotEqual(std.vb* iterator, std.vb* _Right)
    {
        bool result = !DgConstIteratorEqual(iterator, _Right);
        return result;
    }

    internal static unsafe void ConstructStringAlloc(std.StringAlloc* target, std.et* other)
    {
    }

    internal static unsafe void ConstructFc(std.fc* target, std.fd* other)
    {
    }

    /// <summary>
    /// Uses the same structure as ReserveStringVector, with hhy, gtt, gtd, gtu and hia, and growth
    /// from CalculatePeopleCoordGrowth.
    /// </summary>
    internal static unsafe void ReservePeopleCoords(std.PeopleCoordVector* vector, ulong _Count)
    {
        if ((hhy(vector) < _Count))
        {
            if (((gtt(vector) - gtd(vector)) < _Count))
            {
                gtu(vector);
            }

            hia(vector, CalculatePeopleCoordGrowth(vector, (gtd(vector) + _Count)));
        }
    }

    internal static unsafe void InsertPeopleCoordRange(std.PeopleCoordVector* vector, DNNPeopleDetectorNS.PeopleCoord* first, DNNPeopleDetectorNS.PeopleCoord* last)
    {
    }

    internal static unsafe std.PeopleCoordIterator* InitPeopleCoordIterator(std.PeopleCoordIterator* iterator, DNNPeopleDetectorNS.PeopleCoord* _Parg, std._Container_base0* _Pvector)
    {
        gua(((std.PeopleCoordConstIterator*)(iterator)), _Parg, _Pvector);
        return iterator;
    }

    internal static unsafe DNNPeopleDetectorNS.PeopleCoord* PeopleCoordConstIteratorDeref(std.PeopleCoordConstIterator* iterator)
    {
        // The iterator's first field holds the current element address.
        DNNPeopleDetectorNS.PeopleCoord* result = *((DNNPeopleDetectorNS.PeopleCoord**)(iterator));
        return result;
    }

    internal static unsafe std.PeopleCoordConstIterator* PeopleCoordConstIteratorIncrement(std.PeopleCoordConstIterator* iterator)
    {
        *((long*)(iterator)) = *((long*)(iterator)) + 28L;
        std.PeopleCoordConstIterator* result = iterator;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PeopleCoordConstIteratorEqual(std.PeopleCoordConstIterator* iterator, std.PeopleCoordConstIterator* _Right)
    {
        // CheckPeopleCoordIteratorCompat has an empty body, so equality is just a comparison of
        // the two stored addresses.
        CheckPeopleCoordIteratorCompat(iterator, _Right);
        bool result = (*((long*)(iterator)) == *((long*)(_Right)));
        return result;
    }

    internal static unsafe std.StringIterator* InitStringIterator(std.StringIterator* iterator, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        InitStringConstIterator(((std.StringConstIterator*)(iterator)), _Parg, _Pstring);
        return iterator;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.FormattedSharedPtr* AssignSharedPtr(std.FormattedSharedPtr* pointer, std.FormattedSharedPtr* _Other)
    {
        // Runs hid on the left operand first, then hje with _Other, and returns the left operand.
        hid(((std.FormattedPtrBase*)(pointer)));
        hje(((std.FormattedPtrBase*)(pointer)), ((std.FormattedPtrBase*)(_Other)));
        return pointer;
    }

    internal static unsafe void DestroyUx(std.ux* target)
    {
        hhq(target);
    }

    internal static unsafe std.gk* ConstructGk(std.gk* target, std.gt* allocator)
    {
        // The allocator argument is ignored. Only hig runs on the target viewed as vz.
        hig(((std.vz*)(target)));
        return target;
    }

    internal static unsafe void ConstructGkFromAllocator(std.gk* target, std.gl* allocator)
    {
    }

    internal static unsafe std.ub* InitDgIterator(std.ub* iterator, std.dg* _Parg, std._Container_base0* _Pvector)
    {
        InitDgConstIterator(((std.vb*)(iterator)), _Parg, _Pvector);
        return iterator;
    }

    internal static unsafe std.dg* DgConstIteratorDeref(std.vb* iterator)
    {
        // The iterator's first field holds the current dg address.
        std.dg* result = *((std.dg**)(iterator));
        return result;
    }

    internal static unsafe std.vb* DgConstIteratorIncrement(std.vb* iterator)
    {
        *((long*)(iterator)) = *((long*)(iterator)) + 56L;
        std.vb* result = iterator;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DgConstIteratorEqual(std.vb* iterator, std.vb* _Right)
    {
        CheckDgIteratorCompat(iterator, _Right);
        bool result = (*((long*)(iterator)) == *((long*)(_Right)));
        return result;
    }

    internal static unsafe ulong CalculatePeopleCoordGrowth(std.PeopleCoordVector* vector, ulong _Count)
    {
        // Uses the same formula as CalculateStringVectorGrowth, with hhc as the old capacity and
        // gtt in the check.
        ulong _Oldcapacity = hhc(vector);
        ulong _Newcapacity;
        _Newcapacity = ((((gtt(vector) - (_Oldcapacity / 2)) < _Oldcapacity) ? 0 : (_Oldcapacity + (_Oldcapacity / 2))));
        if ((_Newcapacity < _Count))
        {
            _Newcapacity = _Count;
        }

        ulong result = _Newcapacity;
        return result;
    }

    internal static unsafe void CheckPeopleCoordIteratorCompat(std.PeopleCoordConstIterator* iterator, std.PeopleCoordConstIterator* other)
    {
    }

    internal static unsafe std.StringConstIterator* InitStringConstIterator(std.StringConstIterator* iterator, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        // Calls fxz with the iterator and string, then stores _Parg in the first field, which the
        // deref, equality and difference methods read.
        fxz(((std._Iterator_base0*)(iterator)), ((void*)(_Pstring)));
        *((sbyte**)(iterator)) = _Parg;
        return iterator;
    }

    internal static unsafe std.vb* InitDgConstIterator(std.vb* iterator, std.dg* _Parg, std._Container_base0* _Pvector)
    {
        *((std.dg**)(iterator)) = _Parg;
        fxz(((std._Iterator_base0*)(iterator)), ((void*)(_Pvector)));
        return iterator;
    }

    internal static unsafe void CheckDgIteratorCompat(std.vb* iterator, std.vb* other)
    {
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.gt* AssignDgAllocator(std.gt* allocator, std.gt* other)
    {
        return allocator;
    }

    internal static unsafe long StringIteratorDifference(std.StringConstIterator* iterator, std.StringConstIterator* _Right)
    {
        CheckStringIteratorCompat(iterator, _Right);
        // The result is a byte difference, which equals the element count for sbyte data. For
        // example, 0x1010 minus 0x1000 gives 16.
        long result = *((long*)(iterator)) - *((long*)(_Right));
        return result;
    }

    internal static unsafe void CheckStringIteratorCompat(std.StringConstIterator* iterator, std.StringConstIterator* other)
    {
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe cv.Scalar* AssignScalar(cv.Scalar* scalar, cv.Scalar* s)
    {
        // Treats both scalars as Vec4d and copies through AssignVec4d, which calls hks with the
        // source's doubles.
        AssignVec4d(((cv.Vec4d*)(scalar)), ((cv.Vec4d*)(s)));
        return scalar;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringEquals(std.cp* _Left, sbyte* _Right)
    {
        // True exactly when hgg returns 0.
        bool result = (hgg(_Left, _Right) == 0);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringNotEquals(std.cp* _Left, sbyte* _Right)
    {
        bool result = !StringEquals(_Left, _Right);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AllocatorEtNotEqual(std.et* _Left, std.et* _Right)
    {
        bool result = !hjz(_Left, _Right);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AllocatorFdNotEqual(std.fd* _Left, std.fd* _Right)
    {
        bool result = !hka(_Left, _Right);
        return result;
    }

    internal static unsafe std.ei* CopyEiRange(std.ei* _First, std.ei* _Last, std.ei* _Dest)
    {
        // Takes the category tag from gmc and returns hiz's result for the range and destination.
        _Nonscalar_ptr_iterator_tag _Unchecked_iterators = gmc(_First, _Dest);
        return hiz(_First, _Last, _Dest, _Unchecked_iterators);
    }

    internal static unsafe DNNPeopleDetectorNS.PeopleCoord* ForwardPeopleCoordValue(DNNPeopleDetectorNS.PeopleCoord* _Val)
    {
        DNNPeopleDetectorNS.PeopleCoord* result = _Val;
        return result;
    }

    internal static unsafe void ConstructPeopleCoordCopy(std.PeopleCoordAllocatorWrapper* _Al, DNNPeopleDetectorNS.PeopleCoord* _Ptr, DNNPeopleDetectorNS.PeopleCoord* _Val)
    {
        ConstructPeopleCoordCopyCore(((std.PeopleCoordAllocator*)(_Al)), _Ptr, ForwardPeopleCoordArg(_Val));
    }

    internal static unsafe std.de* MoveDe(std.de* _Arg)
    {
        // Identity. AssignDe depends on it to pass _Right unchanged to hhr.
        std.de* result = _Arg;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DgAllocatorEqual(std.gt* left, std.gt* right)
    {
        // Always true. The two allocators are never compared.
        bool result = true;
        return result;
    }

    internal static unsafe std.ua* ConstructUaFromIterator(std.ua* target, std.ub _Iter)
    {
        hjp(target, _Iter);
        std.ua* result = target;
        return result;
    }

    internal static unsafe std.cp* Append(std.cp* str, sbyte* _Ptr)
    {
        // Forwards to AppendCString.
        std.cp* result = AppendCString(str, _Ptr);
        return result;
    }

    internal static unsafe void ResetSharedPtr(std.FormattedPtrBase* pointer, cv.Formatted* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        // A null _Other_rep skips hds, but hjt still stores both values, so the pointer can be
        // reset to empty.
        if ((_Other_rep != null))
        {
            hds(_Other_rep);
        }

        hjt(pointer, _Other_ptr, _Other_rep);
    }

    internal static unsafe sbyte* DerefStringIterator(std.StringIterator* iterator)
    {
        sbyte* result = StringConstIteratorDeref(((std.StringConstIterator*)(iterator)));
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringIteratorEqual(std.StringConstIterator* iterator, std.StringConstIterator* _Right)
    {
        CheckStringIteratorCompat(iterator, _Right);
        bool result = (*((long*)(iterator)) == *((long*)(_Right)));
        return result;
    }

    internal static unsafe sbyte* StringConstIteratorDeref(std.StringConstIterator* iterator)
    {
        sbyte* result = *((sbyte**)(iterator));
        return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe cv.Vec4d* AssignVec4d(cv.Vec4d* vector, cv.Vec4d* v)
    {
        // Views the Vec4d as Matx41d and hands hks the source's four doubles.
        hks(((cv.Matx41d*)(vector)), ((double*)(v)));
        return vector;
    }

    internal static unsafe DNNPeopleDetectorNS.PeopleCoord* ForwardPeopleCoordArg(DNNPeopleDetectorNS.PeopleCoord* _Arg)
    {
        DNNPeopleDetectorNS.PeopleCoord* result = _Arg;
        return result;
    }

    internal static unsafe void ConstructPeopleCoordCopyCore(std.PeopleCoordAllocator* _Al, DNNPeopleDetectorNS.PeopleCoord* _Ptr, DNNPeopleDetectorNS.PeopleCoord* _Val)
    {
        hkv(_Al, _Ptr, ForwardPeopleCoordArg(_Val));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CharAllocatorEqual(std.CharAllocator* left, std.CharAllocator* right)
    {
        // Always true, and neither argument is read.
        bool result = true;
        return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.vx* AssignVx(std.vx* target, std.vx* other)
    {
        // Returns target untouched. AssignVy below has the same shape.
        return target;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.vy* AssignVy(std.vy* target, std.vy* other)
    {
        return target;
    }

    internal static unsafe std.dg* AllocateDg(std.gl* allocator, ulong _Count)
    {
        std.dg* result = AllocateDgCore(((std.gt*)(allocator)), _Count);
        return result;
    }

    internal static unsafe std.dg* AllocateDgCore(std.gt* allocator, ulong _Count)
    {
        // The allocator is ignored. AllocateDgBlock receives only the count and a null hint.
        std.dg* result = AllocateDgBlock(_Count, null);
        return result;
    }

    internal static unsafe ulong DgMaxSize(std.gl* allocator)
    {
        ulong result = DgMaxSizeCore(((std.gt*)(allocator)));
        return result;
    }

    internal static unsafe ulong DgMaxSizeCore(std.gt* _Al)
    {
        ulong result = DgAllocatorMaxSize(_Al);
        return result;
    }

    internal static unsafe ulong DgAllocatorMaxSize(std.gt* allocator)
    {
        // Returns the same fixed constant that AllocateDgBlock uses as its count limit.
        ulong result = 329406144173384850ul;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AllocatorFbEqual(std.fb* left, std.fb* right)
    {
        // Always true, and neither argument is read.
        bool result = true;
        return result;
    }

    internal static unsafe std.ei* UninitializedCopyEi(std.ei* _First, std.ei* _Last, std.ei* _Dest, std.fd* _Al)
    {
        _Nonscalar_ptr_iterator_tag _Unchecked_iterators = gmc(_First, _Dest);
        return hld(_First, _Last, _Dest, _Al, _Unchecked_iterators);
    }

    internal static unsafe DNNPeopleDetectorNS.PeopleCoord* UninitializedCopyPeopleCoords(DNNPeopleDetectorNS.PeopleCoord* _First, DNNPeopleDetectorNS.PeopleCoord* _Last, DNNPeopleDetectorNS.PeopleCoord* _Dest, std.PeopleCoordAllocatorWrapper* _Al)
    {
        _Nonscalar_ptr_iterator_tag _Unchecked_iterators = gvg(_First, _Dest);
        // Gets the tag from gvg and passes a null pointer from NullPeopleCoordPointer, mirroring
        // UninitializedCopyStrings.
        return hlf(_First, _Last, _Dest, _Al, NullPeopleCoordPointer(_First), _Unchecked_iterators);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool FloatAllocatorNotEqual(std.FloatAllocator* _Left, std.FloatAllocator* _Right)
    {
        // Negates hli's comparison of the two float allocators.
        bool result = !hli(_Left, _Right);
        return result;
    }

    internal static unsafe float* CopyFloats(float* _First, float* _Last, float* _Dest)
    {
        _Scalar_ptr_iterator_tag _Unchecked_iterators = gmw(_First, _Dest);
        // Uses a scalar tag from gmw, unlike the PeopleCoord and string copies.
        return hla(_First, _Last, _Dest, _Unchecked_iterators);
    }

    internal static unsafe std.dg* AllocateDgBlock(ulong _Count, std.dg* hint)
    {
        // A _Count of 0 returns null without calling new or iwa. A count above the constant skips
        // the allocation, leaving memory null, so iwa is called. Otherwise _Count * 56 bytes are
        // requested, and a null result also reaches iwa.
        void* memory = null;
        if ((_Count != 0ul))
        {
            if ((329406144173384850ul >= _Count))
            {
                memory = @new(_Count * 56ul);
            }

            if ((memory == null))
            {
                iwa();
            }
        }

        std.dg* result = ((std.dg*)(memory));
        return result;
    }

    internal static unsafe DNNPeopleDetectorNS.PeopleCoord* NullPeopleCoordPointer(DNNPeopleDetectorNS.PeopleCoord* first)
    {
        DNNPeopleDetectorNS.PeopleCoord* result = null;
        return result;
    }

    internal static unsafe void ConstructPeopleCoordForward(std.PeopleCoordAllocatorWrapper* _Al, DNNPeopleDetectorNS.PeopleCoord* _Ptr, DNNPeopleDetectorNS.PeopleCoord* _Val)
    {
        ConstructPeopleCoordForwardCore(((std.PeopleCoordAllocator*)(_Al)), _Ptr, ForwardPeopleCoordRef(_Val));
    }

    internal static unsafe std.dg* ForwardDg(std.dg* _Src)
    {
        std.dg* result = _Src;
        return result;
    }

    internal static unsafe std.dg** StoreDgPointer(std.dg** _Dest, std.dg* _Src)
    {
        *_Dest = _Src;
        std.dg** result = _Dest;
        return result;
    }

    internal static unsafe float* UninitializedCopyFloats(float* _First, float* _Last, float* _Dest, std.FloatAllocator* _Al)
    {
        _Scalar_ptr_iterator_tag _Unchecked_iterators = gmw(_First, _Dest);
        // Gets the scalar tag from gmw and returns hly's result for the range, destination and
        // allocator.
        return hly(_First, _Last, _Dest, _Al, _Unchecked_iterators);
    }

    internal static unsafe long DgIteratorDifference(std.ub* iterator, std.vb* _Right)
    {
        long result = DgConstIteratorDifference(((std.vb*)(iterator)), _Right);
        return result;
    }

    internal static unsafe long DgConstIteratorDifference(std.vb* iterator, std.vb* _Right)
    {
        CheckDgIteratorCompat(iterator, _Right);
        // Divides the byte gap by the 56-byte stride. For example, 0x20A8 minus 0x2000 is 168,
        // giving 3. Signed division truncates toward zero.
        long result = (*((long*)(iterator)) - *((long*)(_Right))) / 56L;
        return result;
    }

    internal static unsafe DNNPeopleDetectorNS.PeopleCoord* ForwardPeopleCoordRef(DNNPeopleDetectorNS.PeopleCoord* _Arg)
    {
        DNNPeopleDetectorNS.PeopleCoord* result = _Arg;
        return result;
    }

    internal static unsafe void ConstructPeopleCoordForwardCore(std.PeopleCoordAllocator* _Al, DNNPeopleDetectorNS.PeopleCoord* _Ptr, DNNPeopleDetectorNS.PeopleCoord* _Val)
    {
        hmb(_Al, _Ptr, ForwardPeopleCoordRef(_Val));
    }

    internal static unsafe _Nonscalar_ptr_iterator_tag DgIteratorCategory(std.ua* first, std.dg** dest)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal static unsafe std.dg* DerefUa(std.ua* iterator)
    {
        // Dereferences through the dg iterator view and passes the result through the identity
        // UnwrapDg.
        std.dg* result = UnwrapDg(DerefDgIterator(((std.ub*)(iterator))));
        return result;
    }

    internal static unsafe std.ua* IncrementUa(std.ua* iterator)
    {
        IncrementDgIterator(((std.ub*)(iterator)));
        std.ua* result = iterator;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool UaNotEqual(std.ua* _Left, std.ua* _Right)
    {
        // Negates UaEqual, which defers to hmj.
        bool result = !UaEqual(_Left, _Right);
        return result;
    }

    internal static unsafe void ConstructDg(std.gl* _Al, std.dg* _Ptr, std.dg* _Val)
    {
        // Casts the allocator to gt and forwards _Val unchanged, so hmk receives the caller's
        // addresses.
        ConstructDgCore(((std.gt*)(_Al)), _Ptr, ForwardDgArg(_Val));
    }

    internal static unsafe std.dg* UnwrapDg(std.dg* _Arg)
    {
        std.dg* result = _Arg;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool UaEqual(std.ua* _Left, std.ua* _Right)
    {
        bool result = hmj(_Left, _Right);
        return result;
    }

    internal static unsafe std.dg* ForwardDgArg(std.dg* _Arg)
    {
        std.dg* result = _Arg;
        return result;
    }

    internal static unsafe void ConstructDgCore(std.gt* _Al, std.dg* _Ptr, std.dg* _Val)
    {
        hmk(_Al, _Ptr, ForwardDgArg(_Val));
    }

    internal static unsafe PCCriticalSection* InitCriticalSection(PCCriticalSection* section)
    {
        // Initializes the Win32 critical section in place and returns the same pointer. This must
        // happen once before the section is entered.
        InitializeCriticalSection(((_RTL_CRITICAL_SECTION*)(section)));
        return section;
    }
}
