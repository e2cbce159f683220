// Stand-in for the C++/CLI runtime state of the Kakadu wrapper module: the flags and tables that its start-up and
// unload code (027's Module1) reads and writes.
using System;

public enum __enative_startup_state
{
	__uninitialized,
	__initializing,
	__initialized
}

namespace ModuleExport
{
	internal sealed class ThisModule
	{
	}
}

internal unsafe partial class Module1
{
	internal static bool initialized, nativeInitialized, nativeStartedByModule, perProcessInitialized, pendingFlag;
	internal static __enative_startup_state __native_startup_state;
	internal static int exitFlag, exitGuard, moduleCount, lockDepth;
	internal static void* lockObjectHandle;
	internal static ulong __exit_list_size_app_domain, exitListSize;
	internal static delegate*<void>* __onexitbegin_app_domain, __onexitend_app_domain, onExitBegin, onExitEnd;
	internal static ModuleExport.Progress.State initProgress, loadProgress, registrationProgress, unloadProgress;
	internal static uint __native_dllmain_reason, __native_vcclrit_reason;
}
