/*
 * Keeps this module's load and unload bookkeeping, plus a set of thin helpers over native structs.
 * Loading runs through LoadNativeModule: it counts the module in, keeps a stage message in a
 * GCHandle slot inside the native LanguageSupport block, and on failure undoes the count and
 * reports with that message. Unloading runs through OnAppDomainUnload or ProcessExitCleanup, and
 * the call that brings moduleCount to zero also runs process cleanup. A lock object counted by
 * lockDepth guards the setup of the exit-callback tables. Most remaining helpers treat the first 8
 * bytes of a wrapper struct as its native pointer or handle: Init writes zero, Has tests for
 * nonzero, and the mutex helpers pass that handle to Win32 calls.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module1
{
    /// <summary>
    /// uint.MaxValue is the marker for no recorded reason, so any other value, including 0, counts
    /// as set.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDllMainReasonSet()
    {
        return Module1.__native_dllmain_reason != uint.MaxValue;
    }

    /// <summary>
    /// Only the value 1 counts as attach and only 0 as detach; IsOtherDllMainReason uses the same
    /// pair.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDllMainProcessAttach()
    {
        return Module1.__native_dllmain_reason == 1u;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDllMainProcessDetach()
    {
        return Module1.__native_dllmain_reason == 0u;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsVcclritReasonSet()
    {
        return Module1.__native_vcclrit_reason != uint.MaxValue;
    }

    /// <summary>
    /// Returns true when the dllmain reason is unset, when a vcclrit reason is set, or when the
    /// reason is neither 1 nor 0. Example: reason 2 with vcclrit unset gives true, and reason 1
    /// with vcclrit unset gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsOtherDllMainReason()
    {
        if (Module1.__native_dllmain_reason == uint.MaxValue)
        {
            return true;
        }
        if (Module1.__native_vcclrit_reason != uint.MaxValue)
        {
            return true;
        }
        return Module1.__native_dllmain_reason != 1u && Module1.__native_dllmain_reason != 0u;
    }

    internal static unsafe int ThreadStartStub(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// Initialization is needed when per-process init exists and has not run, or when native init
    /// exists, has not run and the startup state is still 0. The Has checks come first, so a module
    /// without that part never asks for it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsAppDomainInit()
    {
        if ((Module1.HasPerProcess() && !Module1.perProcessInitialized) || (Module1.HasNative() && !Module1.nativeInitialized && (int)Module1.__native_startup_state == 0))
        {
            return true;
        }
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInitialized()
    {
        return Module1.initialized;
    }

    internal static void ResetExitFlag()
    {
        Module1.exitFlag = 0;
    }

    /// <summary>
    /// Putting exitGuard back to 0 re-arms the section in OnAppDomainUnload that is allowed to run
    /// only once.
    /// </summary>
    internal static void ResetExitGuard()
    {
        Module1.exitGuard = 0;
    }

    internal static void ClearPendingFlag()
    {
        Module1.pendingFlag = false;
    }

    /// <summary>
    /// These Reset methods each put one progress field back to the enum's zero value.
    /// </summary>
    internal static void ResetLoadProgressState()
    {
        Module1.loadProgress = (ModuleExport.Progress.State)0;
    }

    internal static void ResetUnloadProgressState()
    {
        Module1.unloadProgress = (ModuleExport.Progress.State)0;
    }

    internal static void ResetInitProgressState()
    {
        Module1.initProgress = (ModuleExport.Progress.State)0;
    }

    internal static void ResetRegistrationState()
    {
        Module1.registrationProgress = (ModuleExport.Progress.State)0;
    }

    /// <summary>
    /// The message is stored before the domain is initialized, so if InitializeDefaultDomain
    /// throws, a caller that reads the slot through GetErrorMessage reports this text, as
    /// LoadNativeModule does.
    /// </summary>
    internal static unsafe void ReportInitializeFailure(ModuleExport.LanguageSupport* n)
    {
        Module1.SetErrorMessage((ManagedStringRoot*)n, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        Module1.InitializeDefaultDomain();
    }

    /// <summary>
    /// Same pattern as ReportInitializeFailure: set the stage text first, then subscribe
    /// OnAppDomainUnload to domain unload.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void RegisterUnloadHandlers(ModuleExport.LanguageSupport* n)
    {
        Module1.SetErrorMessage((ManagedStringRoot*)n, "The C++ module failed to load during registration for the unload events.\n");
        Module1.RegisterDomainUnload(new EventHandler(Module1.OnAppDomainUnload));
    }

    internal static void InvokeAppExitCallback()
    {
        Module1._app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callback first. The native runtime is shut down with _cexit only when this
    /// module started it, as recorded by nativeStartedByModule. The startup state is then set to 0
    /// and nativeInitialized is cleared, so NeedsAppDomainInit would again report native init as
    /// pending. Returns 0.
    /// </summary>
    internal static unsafe int ProcessExitCleanup(void* cookie)
    {
        Module1._exit_callback();
        Module1.perProcessInitialized = false;
        if (Module1.nativeStartedByModule)
        {
            Module1._cexit();
            Module1.__native_startup_state = (__enative_startup_state)0;
            Module1.nativeStartedByModule = false;
        }
        Module1.nativeInitialized = false;
        return 0;
    }

    /// <summary>
    /// Acts only when exitFlag is nonzero. The Interlocked.Exchange on exitGuard lets one call
    /// through until ResetExitGuard sets it back to 0. That call decrements moduleCount and runs
    /// the app exit callback, and the call that took the count to 0 also runs CleanupProcess.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    internal static void OnAppDomainUnload(object source, EventArgs arguments)
    {
        if (Module1.exitFlag != 0 && Interlocked.Exchange(ref Module1.exitGuard, 1) == 0)
        {
            bool lastModule = Interlocked.Decrement(ref Module1.moduleCount) == 0;
            Module1._app_exit_callback();
            if (lastModule)
            {
                Module1.CleanupProcess();
            }
        }
    }

    /// <summary>
    /// Undoes the count that LoadNativeModule took. An exception thrown while undoing is not
    /// propagated; it goes to ReportUnloadException together with the original load exception,
    /// which may be null.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal static unsafe void HandleUnloadFailure(ModuleExport.LanguageSupport* n, Exception innerException)
    {
        try
        {
            bool lastModule = Interlocked.Decrement(ref Module1.moduleCount) == 0;
            Module1.InvokeAppExitCallback();
            if (lastModule)
            {
                Module1.CleanupProcess();
            }
        }
        catch (Exception finallyException)
        {
            Module1.ReportUnloadException(innerException, finallyException);
        }
        catch
        {
            // Reached for thrown objects that are not Exception instances; there is no object to
            // pass, so null is reported in its place.
            Module1.ReportUnloadException(innerException, null);
        }
    }

    /// <summary>
    /// Counts the module in and then runs InitializeModule. The stage message is written before the
    /// count, so even an early failure has text to report.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal static unsafe void LoadNativeModule(ModuleExport.LanguageSupport* n)
    {
        bool countRaised = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            Module1.SetErrorMessage((ManagedStringRoot*)n, "The C++ module failed to load.\n");
            // The increment sits in the finally block of an empty try inside a constrained region,
            // so an asynchronous abort cannot split it from setting countRaised. countRaised then
            // tells the handlers whether there is a count to undo.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref Module1.moduleCount);
                countRaised = true;
            }
            Module1.InitializeModule(n);
        }
        catch (Exception inner)
        {
            // Undo only a count this call raised; without this check, a failure before the
            // increment would decrement a count that was never added.
            if (countRaised)
            {
                Module1.HandleUnloadFailure(n, inner);
            }
            // The text read here is whatever stage message was last stored in n's slot.
            Module1.ReportLoadException(Module1.GetErrorMessage((ManagedStringRoot*)n), inner);
        }
        catch
        {
            if (countRaised)
            {
                Module1.HandleUnloadFailure(n, null);
            }
            Module1.ReportLoadException(Module1.GetErrorMessage((ManagedStringRoot*)n), (Exception)null);
        }
    }

    /// <summary>
    /// AllocGCHandleSlot must run before SetErrorMessage or GetErrorMessage is used on the same
    /// block, and ReleaseNativeHandle is its counterpart.
    /// </summary>
    internal static unsafe ModuleExport.LanguageSupport* AllocateNativeHandle(ModuleExport.LanguageSupport* n)
    {
        Module1.AllocGCHandleSlot((ManagedStringRoot*)n);
        return n;
    }

    internal static unsafe void ReleaseNativeHandle(ModuleExport.LanguageSupport* n)
    {
        Module1.FreeGCHandleSlot((ManagedStringRoot*)n);
    }

    /// <summary>
    /// Creates a GCHandle with no target and stores its IntPtr in the first 8 bytes of n. The
    /// native block can then hold a managed string that stays reachable for as long as the handle
    /// lives.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe ManagedStringRoot* AllocGCHandleSlot(ManagedStringRoot* n)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)n = (long)value.ToPointer();
        return n;
    }

    /// <summary>
    /// Frees the handle and writes 0 back, so the slot no longer holds the value of a freed handle.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void FreeGCHandleSlot(ManagedStringRoot* n)
    {
        GCHandle gchandle = (GCHandle)new IntPtr(*(long*)n);
        gchandle.Free();
        *(long*)n = 0L;
    }

    /// <summary>
    /// Replaces the handle's target, so the previous string is no longer held by it. Returns n for
    /// chaining.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe ManagedStringRoot* SetErrorMessage(ManagedStringRoot* n, string value)
    {
        GCHandle gchandle = (GCHandle)new IntPtr(*(long*)n);
        gchandle.Target = value;
        return n;
    }

    /// <summary>
    /// Returns null if no message has been set since AllocGCHandleSlot.
    /// </summary>
    internal static unsafe string GetErrorMessage(ManagedStringRoot* n)
    {
        GCHandle gchandle = (GCHandle)new IntPtr(*(long*)n);
        return (string)gchandle.Target;
    }

    [DebuggerStepThrough]
    internal static unsafe ValueType GetStoredValue()
    {
        if (Module1.lockObjectHandle != null)
        {
            return (ValueType)GCHandle.FromIntPtr(new IntPtr(Module1.lockObjectHandle));
        }
        return null;
    }

    /// <summary>
    /// Clears the handle field before StoreLockObject records the new object.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void SetStoredValue(object value)
    {
        Module1.lockObjectHandle = null;
        Module1.StoreLockObject(value);
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasLockObject()
    {
        return Module1.GetLockObject() != null;
    }

    /// <summary>
    /// lockDepth counts users of the lock object. The first scope creates a new object and restarts
    /// the depth at 0, and every call then adds one. Example: two BeginLockScope calls give depth
    /// 2, and the object is handed to ReleaseLockObject only after the second EndLockScope.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void BeginLockScope()
    {
        if (!Module1.HasLockObject())
        {
            object value = new object();
            Module1.lockObjectHandle = null;
            Module1.StoreLockObject(value);
            Module1.lockDepth = 0;
        }
        Module1.lockDepth++;
    }

    /// <summary>
    /// Counterpart of BeginLockScope; when the depth reaches 0, the lock object is passed to
    /// ReleaseLockObject.
    /// </summary>
    [DebuggerStepThrough]
    internal static void EndLockScope()
    {
        Module1.lockDepth--;
        if (Module1.lockDepth == 0)
        {
            Module1.ReleaseLockObject();
        }
    }

    /// <summary>
    /// Expects a lock object to exist, so callers should be inside a lock scope; Monitor.Enter
    /// throws on a null object.
    /// </summary>
    [DebuggerStepThrough]
    internal static void EnterLock()
    {
        Monitor.Enter(Module1.GetLockObject());
    }

    [DebuggerStepThrough]
    internal static void ExitLock()
    {
        Monitor.Exit(Module1.GetLockObject());
    }

    /// <summary>
    /// Enters only when a lock object exists and returns whether it did, so the caller knows
    /// whether an exit is owed.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool entered = false;
        if (Module1.HasLockObject())
        {
            Monitor.Enter(Module1.GetLockObject());
            entered = true;
        }
        return entered;
    }

    /// <summary>
    /// Exits only when a lock object exists; pair it with a TryEnterLock that returned true.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool exited = false;
        if (Module1.HasLockObject())
        {
            Monitor.Exit(Module1.GetLockObject());
            exited = true;
        }
        return exited;
    }

    /// <summary>
    /// Opens a lock scope and reports whether a lock object exists afterwards; both exit-list
    /// initializers decide on this result whether to allocate.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool BeginLockAndCheck()
    {
        Module1.BeginLockScope();
        return Module1.HasLockObject();
    }

    /// <summary>
    /// Same steps as EndLockScope.
    /// </summary>
    [DebuggerStepThrough]
    internal static void DecrementLockDepth()
    {
        Module1.lockDepth--;
        if (Module1.lockDepth == 0)
        {
            Module1.ReleaseLockObject();
        }
    }

    /// <summary>
    /// Allocates the exit-callback table: 256 bytes hold 32 eight-byte function pointers, which is
    /// why exitListSize is 32. The begin pointer is stored encoded, and end starts equal to begin,
    /// so the list starts empty. Returns 1 after allocating, or 0 if no lock object was available.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        int result = 0;
        if (Module1.BeginLockAndCheck())
        {
            IntPtr intPtr = Marshal.AllocHGlobal(256);
            Module1.onExitBegin = (delegate*<void>*)Module1._encode_pointer(intPtr.ToPointer());
            Module1.onExitEnd = Module1.onExitBegin;
            Module1.exitListSize = 32UL;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same table layout as _initatexit_m (256 bytes, 32 slots) for the app-domain list, but it
    /// returns 1 whether or not the allocation ran.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        if (Module1.BeginLockAndCheck())
        {
            IntPtr intPtr = Marshal.AllocHGlobal(256);
            Module1.__onexitbegin_app_domain = (delegate*<void>*)Module1._encode_pointer(intPtr.ToPointer());
            Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
            Module1.__exit_list_size_app_domain = 32UL;
        }
        return 1;
    }

    /// <summary>
    /// The module that holds the ThisModule type; ResolveMethodPointer resolves tokens against it.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(ModuleExport.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// The pointer passed in is never called. Its value, cast to int, is used as a method metadata
    /// token, resolved in this module, and the method's native entry point is returned as a
    /// callable pointer.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        IntPtr intPtr = Module1.GetThisModuleHandle().ResolveMethodHandle((int)methodToken).GetFunctionPointer();
        return (delegate*<void*>)intPtr.ToPointer();
    }

    internal static unsafe int PtrToLong(void* p)
    {
        return (int)p;
    }

    /// <summary>
    /// Mutex wrappers keep the Win32 handle in the first 8 bytes of kdu_mutex, where 0 means no
    /// mutex. Clearing does not close a handle that is already there.
    /// </summary>
    internal static unsafe kdu_mutex* ClearMutexHandle(kdu_mutex* mutex)
    {
        *(long*)mutex = 0L;
        return mutex;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMutexCreated(kdu_mutex* mutex)
    {
        return *(long*)mutex != 0L;
    }

    /// <summary>
    /// All-zero arguments ask for an unnamed mutex with default security that starts unowned;
    /// success is judged by a nonzero handle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CreateMutexHandle(kdu_mutex* mutex)
    {
        *(long*)mutex = Module1.CreateMutexW(0L, 0, 0L);
        return Module1.IsMutexCreated(mutex);
    }

    /// <summary>
    /// Closes only a nonzero handle and counts success as CloseHandle returning 1. The slot is
    /// zeroed in every case, so a second close returns false without closing anything.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CloseMutexHandle(kdu_mutex* mutex)
    {
        bool result = false;
        result = *(long*)mutex != 0L && Module1.CloseHandle(*(long*)mutex) == 1;
        *(long*)mutex = 0L;
        return result;
    }

    /// <summary>
    /// Waits with timeout uint.MaxValue (INFINITE) and succeeds only on result 0 (WAIT_OBJECT_0). A
    /// null handle, an abandoned mutex or a failed wait gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WaitMutex(kdu_mutex* mutex)
    {
        return *(long*)mutex != 0L && Module1.WaitForSingleObject(*(long*)mutex, uint.MaxValue) == 0u;
    }

    /// <summary>
    /// Same test with a zero timeout, so it checks for ownership without blocking.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TryWaitMutex(kdu_mutex* mutex)
    {
        return *(long*)mutex != 0L && Module1.WaitForSingleObject(*(long*)mutex, 0u) == 0u;
    }

    /// <summary>
    /// Only a ReleaseMutex result of 1 counts as success; a zero handle gives false without calling
    /// it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReleaseMutexHandle(kdu_mutex* mutex)
    {
        return *(long*)mutex != 0L && Module1.ReleaseMutex(*(long*)mutex) == 1;
    }

    internal static unsafe void WriteMessageText(kdu_message* @this, sbyte* @string)
    {
    }

    internal static unsafe void WriteMessageText(kdu_message* @this, ushort* @string)
    {
    }

    internal static unsafe void SetEndOfMessage(kdu_message* @this, [MarshalAs(UnmanagedType.U1)] bool end_of_message)
    {
    }

    internal static unsafe void FlushMessage(kdu_message* @this)
    {
    }

    /// <summary>
    /// The first 8 bytes hold the element's string pointer, which is deleted only when nonzero.
    /// </summary>
    internal static unsafe void DestroyQueueElement(kdu_message_queue.kdu_msg_queue_elt* @this)
    {
        if (*(long*)@this != 0L)
        {
            Module1.DeleteString(*(long*)@this);
        }
    }

    /// <summary>
    /// Bit 0 of flags decides whether the element's own memory is also freed after its string:
    /// flags 1 frees it, and flags 0 only clears the contents. The same pointer is returned either
    /// way.
    /// </summary>
    internal static unsafe void* ReleaseQueueElement(kdu_message_queue.kdu_msg_queue_elt* @this, uint flags)
    {
        Module1.DestroyQueueElement(@this);
        if ((flags & 1u) != 0u)
        {
            Module1.delete((void*)@this);
        }
        return (void*)@this;
    }

    /// <summary>
    /// Writes the high byte first: 0x1234 goes out as 0x12 then 0x34, and the result 2 is the byte
    /// count.
    /// </summary>
    internal static unsafe int WriteBigEndian(kdu_output* @this, ushort word)
    {
        Module1.WriteByte(@this, (byte)(word >> 8));
        Module1.WriteByte(@this, (byte)word);
        return 2;
    }

    /// <summary>
    /// Big-endian 32-bit: 0x11223344 goes out as 0x11, 0x22, 0x33, 0x44, and the result is 4.
    /// </summary>
    internal static unsafe int WriteBigEndian(kdu_output* @this, uint word)
    {
        Module1.WriteByte(@this, (byte)(word >> 24));
        Module1.WriteByte(@this, (byte)(word >> 16));
        Module1.WriteByte(@this, (byte)(word >> 8));
        Module1.WriteByte(@this, (byte)word);
        return 4;
    }

    /// <summary>
    /// Reads the first int field of kdu_coords.
    /// </summary>
    internal static unsafe int GetCoordinateX(kdu_coords* @this)
    {
        return *(int*)@this;
    }

    /// <summary>
    /// Writes the first int field, the same one GetCoordinateX reads.
    /// </summary>
    internal static unsafe void SetCoordinateX(kdu_coords* @this, int y)
    {
        *(int*)@this = y;
    }

    /// <summary>
    /// The sum goes into the caller's result struct, and that pointer is returned so calls can be
    /// chained; SubtractCoords and AddDims work the same way.
    /// </summary>
    internal static unsafe kdu_coords* AddCoords(kdu_coords* @this, kdu_coords* result, kdu_coords* rhs)
    {
        Module1.AddCoordsInto(@this, result, rhs);
        return result;
    }

    internal static unsafe kdu_coords* SubtractCoords(kdu_coords* @this, kdu_coords* result, kdu_coords* rhs)
    {
        Module1.SubtractCoordsInto(@this, result, rhs);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CoordsEqual(kdu_coords* @this, kdu_coords* rhs)
    {
        return Module1.CoordsEqualCore(@this, rhs);
    }

    /// <summary>
    /// Returns the same address, so the coords read through it are the leading fields of kdu_dims.
    /// </summary>
    internal static unsafe kdu_coords* DimsAsCoords(kdu_dims* @this)
    {
        return (kdu_coords*)@this;
    }

    internal static unsafe kdu_dims* AddDims(kdu_dims* @this, kdu_dims* result, kdu_dims* rhs)
    {
        Module1.AddDimsInto(@this, result, rhs);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DimsEqual(kdu_dims* @this, kdu_dims* rhs)
    {
        return Module1.DimsEqualCore(@this, rhs);
    }

    /// <summary>
    /// This Init/Has pair and those below treat the first 8 bytes of the wrapper as its native
    /// pointer: Init writes 0 and Has reports nonzero. Calling Has before Init reads whatever was
    /// already in memory.
    /// </summary>
    internal static unsafe kdu_codestream_comment* InitCodestreamComment(kdu_codestream_comment* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasCodestreamComment(kdu_codestream_comment* @this)
    {
        return *(long*)@this != 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSourceSeekable(kdu_compressed_source* @this)
    {
        return true;
    }

    internal static unsafe int GetSourceCapabilities(kdu_compressed_source* @this)
    {
        return 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SeekSource(kdu_compressed_source* @this, long offset)
    {
        return false;
    }

    internal static unsafe long GetSourceLength(kdu_compressed_source* @this)
    {
        return -1L;
    }

    internal static unsafe byte* GetSourceBuffer(kdu_compressed_source* @this, long* pos, byte** lim)
    {
        return (byte*)0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CanSupplyTile(kdu_compressed_source* @this, int tnum, int num_tiles)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MatchesUniqueId(kdu_compressed_source* @this, long unique_id)
    {
        return false;
    }

    /// <summary>
    /// These kdu_compressed_target helpers also return fixed values: writable true, and false for
    /// backtrack and flush.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsTargetWritable(kdu_compressed_target* @this)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TryBacktrack(kdu_compressed_target* @this, long backtrack)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CanFlushTarget(kdu_compressed_target* @this)
    {
        return false;
    }

    internal static unsafe void ReserveBytes(kdu_compressed_target* @this, long num_bytes)
    {
    }

    internal static unsafe kdu_codestream* InitCodestream(kdu_codestream* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasCodestream(kdu_codestream* @this)
    {
        return *(long*)@this != 0L;
    }

    internal static unsafe kdu_tile* InitTile(kdu_tile* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasTile(kdu_tile* @this)
    {
        return *(long*)@this != 0L;
    }

    internal static unsafe kdu_tile_comp* InitTileComp(kdu_tile_comp* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasTileComp(kdu_tile_comp* @this)
    {
        return *(long*)@this != 0L;
    }

    internal static unsafe kdu_resolution* InitResolution(kdu_resolution* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasResolution(kdu_resolution* @this)
    {
        return *(long*)@this != 0L;
    }

    internal static unsafe kdu_node* InitNode(kdu_node* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasNode(kdu_node* @this)
    {
        return *(long*)@this != 0L;
    }

    /// <summary>
    /// Equal only when both wrappers hold the same native pointer; the contents of the nodes are
    /// not compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NodesEqual(kdu_node* @this, kdu_node* src)
    {
        return *(long*)src == *(long*)@this;
    }

    internal static unsafe kdu_subband* InitSubband(kdu_subband* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSubband(kdu_subband* @this)
    {
        return *(long*)@this != 0L;
    }

    internal static unsafe kdu_precinct* InitPrecinct(kdu_precinct* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPrecinct(kdu_precinct* @this)
    {
        return *(long*)@this != 0L;
    }

    /// <summary>
    /// Casts the env to a thread entity to resolve it, then casts the result back.
    /// </summary>
    internal static unsafe kdu_thread_env* GetThreadEnv(kdu_thread_env* r)
    {
        return (kdu_thread_env*)Module1.ResolveThreadEntity((kdu_thread_entity*)r);
    }

    internal static unsafe kdu_line_buf* ResetLineBuffer(kdu_line_buf* @this)
    {
        Module1.ClearLineBuffer(@this);
        return @this;
    }

    /// <summary>
    /// The length is the first int field of the line buffer.
    /// </summary>
    internal static unsafe int GetLineBufferLength(kdu_line_buf* @this)
    {
        return *(int*)@this;
    }

    internal static unsafe kdu_push_ifc* InitPushIfc(kdu_push_ifc* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPushIfc(kdu_push_ifc* @this)
    {
        return *(long*)@this != 0L;
    }

    internal static unsafe kdu_pull_ifc* InitPullIfc(kdu_pull_ifc* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPullIfc(kdu_pull_ifc* @this)
    {
        return *(long*)@this != 0L;
    }

    internal static unsafe kdu_multi_analysis* InitMultiAnalysis(kdu_multi_analysis* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasMultiAnalysis(kdu_multi_analysis* @this)
    {
        return *(long*)@this != 0L;
    }

    internal static unsafe kdu_multi_synthesis* InitMultiSynthesis(kdu_multi_synthesis* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasMultiSynthesis(kdu_multi_synthesis* @this)
    {
        return *(long*)@this != 0L;
    }

    internal static unsafe void CloseFamilySource(jp2_family_src* @this)
    {
    }

    internal static unsafe void RewindFamilySource(jp2_family_src* @this)
    {
    }

    /// <summary>
    /// Sets the start position of 0 through SetLocatorPosition rather than by writing the field
    /// directly.
    /// </summary>
    internal static unsafe jp2_locator* InitLocator(jp2_locator* @this)
    {
        Module1.SetLocatorPosition(@this, 0L);
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLocatorValid(jp2_locator* @this)
    {
        return Module1.IsLocatorValidCore(@this);
    }

    /// <summary>
    /// The offset is stored in the first 8 bytes of the locator.
    /// </summary>
    internal static unsafe long GetLocatorOffset(jp2_locator* @this)
    {
        return *(long*)@this;
    }

    /// <summary>
    /// Casts the int pointer to uint and reuses the unsigned reader, so the bits are unchanged: a
    /// box value of 0xFFFFFFFF arrives as -1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadBoxValue(jp2_input_box* @this, int* dword)
    {
        return Module1.ReadBoxValue(@this, (uint*)dword);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadBoxValue(jp2_input_box* @this, short* word)
    {
        return Module1.ReadBoxValue(@this, (ushort*)word);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WriteBoxValue(jp2_output_box* @this, int dword)
    {
        return Module1.WriteBoxValue(@this, (uint)dword);
    }

    /// <summary>
    /// Casts to unsigned with the same bits: (short)-1 is written as 0xFFFF.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WriteBoxValue(jp2_output_box* @this, short word)
    {
        return Module1.WriteBoxValue(@this, (ushort)word);
    }

    internal static unsafe jp2_dimensions* InitDimensions(jp2_dimensions* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasDimensions(jp2_dimensions* @this)
    {
        return *(long*)@this != 0L;
    }

    internal static unsafe jp2_palette* InitPalette(jp2_palette* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPalette(jp2_palette* @this)
    {
        return *(long*)@this != 0L;
    }

    internal static unsafe jp2_channels* InitChannels(jp2_channels* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasChannels(jp2_channels* @this)
    {
        return *(long*)@this != 0L;
    }

    internal static unsafe jp2_resolution* InitResolutionBox(jp2_resolution* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasResolutionBox(jp2_resolution* @this)
    {
        return *(long*)@this != 0L;
    }

    internal static unsafe jp2_colour* InitColour(jp2_colour* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasColour(jp2_colour* @this)
    {
        return *(long*)@this != 0L;
    }

    internal static unsafe jp2_colour_converter* InitColourConverter(jp2_colour_converter* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    /// <summary>
    /// Destruction is left to ClearColourConverter.
    /// </summary>
    internal static unsafe void DestroyColourConverter(jp2_colour_converter* @this)
    {
        Module1.ClearColourConverter(@this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasColourConverter(jp2_colour_converter* @this)
    {
        return *(long*)@this != 0L;
    }

    internal static unsafe jp2_data_references* InitDataReferences(jp2_data_references* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasDataReferences(jp2_data_references* @this)
    {
        return *(long*)@this != 0L;
    }

    internal static unsafe jpx_fragment_list* InitFragmentList(jpx_fragment_list* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFragmentList(jpx_fragment_list* @this)
    {
        return *(long*)@this != 0L;
    }

    internal static unsafe jpx_compatibility* InitCompatibility(jpx_compatibility* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasCompatibility(jpx_compatibility* @this)
    {
        return *(long*)@this != 0L;
    }

    internal static unsafe jpx_composition* InitComposition(jpx_composition* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasComposition(jpx_composition* @this)
    {
        return *(long*)@this != 0L;
    }

    /// <summary>
    /// Unlike the Has helpers above, this tests only the first byte rather than 8 bytes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFrameExpanderFlag(jpx_frame_expander* @this)
    {
        return *(byte*)@this != 0;
    }

    /// <summary>
    /// Same Init pattern as above: zero the first 8 bytes and return the same pointer.
    /// </summary>
    internal static unsafe jpx_codestream_source* InitCodestreamSource(jpx_codestream_source* @this)
    {
        *(long*)@this = 0L;
        return @this;
    }
}
