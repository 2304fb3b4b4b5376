/*
 * Checks two PluginModule helpers against the runtime: FromGUID reading a native _GUID, and
 * ResolveFunctionPointer turning a method's metadata token into that method's entry point.
 */
using Xunit;

public class ConversionTests {
    [Fact]
    public unsafe void FromGUIDReadsTheSixteenBytesOfAGuid() {
        global::System.Guid expected = new global::System.Guid("6f9619ff-8b86-d011-b42d-00c04fc964ff");
        _GUID native;
        // Guid.ToByteArray gives the 16 bytes in the native field order, so the copy fills _GUID
        // as native code would.
        global::System.Runtime.InteropServices.Marshal.Copy(expected.ToByteArray(), 0, new global::System.IntPtr(&native), 16);

        Assert.Equal(expected, PluginModule.FromGUID(&native));
    }

    [Fact]
    public unsafe void ResolveFunctionPointerGivesTheMethodsFunctionPointer() {
        global::System.Reflection.MethodInfo method = typeof(PluginModule).GetMethod("DefaultDomainNoOp", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic);

        delegate*<void*> fnptr = PluginModule.ResolveFunctionPointer((delegate*<void*>)method.MetadataToken);

        Assert.Equal(method.MethodHandle.GetFunctionPointer(), new global::System.IntPtr(fnptr));
    }
}
