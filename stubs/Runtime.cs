// C++/CLI runtime and standard-library stand-in: the types Module1.cs uses (namespaces std and f,
// whose names are generated ones, gcroot, _iobuf, ...) and the string, vector, lock and start-up
// members it calls, written from their callers in Module1.cs. Strings and vectors keep the 32-bit
// layout those callers read and write.
namespace std {
    internal struct _Container_base0 {
    }

    internal struct _Container_base12 {
        internal int _Myproxy;
    }

    internal struct _Iterator_base0 {
    }

    internal struct _Iterator_base12 {
        internal int _Myproxy;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct _Exception_ptr {
    }

    internal struct _Nonscalar_ptr_iterator_tag {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12)]
    internal struct exception {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12)]
    internal struct runtime_error {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 20)]
    internal struct system_error {
    }

    internal struct locale {
        internal int _Ptr;

        internal struct facet {
        }
    }

    internal struct ios_base {
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 20)]
        internal struct failure {
        }
    }

    internal struct cd {
    }

    /// <summary>
    /// String: 16-byte inline buffer or heap pointer at 0, length at 16, capacity at 20.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
    internal struct ce {
    }

    /// <summary>
    /// Wide string, the same layout with 2-byte characters.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
    internal struct co {
    }

    internal struct dl {
    }

    internal struct dr {
    }

    internal struct dt {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
    internal struct dw {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
    internal struct dz {
    }

    /// <summary>
    /// Vector of strings: first at 0, last at 4, end of storage at 8, allocator at 12.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct dn {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12)]
    internal struct ea {
    }

    internal struct bg {
        internal int _Ptr;
    }

    internal struct bh {
        internal int _Ptr;
    }
}

namespace f {
    internal static class Progress {
        internal enum State {
            Uninitialized,
            Started,
            Initialized
        }
    }

    /// <summary>
    /// Starts with the handle word that holds the message of the load stage being run.
    /// </summary>
    internal struct LanguageSupport {
        internal gcroot handle;
    }

    internal class ModuleLoadException : System.Exception {
        internal ModuleLoadException(string message) : base(message) {
        }

        internal ModuleLoadException(string message, System.Exception innerException) : base(message, innerException) {
        }
    }

    internal class ModuleLoadExceptionHandlerException : ModuleLoadException {
        internal System.Exception NestedException;

        internal ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException) : base(message, innerException) {
            NestedException = nestedException;
        }
    }

    internal class ModuleUninitializer {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        /// <summary>
        /// Runs the handler when the process ends, as a module unload does.
        /// </summary>
        internal void AddHandler(System.EventHandler handler) {
            System.AppDomain.CurrentDomain.ProcessExit += handler;
        }
    }

    internal class ThisModule {
    }
}

/// <summary>
/// A GCHandle kept in one 32-bit word.
/// </summary>
internal struct gcroot {
    internal int handle;
}

internal struct _iobuf {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
internal struct _GUID {
}

internal unsafe struct _EXCEPTION_POINTERS {
    internal void* ExceptionRecord;
    internal void* ContextRecord;
}

internal struct _s__ThrowInfo {
}

internal enum __enative_startup_state {
    __uninitialized,
    __initializing,
    __initialized
}

internal partial class Module1 {
    internal static int threadCount;
    internal static bool defaultDomainInitialized;
    internal static bool started;
    internal static bool nativeInitialized;
    internal static bool nativeStartedHere;
    internal static uint __exit_list_size_m;
    internal static unsafe delegate*<void>* __onexitbegin_m;
    internal static unsafe delegate*<void>* __onexitend_m;
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static __enative_startup_state __native_startup_state;

    internal static unsafe System.SByte* StringBuffer(std.ce* self) {
        return 15u < *(uint*)((nint)self + (nint)20) ? (System.SByte*)*(int*)self : (System.SByte*)self;
    }

    /// <summary>
    /// Assigns count characters of right from pos (count -1: to the end).
    /// </summary>
    internal static unsafe std.ce* AssignString(std.ce* self, std.ce* right, uint pos, uint count) {
        uint size = StringSize(right);
        // std::basic_string::assign(str, pos, count) throws std::out_of_range when pos is past the
        // end of str, but this stub clamps pos to the size instead. So pos 10 on a 4-character
        // string assigns an empty string rather than failing.
        pos = System.Math.Min(pos, size);
        return AssignString(self, StringBuffer(right) + pos, System.Math.Min(count, size - pos));
    }

