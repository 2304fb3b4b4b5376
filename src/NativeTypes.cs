// The native C++ types that the module uses, as the decompiled code shows them: opaque, with their 32-bit Windows sizes.

[global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size=4)]
[global::System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal struct HWND__ {
}

/// <summary>
/// As with HWND__ above, NativeCppClassAttribute marks the type as native and Size alone gives its
/// layout, since no field is declared; a Windows handle struct holds one 32-bit value, hence 4.
/// </summary>
[global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size=4)]
[global::System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal struct HDC__ {
}

[global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size=4)]
[global::System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal struct HICON__ {
}

[global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size=4)]
[global::System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal struct HINSTANCE__ {
}

/// <summary>
/// A C++ type with no data still takes one byte, the least Size allows here.
/// </summary>
[global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size=1)]
[global::System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal struct _IMAGELIST {
}

/// <summary>
/// Two 32-bit halves of a 64-bit count: 8 bytes.
/// </summary>
[global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size=8)]
[global::System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal struct _FILETIME {
}

/// <summary>
/// Eight 16-bit fields: 16 bytes.
/// </summary>
[global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size=16)]
[global::System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal struct _SYSTEMTIME {
}

/// <summary>
/// Four 32-bit edges: 16 bytes.
/// </summary>
[global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size=16)]
[global::System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal struct tagRECT {
}

/// <summary>
/// Two pointers, 4 bytes each on 32-bit Windows: 8 bytes.
/// </summary>
[global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size=8)]
[global::System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal struct _EXCEPTION_POINTERS {
}

/// <summary>
/// A 4-byte part, two 2-byte parts and eight 1-byte parts make 16 bytes, which ConversionTests
/// fills whole with a System.Guid's bytes.
/// </summary>
[global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size=16)]
[global::System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal struct _GUID {
}

// C++/CLI's gcroot<System::String ^>: the GC handle of a string, in native memory.
[global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size=4)]
[global::System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal struct gcroot {
}

/// <summary>
/// One byte, the least a C++ object takes; PluginModule keeps a pointer to it in moduleInitialiser.
/// </summary>
[global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size=1)]
[global::System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal struct ModuleInitialiser {
}

/// <summary>
/// InitializeModule sets __native_startup_state to __initializing before CreateModuleInitialiser
/// and to __initialized after, starting from __uninitialized.
/// </summary>
internal enum __enative_startup_state {
    __uninitialized,
    __initializing,
    __initialized,
}
