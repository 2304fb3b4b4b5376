using Xunit;

// The module's state is one per process: this one test goes through its life in order.
public class ModuleLifecycleTests {
    /// <summary>
    /// This is static because the function-pointer entries take no arguments and have nowhere else
    /// to record the order they ran in.
    /// </summary>
    private static string exitEntriesCalled = "";

    private static void FirstExitEntry() {
        exitEntriesCalled += "first ";
    }

    private static void SecondExitEntry() {
        exitEntriesCalled += "second ";
    }

    [Fact]
    public unsafe void ModuleStartsRefusesALoadUnderDllMainAndShutsDown() {
        // start: the first use of PluginModule has loaded the module.
        Assert.Equal(1, PluginModule.initialized);
        Assert.True(PluginModule.processInitialized && PluginModule.nativeInitialized && PluginModule.nativeStartedByModule);
        Assert.Equal(__enative_startup_state.__initialized, PluginModule.__native_startup_state);
        Assert.True(PluginModule.moduleInitialiser != null);
        Assert.True(PluginModule.__onexitbegin_m != null && PluginModule.__onexitbegin_app_domain != null);
        Assert.True(PluginModule.HasDefaultDomain());
        Assert.Equal(1, PluginModule.domainCount);

        // entries placed at the end of the app-domain table are called by _app_exit_callback, newest first.
        void** end = (void**)PluginModule.DecodePointer(PluginModule.__onexitend_app_domain);
        delegate*<void> first = &FirstExitEntry;
        delegate*<void> second = &SecondExitEntry;
        end[0] = PluginModule.EncodePointer(first);
        end[1] = PluginModule.EncodePointer(second);
        // The new end, two entries further on, is also stored encoded.
        PluginModule.__onexitend_app_domain = (void**)PluginModule.EncodePointer(end + 2);
        PluginModule._app_exit_callback();
        Assert.Equal("second first ", exitEntriesCalled);
        Assert.True(PluginModule.__onexitbegin_app_domain == null && PluginModule.__onexitend_app_domain == null);
        // _app_exit_callback dropped only the reference of the app-domain table.
        Assert.True(PluginModule.HasDefaultDomain()); // the process table still holds it

        // refused load: a DllMain call (process attach) is under way.
        PluginModule.__native_dllmain_reason = 1u;
        global::CrtImplementationDetails.LanguageSupport languageSupport;
        PluginModule.LanguageSupportConstruct(&languageSupport);
        global::CrtImplementationDetails.ModuleLoadException refused = null;
        try {
            PluginModule.LanguageSupportInitialize(&languageSupport);
        }
        catch (global::CrtImplementationDetails.ModuleLoadException e) {
            refused = e;
        }
        finally {
            PluginModule.LanguageSupportDestruct(&languageSupport);
            // It is restored in the finally so that later loads and shut-down proceed normally.
            PluginModule.__native_dllmain_reason = uint.MaxValue;
        }
        Assert.NotNull(refused);
        Assert.IsType<global::System.InvalidOperationException>(refused.InnerException);
        // A refused load leaves the domain count as it was.
        Assert.Equal(1, PluginModule.domainCount);

        // shut-down, and a second call that changes nothing.
        PluginModule.DomainUnload(null, global::System.EventArgs.Empty);
        Assert.True(PluginModule.__onexitbegin_m == null && PluginModule.__onexitend_m == null);
        Assert.False(PluginModule.processInitialized || PluginModule.nativeInitialized || PluginModule.nativeStartedByModule);
        Assert.Equal(__enative_startup_state.__uninitialized, PluginModule.__native_startup_state);
        Assert.False(PluginModule.HasDefaultDomain());
        Assert.Equal(0, PluginModule.domainCount);
        // With both tables already null, this second call finds nothing left to run or release.
        PluginModule.DomainUnload(null, global::System.EventArgs.Empty);
        Assert.Equal(0, PluginModule.domainCount);
        Assert.False(PluginModule.HasDefaultDomain());
    }

    [Fact]
    public void ThrowNestedModuleLoadExceptionKeepsBothExceptions() {
        global::System.Exception inner = new global::System.Exception("inner");
        global::System.Exception nested = new global::System.Exception("nested");

        // The helper throws, and does not return, its exception.
        global::CrtImplementationDetails.ModuleLoadExceptionHandlerException thrown = Assert.Throws<global::CrtImplementationDetails.ModuleLoadExceptionHandlerException>(() => PluginModule.ThrowNestedModuleLoadException(inner, nested));

        Assert.Same(inner, thrown.InnerException);
        Assert.Same(nested, thrown.NestedException);
    }
}