    /// <summary>
    /// Assigns count characters from ptr, which may point into self; grows the buffer when it is short.
    /// </summary>
    internal static unsafe std.ce* AssignString(std.ce* self, System.SByte* ptr, uint count) {
        if (count > *(uint*)((nint)self + (nint)20)) {
            System.SByte* buffer = (System.SByte*)@new(count + 1);
            memmove(buffer, ptr, count);
            if (15u < *(uint*)((nint)self + (nint)20)) {
                delete((void*)*(int*)self);
            }
            *(int*)self = (int)buffer;
            *(uint*)((nint)self + (nint)20) = count;
        } else {
            memmove(StringBuffer(self), ptr, count);
        }
        StringBuffer(self)[count] = 0;
        *(uint*)((nint)self + (nint)16) = count;
        return self;
    }

    internal static unsafe std.co* AssignWideString(std.co* self, std.co* right, uint pos, uint count) {
        uint size = WideStringSize(right);
        // std::basic_string::assign throws std::out_of_range when pos exceeds the wide source's
        // size, but this stub clamps it like the narrow version. A past-the-end pos therefore
        // yields an empty string.
        pos = System.Math.Min(pos, size);
        count = System.Math.Min(count, size - pos);
        char* source = (7u < *(uint*)((nint)right + (nint)20) ? (char*)*(int*)right : (char*)right) + pos;
        if (count > *(uint*)((nint)self + (nint)20)) {
            char* buffer = (char*)NewWideChars(count + 1, 0);
            wmemmove(buffer, source, count);
            if (7u < *(uint*)((nint)self + (nint)20)) {
                delete((void*)*(int*)self);
            }
            *(int*)self = (int)buffer;
            *(uint*)((nint)self + (nint)20) = count;
        } else {
            wmemmove(7u < *(uint*)((nint)self + (nint)20) ? (char*)*(int*)self : (char*)self, source, count);
        }
        WideStringEos(self, count);
        return self;
    }

    internal static unsafe std.ce* NewStrings(uint count, int hint) {
        // The product count * sizeof(std.ce) is not checked for overflow here. The standard
        // allocator's allocate throws when the byte count would not fit, whereas this stub would
        // ask @new for a wrapped, smaller size.
        return (std.ce*)@new(count * (uint)sizeof(std.ce));
    }

    internal static unsafe char* NewWideChars(uint count, int hint) {
        // count * 2 is not checked for overflow either, unlike the standard allocator, which
        // throws rather than allocating a block too short for count characters.
        return (char*)@new(count * 2);
    }

    internal static unsafe void VectorAppendEmpty(std.dn* self, uint n) {
        std.ce empty;
        ConstructString(&empty);
        VectorAppendCopies(self, n, &empty);
    }

