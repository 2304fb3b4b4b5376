// The C runtime's module support types that the module's start-up and shut-down use.

namespace CrtImplementationDetails.Progress {
    /// <summary>
    /// InitializeModule sets a step's state to STARTED just before the step and to COMPLETED just
    /// after it, so a STARTED state that stays set marks a step that threw.
    /// </summary>
    internal enum State {
        IDLE,
        STARTED,
        COMPLETED,
    }
}

namespace CrtImplementationDetails {
    // The native object that the start keeps on its stack: one GC handle slot.
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size=4)]
    [global::System.Runtime.CompilerServices.NativeCppClassAttribute()]
    internal struct LanguageSupport {
    }

    internal class ThisModule {
    }

    internal class ModuleLoadException : global::System.Exception {
        public ModuleLoadException(string message) : base(message) {
        }

        public ModuleLoadException(string message, global::System.Exception innerException) : base(message, innerException) {
        }
    }

    /// <summary>
    /// InnerException is the load failure that was being handled, and NestedException is the
    /// failure raised while handling it.
    /// </summary>
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException {
        public ModuleLoadExceptionHandlerException(string message, global::System.Exception innerException, global::System.Exception nestedException) : base(message, innerException) {
            NestedException = nestedException;
        }

        public global::System.Exception NestedException { get; }
    }

    // Calls the kept handlers, newest first and each once, when the application domain unloads or the process exits.
    internal class ModuleUninitializer {
        /// <summary>
        /// The constructor subscribes to both events, so the first use of this type is what arms
        /// shut-down.
        /// </summary>
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        /// <summary>
        /// This is a stack, so the handler added last is the first one called.
        /// </summary>
        private readonly global::System.Collections.Stack handlers = new global::System.Collections.Stack();

        private ModuleUninitializer() {
            // DomainUnload is not raised for the default domain, so ProcessExit is also needed to
            // reach the handlers there.
            global::System.AppDomain.CurrentDomain.DomainUnload += new global::System.EventHandler(SingletonDomainUnload);
            global::System.AppDomain.CurrentDomain.ProcessExit += new global::System.EventHandler(SingletonDomainUnload);
        }

        internal void AddHandler(global::System.EventHandler handler) {
            lock (handlers) {
                handlers.Push(handler);
            }
        }

        private void SingletonDomainUnload(object source, global::System.EventArgs arguments) {
            lock (handlers) {
                // Popping empties the stack, so whichever of the two events comes second finds
                // nothing and calls nothing again.
                while (handlers.Count != 0) {
                    ((global::System.EventHandler)(handlers.Pop()))(source, arguments);
                }
            }
        }
    }
}
