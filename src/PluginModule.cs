// The C runtime members of the module that PluginHelpers.cs calls, SetBrightness, and the module's start.
internal partial class PluginModule {
    // No DllMain call is under way while these are uint.MaxValue; a managed module never sets them otherwise.
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static uint __native_dllmain_reason = uint.MaxValue;

    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static uint __native_vcclrit_reason = uint.MaxValue;

    /// <summary>
    /// This is __initializing only while CreateModuleInitialiser runs, so if that call throws, the
    /// state stays there.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static __enative_startup_state __native_startup_state = __enative_startup_state.__uninitialized;

    // The per-process part is initialised.
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static bool processInitialized;

    // The native part is initialised.
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static bool nativeInitialized;

    // The native part was initialised by the module's own start, so shut-down calls _cexit.
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static bool nativeStartedByModule;

    // The native part was initialised from DllMain, which never happens in this module.
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static bool dllMainInitialized;

    // How many application domains hold the module.
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static int domainCount;

    // The per-process exit table: size, begin and end.
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static uint __exit_list_size;

    /// <summary>
    /// These hold encoded pointers that are decoded before use, and a null begin means the table is
    /// absent or has already run.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static unsafe void** __onexitbegin_m;

    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static unsafe void** __onexitend_m;

    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static unsafe ModuleInitialiser* moduleInitialiser;

    // The module's start, as the C++/CLI module constructor was.
    [global::System.Runtime.CompilerServices.ModuleInitializerAttribute()]
    internal static unsafe void ModuleLoad() {
        global::CrtImplementationDetails.LanguageSupport languageSupport;
        // The object is built before the try, so the finally only destroys one that exists, even
        // when initialisation throws.
        LanguageSupportConstruct(&languageSupport);
        try {
            // The lifecycle test shows a failure leaving here as a ModuleLoadException whose
            // InnerException is the cause.
            LanguageSupportInitialize(&languageSupport);
        }
        finally {
            LanguageSupportDestruct(&languageSupport);
        }
    }

    /// <summary>
    /// The constant true values let the native and per-process blocks of InitializeModule run, but
    /// only on the first load, as their flags gate them.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasPerProcess() {
        return true;
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasNative() {
        return true;
    }

    // Runs DefaultDomainNoOp in the default application domain, which is this process's one domain.
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void DoCallBackInDefaultDomain() {
        DefaultDomainNoOp(null);
    }

    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void InitializeModule(global::CrtImplementationDetails.LanguageSupport* module_initialiser) {
        // With __native_dllmain_reason set to 1, the lifecycle test gets this exception.
        if (!IsSafeToInitialize()) {
            throw new global::System.InvalidOperationException("The C++ module cannot be initialized while a DllMain call is under way.\n");
        }
        if (ShouldInitializeNative()) {
            InitializeDefaultDomain(module_initialiser);
        }
        // Each step hands its own message to the slot first, and its flag is set only once the
        // step returns, so a step that throws is not marked as done.
        if (HasNative() && !nativeInitialized) {
            GcHandleAssign(((gcroot*)(module_initialiser)), "The C++ module failed to load during native initialization.\n");
            nativeState = global::CrtImplementationDetails.Progress.State.STARTED;
            __native_startup_state = __enative_startup_state.__initializing;
            CreateModuleInitialiser();
            __native_startup_state = __enative_startup_state.__initialized;
            nativeInitialized = true;
            nativeStartedByModule = true;
            nativeState = global::CrtImplementationDetails.Progress.State.COMPLETED;
        }
        // The per-process part runs once, while the domain part below runs on every load.
        if (HasPerProcess() && !processInitialized) {
            GcHandleAssign(((gcroot*)(module_initialiser)), "The C++ module failed to load during process initialization.\n");
            processState = global::CrtImplementationDetails.Progress.State.STARTED;
            _initatexit_m();
            processInitialized = true;
            processState = global::CrtImplementationDetails.Progress.State.COMPLETED;
        }
        GcHandleAssign(((gcroot*)(module_initialiser)), "The C++ module failed to load during appdomain initialization.\n");
        domainState = global::CrtImplementationDetails.Progress.State.STARTED;
        _initatexit_app_domain();
        domainInitialized = true;
        domainState = global::CrtImplementationDetails.Progress.State.COMPLETED;
        // initialized is set, and shut-down is registered, only after every step has succeeded.
        initialized = 1;
        InitializeUninitializer(module_initialiser);
    }

    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void UninitializeDefaultDomain() {
        DefaultDomainExitCallback(null);
    }

    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void AllocDefaultDomainHandle(object value) {
        // This is a normal handle that keeps value alive until FreeDefaultDomainHandle.
        defaultDomainHandle = ((global::System.IntPtr)(global::System.Runtime.InteropServices.GCHandle.Alloc(value))).ToPointer();
    }

    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void FreeDefaultDomainHandle() {
        ((global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(defaultDomainHandle))).Free();
        // The pointer is cleared so the freed handle value is not kept.
        defaultDomainHandle = null;
    }

    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void _app_exit_callback() {
        RunExitTable(ref __onexitbegin_app_domain, ref __onexitend_app_domain);
    }

    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void _exit_callback() {
        RunExitTable(ref __onexitbegin_m, ref __onexitend_m);
    }

    // Calls the table's entries newest first, frees it and drops the default-domain reference that its _initatexit_* took.
    [global::System.Security.SecurityCriticalAttribute()]
    private static unsafe void RunExitTable(ref void** onexitbegin, ref void** onexitend) {
        // A second call returns here without freeing the table or releasing the default domain
        // again.
        if (onexitbegin == null) {
            return;
        }
        void** begin = ((void**)(DecodePointer(onexitbegin)));
        void** end = ((void**)(DecodePointer(onexitend)));
        // end points one past the last entry; with two entries it calls begin[1], then begin[0],
        // and it calls nothing when end equals begin.
        while (--end >= begin) {
            ((delegate*<void>)(DecodePointer(*end)))();
        }
        global::System.Runtime.InteropServices.Marshal.FreeHGlobal(new global::System.IntPtr(begin));
        onexitbegin = null;
        onexitend = null;
        // The table's reference is dropped last, after every entry has run.
        ReleaseDefaultDomain();
    }

    // Sets the colour's HLS luminance to brightness (0..1) and keeps its hue and saturation.
    internal static unsafe uint SetBrightness(uint rgbColor, float brightness) {
        ushort hue;
        ushort luminance;
        ushort saturation;
        // rgbColor is a COLORREF, 0x00BBGGRR, so red is the low byte.
        ColorRGBToHLS(rgbColor, &hue, &luminance, &saturation);
        // The HLS scale is 0 to 240: 0.5 gives 120, 1.3 clamps to 240, and -0.2 clamps to 0, while
        // the cast truncates 239.76 to 239.
        float newLuminance = brightness * 240.0F;
        if (newLuminance > 240.0F) {
            newLuminance = 240.0F;
        }
        else if (newLuminance < 0.0F) {
            newLuminance = 0.0F;
        }
        return ColorHLSToRGB(hue, (ushort)newLuminance, saturation);
    }
}

namespace System.Runtime.CompilerServices {
    // net48 lacks it; the C# compiler and Mono run the method that it marks when the module loads.
    [global::System.AttributeUsageAttribute(global::System.AttributeTargets.Method, Inherited=false)]
    internal sealed class ModuleInitializerAttribute : global::System.Attribute {
    }
}