    internal static unsafe void VectorAppendCopies(std.dn* self, uint n, std.ce* v) {
        VectorMakeRoom(self, n);
        *(int*)((nint)self + (nint)4) = (int)UninitializedFillCount((std.ce*)*(int*)((nint)self + (nint)4), n, v, (std.dl*)((nint)self + (nint)12), 0, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe void VectorAssignCopies(std.dn* self, uint n, std.ce* v) {
        std.ce copy;
        ConstructString(&copy, v);
        VectorTidy(self);
        VectorAppendCopies(self, n, &copy);
        DestroyString(&copy);
    }

    /// <summary>
    /// Inserts n copies of v before where: the tail moves up by n, then the gap is filled.
    /// </summary>
    internal static unsafe void VectorInsertCopies(std.dn* self, std.bg where, uint n, std.ce* v) {
        std.ce copy;
        ConstructString(&copy, v);
        uint index = (uint)(((nint)where._Ptr - *(int*)self) / sizeof(std.ce));
        VectorMakeRoom(self, n);
        std.ce* first = (std.ce*)*(int*)self;
        uint size = VectorSize(self);
        for (uint k = size; k > index; k--) {
            ConstructMoved(null, first + k - 1 + n, first + k - 1);
        }
        for (uint k = 0; k < n; k++) {
            if (index + k < size) {
                AssignString(first + index + k, &copy, 0u, unchecked((uint)-1));
            } else {
                ConstructAt(first + index + k, &copy);
            }
        }
        *(int*)((nint)self + (nint)4) = (int)(first + size + n);
        DestroyString(&copy);
    }

    /// <summary>
    /// Makes room for n more strings, moving the elements to a larger block when the vector is short.
    /// </summary>
    internal static unsafe void VectorMakeRoom(std.dn* self, uint n) {
        uint size = VectorSize(self);
        if (VectorCapacity(self) - size >= n) {
            return;
        }
        uint capacity = VectorGrowTo(self, size + n);
        std.ce* buffer = NewStrings(capacity, 0);
        UninitializedMove((std.ce*)*(int*)self, (std.ce*)*(int*)((nint)self + (nint)4), buffer, null, default(std._Nonscalar_ptr_iterator_tag));
        if (*(int*)self != 0) {
            delete((void*)*(int*)self);
        }
        *(int*)self = (int)buffer;
        *(int*)((nint)self + (nint)4) = (int)(buffer + size);
        *(int*)((nint)self + (nint)8) = (int)(buffer + capacity);
    }

    internal static unsafe std.ce* UninitializedFillCount(std.ce* first, uint n, std.ce* v, std.dl* al, int unused, std._Nonscalar_ptr_iterator_tag tag) {
        for (uint k = 0; k < n; k++) {
            ConstructAt(first + k, v);
        }
        return first + n;
    }

    internal static unsafe std.ce* UninitializedFill(std.ce* first, uint n, std.ce* v, std.dl* al, int unused, std._Nonscalar_ptr_iterator_tag tag) {
        return UninitializedFillCount(first, n, v, al, unused, tag);
    }

    internal static unsafe std.ce* UninitializedCopyPointers(std.ce* first, std.ce* last, std.ce* dest, std.dl* al, int unused, std._Nonscalar_ptr_iterator_tag tag) {
        for (; first != last; first++, dest++) {
            ConstructAt(dest, first);
        }
        return dest;
    }

    internal static unsafe std.ce* UninitializedCopy(std.bg first, std.bg last, std.ce* dest, std.dl* al, std._Nonscalar_ptr_iterator_tag tag) {
        return UninitializedCopyPointers((std.ce*)first._Ptr, (std.ce*)last._Ptr, dest, al, 0, tag);
    }

    internal static unsafe std.ce* UninitializedMove(std.ce* first, std.ce* last, std.ce* dest, std.dl* al, std._Nonscalar_ptr_iterator_tag tag) {
        for (; first != last; first++, dest++) {
            ConstructMoved(al, dest, first);
        }
        return dest;
    }

    internal static unsafe void KeepLockObject(object value) {
        lockHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(value)).ToPointer();
    }

    internal static unsafe object GetLockObject() {
        return lockHandle == null ? null : System.Runtime.InteropServices.GCHandle.FromIntPtr((System.IntPtr)lockHandle).Target;
    }

    internal static unsafe void ReleaseLockObject() {
        if (lockHandle != null) {
            System.Runtime.InteropServices.GCHandle.FromIntPtr((System.IntPtr)lockHandle).Free();
            lockHandle = null;
        }
    }

    /// <summary>
    /// The load stages: the default domain, the native and managed parts, then the unload events.
    /// </summary>
    internal static unsafe void RunLoadStages(f.LanguageSupport* self) {
        vtablesProgress = f.Progress.State.Initialized;
        isDefaultDomain = System.AppDomain.CurrentDomain.IsDefaultAppDomain();
        if (isDefaultDomain) {
            InitializeDefaultAppDomain(self);
        }
        nativeProgress = perProcessProgress = perAppDomainProgress = f.Progress.State.Initialized;
        RegisterUnloadEvents(self);
        initialized = 1;
    }

    internal static unsafe void FinalCleanup() {
        UninitializeDefaultDomain(null);
    }

    internal static bool VtablesUninitialized() {
        return vtablesProgress == f.Progress.State.Uninitialized;
    }

    internal static bool NativeUninitialized() {
        return nativeProgress == f.Progress.State.Uninitialized;
    }

    internal static void StartDefaultDomain() {
        defaultDomainInitialized = true;
        if (__native_startup_state == __enative_startup_state.__uninitialized) {
            __native_startup_state = __enative_startup_state.__initialized;
            nativeStartedHere = true;
            nativeInitialized = true;
        }
        started = true;
    }

    internal static unsafe int _atexit_m(delegate*<void> func) {
        if (__onexitbegin_m == null) {
            _initatexit_m();
        }
        fixed (uint* size = &__exit_list_size_m) {
            fixed (delegate*<void>** end = &__onexitend_m, begin = &__onexitbegin_m) {
                return _atexit_helper(func, size, end, begin);
            }
        }
    }

    internal static unsafe void RunExitList(delegate*<void>* begin, delegate*<void>* end) {
        if (begin != null) {
            for (delegate*<void>* p = (delegate*<void>*)DecodePointer(end); p != (delegate*<void>*)DecodePointer(begin); ) {
                (*--p)();
            }
        }
    }

    internal static unsafe void _app_exit_callback() {
        RunExitList(__onexitbegin_m, __onexitend_m);
    }

    internal static unsafe void _exit_callback() {
        RunExitList(__onexitbegin_app_domain, __onexitend_app_domain);
    }

    /// <summary>
    /// The exit function RegisterCleanup registers; this module leaves nothing to release at exit.
    /// </summary>
    internal static void CleanupAtExit() {
    }
}
