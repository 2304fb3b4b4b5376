internal partial class PluginModule {
    #region Private Types
    
#pragma warning disable 1591
    
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static int uninitializing;
    
    /// <summary>
    /// Progress of the per-domain initialisation step; ResetDomainState puts it back to IDLE.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static CrtImplementationDetails.Progress.State domainState;
    
    /// <summary>
    /// Cleared to false by ResetDomainInitialized.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static bool domainInitialized;
    
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static CrtImplementationDetails.Progress.State nativeState;
    
    /// <summary>
    /// A nonzero value is what lets DomainUnload do any work; while it is 0, an unload event
    /// returns at once. ResetInitialized sets it back to 0.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static int initialized;
    
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static CrtImplementationDetails.Progress.State vtableState;
    
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static CrtImplementationDetails.Progress.State processState;

    /// <summary>
    /// Slot count for the per-domain exit list. _initatexit_app_domain sets it to 32 when it
    /// allocates a 128-byte block, which is four bytes per counted slot.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static uint __exit_list_size_app_domain;
    
    /// <summary>
    /// Start of the per-domain exit list. It is stored after passing through EncodePointer, so it
    /// must go back through DecodePointer before it is dereferenced.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static unsafe void** __onexitbegin_app_domain;
    
    /// <summary>
    /// End of the used part of the per-domain exit list. At allocation it is set equal to the begin
    /// pointer, and equal begin and end mark an empty list.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static unsafe void** __onexitend_app_domain;
    
    /// <summary>
    /// Raw GCHandle value for the default-domain object. Null means no handle exists, which
    /// GetDefaultDomainHandle returns as null and HasDefaultDomain reports as false.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static unsafe void* defaultDomainHandle;
    
    /// <summary>
    /// Count of outstanding default-domain references. AddDefaultDomainReference raises it, and the
    /// handle is freed when RemoveDefaultDomainReference brings it back to 0.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueTypeAttribute()]
    internal static int defaultDomainRefCount;
    
    /// <summary>
    /// EncodePointer and DecodePointer form a pair: a value stored through EncodePointer must be
    /// read back through DecodePointer. The exit-list begin pointers below are stored this way.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", EntryPoint="DecodePointer")]
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(global::System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, global::System.Runtime.ConstrainedExecution.Cer.Success)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void* DecodePointer(void* Ptr);
    
    [global::System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", EntryPoint="_encoded_null", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(global::System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, global::System.Runtime.ConstrainedExecution.Cer.Success)]
    public static extern unsafe void* _encoded_null();
    
    [global::System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", EntryPoint="EncodePointer")]
    [global::System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(global::System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, global::System.Runtime.ConstrainedExecution.Cer.Success)]
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void* EncodePointer(void* Ptr);
    
    /// <summary>
    /// ColorHLSToRGB and ColorRGBToHLS convert between a packed RGB value and hue, luminance and
    /// saturation. ColorRGBToHLS writes its three results through the pointers, so all three must
    /// point at writable ushorts.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImportAttribute("SHLWAPI.dll", EntryPoint="ColorHLSToRGB", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern uint ColorHLSToRGB(ushort hue, ushort luminance, ushort saturation);
    
    [global::System.Runtime.InteropServices.DllImportAttribute("SHLWAPI.dll", EntryPoint="ColorRGBToHLS", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe void ColorRGBToHLS(uint rgbColor, ushort* hue, ushort* luminance, ushort* saturation);
    
    /// <summary>
    /// MulDiv multiplies the first two arguments and divides by the third using a 64-bit
    /// intermediate, so the product may exceed int range as long as the quotient fits. It returns
    /// -1 on overflow or when the divisor is zero.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", EntryPoint="MulDiv", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern int MulDiv(int p0, int p1, int p2);
    
    [global::System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", EntryPoint="??3@YAXPAX@Z", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe void delete(void* pointer);
    
    [global::System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", EntryPoint="??2@YAPAXI@Z", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe void* @new(uint size);
    
    /// <summary>
    /// SendMessageW does not return until the target window's procedure has handled the message,
    /// and it returns that procedure's result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImportAttribute("USER32.dll", EntryPoint="SendMessageW", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe int SendMessageW(HWND__* p0, uint p1, uint p2, int p3);
    
    [global::System.Runtime.InteropServices.DllImportAttribute("USER32.dll", EntryPoint="IsWindow", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe int IsWindow(HWND__* p0);
    
    /// <summary>
    /// RegisterWindowMessageW needs a null-terminated UTF-16 name. The same name yields the same
    /// message number in every process, and 0 means the call failed.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImportAttribute("USER32.dll", EntryPoint="RegisterWindowMessageW", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe uint RegisterWindowMessageW(char* p0);
    
    /// <summary>
    /// The four time conversions take pointers to native FILETIME and SYSTEMTIME structures and
    /// return nonzero on success. Because SetLastError is set, Marshal.GetLastWin32Error gives the
    /// reason right after a zero result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", EntryPoint="FileTimeToSystemTime", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe int FileTimeToSystemTime(_FILETIME* p0, _SYSTEMTIME* p1);
    
    [global::System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", EntryPoint="FileTimeToLocalFileTime", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe int FileTimeToLocalFileTime(_FILETIME* p0, _FILETIME* p1);
    
    [global::System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", EntryPoint="LocalFileTimeToFileTime", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe int LocalFileTimeToFileTime(_FILETIME* p0, _FILETIME* p1);
    
    [global::System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", EntryPoint="SystemTimeToFileTime", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe int SystemTimeToFileTime(_SYSTEMTIME* p0, _FILETIME* p1);
    
    [global::System.Runtime.InteropServices.DllImportAttribute("USER32.dll", EntryPoint="LoadCursorW", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe HICON__* LoadCursorW(HINSTANCE__* p0, char* p1);
    
    [global::System.Runtime.InteropServices.DllImportAttribute("USER32.dll", EntryPoint="GetSystemMetrics", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern int GetSystemMetrics(int p0);
    
    /// <summary>
    /// LoadImageW returns an untyped handle, which the caller must treat according to the image
    /// type requested in the third argument.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImportAttribute("USER32.dll", EntryPoint="LoadImageW", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe void* LoadImageW(HINSTANCE__* p0, char* p1, uint p2, int p3, int p4, uint p5);
    
    [global::System.Runtime.InteropServices.DllImportAttribute("USER32.dll", EntryPoint="GetSysColor", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern uint GetSysColor(int p0);
    
    [global::System.Runtime.InteropServices.DllImportAttribute("USER32.dll", EntryPoint="GetFocus", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe HWND__* GetFocus();
    
    [global::System.Runtime.InteropServices.DllImportAttribute("COMCTL32.dll", EntryPoint="ImageList_Draw", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe int ImageList_Draw(_IMAGELIST* p0, int p1, HDC__* p2, int p3, int p4, uint p5);
    
    [global::System.Runtime.InteropServices.DllImportAttribute("USER32.dll", EntryPoint="MapDialogRect", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe int MapDialogRect(HWND__* p0, tagRECT* p1);
    
    /// <summary>
    /// GetObjectW fills a caller buffer of the given byte size with the description of a GDI
    /// object. It returns the number of bytes written, or 0 on failure.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImportAttribute("GDI32.dll", EntryPoint="GetObjectW", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe int GetObjectW(void* p0, int p1, void* p2);
    
    [global::System.Runtime.InteropServices.DllImportAttribute("USER32.dll", EntryPoint="ReleaseDC", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe int ReleaseDC(HWND__* p0, HDC__* p1);
    
    [global::System.Runtime.InteropServices.DllImportAttribute("GDI32.dll", EntryPoint="GetDeviceCaps", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe int GetDeviceCaps(HDC__* p0, int p1);
    
    /// <summary>
    /// Each device context obtained through GetDC must be handed back with ReleaseDC for the same
    /// window.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImportAttribute("USER32.dll", EntryPoint="GetDC", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe HDC__* GetDC(HWND__* p0);
    
    [global::System.Runtime.InteropServices.DllImportAttribute("USER32.dll", EntryPoint="GetScrollPos", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe int GetScrollPos(HWND__* p0, int p1);
    
    [global::System.Runtime.InteropServices.DllImportAttribute("USER32.dll", EntryPoint="SetWindowPos", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe int SetWindowPos(HWND__* p0, HWND__* p1, int p2, int p3, int p4, int p5, uint p6);
    
    /// <summary>
    /// SetWindowLongW and GetWindowLongW move 32-bit values only, so anything wider than an int
    /// cannot round-trip through them.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImportAttribute("USER32.dll", EntryPoint="SetWindowLongW", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe int SetWindowLongW(HWND__* p0, int p1, int p2);

    [global::System.Runtime.InteropServices.DllImportAttribute("USER32.dll", EntryPoint="GetWindowLongW", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe int GetWindowLongW(HWND__* p0, int p1);

    /// <summary>
    /// _getFiberPtrId and __security_init_cookie have no DllImport. They are extern methods marked
    /// Unmanaged and PreserveSig, so their native bodies come from this module itself rather than
    /// from a named library.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe void* _getFiberPtrId();

    [global::System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", EntryPoint="_amsg_exit", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern void _amsg_exit(int p0);

    [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern void __security_init_cookie();

    [global::System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", EntryPoint="Sleep", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// _cexit runs the C runtime's exit-time cleanup and returns without ending the process.
    /// DefaultDomainExitCallback calls it only when nativeStartedByModule is set.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", EntryPoint="_cexit", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern void _cexit();

    [global::System.Runtime.InteropServices.DllImportAttribute("MSVCR100.dll", EntryPoint="__FrameUnwindFilter", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
#pragma warning restore 1591

    #endregion
    

    /// <summary>
    /// Reads the color as red in the low byte, green in the next and blue in bits 16–23, and
    /// returns a weighted sum divided by 255, in the range 0 to about 1. The weights are 0.6 for
    /// green, 0.3 for red and 0.1 for blue. For example, pure red 0x0000FF gives 255*0.3/255 ≈ 0.3,
    /// and white gives about 1.0. The top byte is ignored.
    /// </summary>
    internal static float GetBrightness(uint rgbColor) {
        return (float)((((byte)((ushort)(rgbColor) >> 8)) * (double)0.6f + ((byte)(rgbColor >> 16)) * (double)0.1f + ((byte)(rgbColor)) * (double)0.3f) / 255.0);
    }

    /// <summary>
    /// With rgbMethod true, each channel is moved toward 255 for a positive amount or toward 0 for
    /// a zero or negative amount, and the channels are repacked. With rgbMethod false, the color's
    /// GetBrightness value plus amount goes to SetBrightness. In the RGB path the input's top byte
    /// is dropped from the result.
    /// </summary>
    internal static uint AdjustBrightness(uint rgbColor, float amount, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool rgbMethod) {
        if (rgbMethod) {
            byte blue;
            byte green;
            byte red;

            // The channels are unpacked in the same byte order GetBrightness uses: red is the low
            // byte and blue is bits 16–23.
            byte oldRed = (byte)(rgbColor);
            byte oldGreen = (byte)(rgbColor >> 8);
            byte oldBlue = (byte)(rgbColor >> 16);
            if (amount > 0.0F) {
                float redValue;
                float greenValue;
                float blueValue;
                // Lightening moves a channel by the given fraction of its distance to 255. For old
                // 100 and amount 0.5: (255-100)*0.5+100 = 177.5, which truncates to 177. Any
                // amount above 1 overshoots and is clamped to 255.
                double newRed = (double)(255 - oldRed) * (double)amount + oldRed;
                if (255.0 < newRed) {
                    redValue = 255.0F;
                }
                else {
                    redValue = (float)newRed;
                }
                // The conversion to uint truncates toward zero. The clamp above keeps the value at
                // or below 255, so the mask does not change it.
                red = (byte)(((uint)redValue) & 255u);
                double newGreen = (double)(255 - oldGreen) * (double)amount + oldGreen;
                if (255.0 < newGreen) {
                    greenValue = 255.0F;
                }
                else {
                    greenValue = (float)newGreen;
                }
                green = (byte)(((uint)greenValue) & 255u);
                double newBlue = (double)(255 - oldBlue) * (double)amount + oldBlue;
                if (255.0 < newBlue) {
                    blueValue = 255.0F;
                }
                else {
                    blueValue = (float)newBlue;
                }
                blue = (byte)(((uint)blueValue) & 255u);
            }
            else {
                float redValue;
                float greenValue;
                float blueValue;
                // Darkening scales a channel by (1 + amount). For old 200 and amount -0.25:
                // 200*(-0.25)+200 = 150. An amount below -1 gives a negative value, which is
                // clamped to 0, and an amount of 0 leaves the channel unchanged.
                double newRed = amount * (double)oldRed + oldRed;
                if (0.0 > newRed) {
                    redValue = 0.0F;
                }
                else {
                    redValue = (float)newRed;
                }
                red = (byte)(((uint)redValue) & 255u);
                double newGreen = amount * (double)oldGreen + oldGreen;
                if (0.0 > newGreen) {
                    greenValue = 0.0F;
                }
                else {
                    greenValue = (float)newGreen;
                }
                green = (byte)(((uint)greenValue) & 255u);
                double newBlue = amount * (double)oldBlue + oldBlue;
                if (0.0 > newBlue) {
                    blueValue = 0.0F;
                }
                else {
                    blueValue = (float)newBlue;
                }
                blue = (byte)(((uint)blueValue) & 255u);
            }
            // Repacks the channels as blue<<16 | green<<8 | red, the same layout that was read,
            // leaving the top byte 0.
            return ((((uint)blue << 8) | green) << 8) | red;
        }
        // Here amount is an offset on the 0–1 brightness scale, not a per-channel fraction.
        return SetBrightness(rgbColor, GetBrightness(rgbColor) + amount);
    }

    /// <summary>
    /// Takes a one-byte block from the C runtime allocator as a marker object, then switches
    /// Windows Forms to GDI-based text rendering by default. The result is stored in
    /// moduleInitialiser: null if the allocation failed, otherwise the block. If the Forms call
    /// throws, the block is released, the exception propagates, and moduleInitialiser is left
    /// unassigned.
    /// </summary>
    internal static unsafe void CreateModuleInitialiser() {
        ModuleInitialiser* initialiser = ((ModuleInitialiser*)(@new(1u)));
        bool initialiserKept = false;
        ModuleInitialiser* return_value;
        try{
        if (initialiser == null) {
            return_value = null;
            initialiserKept = true;
        } else {
            // Windows Forms accepts this setting only before the first window is created and
            // throws InvalidOperationException otherwise. That exception is the path that leaves
            // initialiserKept false.
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            return_value = initialiser;
            initialiserKept = true;
        }
        }
        finally {
            // initialiserKept is false only when an exception left the try before either branch
            // finished, so the block is released exactly once and only when it will not be stored.
            if ( !initialiserKept) {
                delete(initialiser);
            }
        }
        moduleInitialiser = return_value;
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsSafeToInitialize() {
        // Returns false only when __native_dllmain_reason is 0 or 1 and __native_vcclrit_reason
        // still equals uint.MaxValue. Every other combination, including a dllmain reason still at
        // uint.MaxValue, counts as safe.
        return (__native_dllmain_reason == uint.MaxValue)
            || (__native_vcclrit_reason != uint.MaxValue)
            || (__native_dllmain_reason != 1u && __native_dllmain_reason != 0u);
    }

    /// <summary>
    /// Keeps both failures: the exception that first stopped the load and the one thrown while
    /// cleaning up after it. CleanupModule uses this, so the cleanup failure does not hide the
    /// original cause.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException) {
        throw new global::CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module " +
                "to fail to load.\n", 
                innerException, 
                nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage) {
        throw new global::CrtImplementationDetails.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException) {
        throw new global::CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Hands the handler to the module uninitialiser, which is how DomainUnload gets attached to
    /// domain-unload events in InitializeUninitializer.
    /// </summary>
    internal static void RegisterModuleUninitializer(System.EventHandler handler) {
        global::CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe global::System.Guid FromGUID(_GUID* guid) {
        // Reads a native 16-byte GUID in place: a uint at offset 0, ushorts at 4 and 6, and the
        // eight bytes 8–15 taken one by one. The first three fields are read in the machine's byte
        // order. The pointer must reference at least 16 readable bytes.
        byte* bytes = (byte*)(guid);
        return new global::System.Guid(*((uint*)(bytes))
                    , *((ushort*)(bytes + 4)), *((ushort*)(bytes + 6)), bytes[8]
                    , bytes[9]
                    , bytes[10]
                    , bytes[11]
                    , bytes[12]
                    , bytes[13]
                    , bytes[14]
                    , bytes[15]
                    );
    }

    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe int DefaultDomainNoOp(void* cookie) {
        global::System.GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [global::System.Security.SecuritySafeCriticalAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ShouldInitializeNative() {
        // Native startup is needed when there is a per-process part not yet run, or a native part
        // not yet initialised while the native startup state is still __uninitialized.
        // DefaultDomainExitCallback restores that state, which lets this return true again.
        return (HasPerProcess() && !processInitialized)
            || (HasNative() && !nativeInitialized && __native_startup_state == __enative_startup_state.__uninitialized);
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainInitialized() {
        return dllMainInitialized;
    }

    /// <summary>
    /// The Reset methods each put one piece of module state back to its starting value: 0, false or
    /// Progress.State.IDLE.
    /// </summary>
    internal static void ResetInitialized() {
        initialized = 0;
    }

    internal static void ResetUninitializing() {
        uninitializing = 0;
    }

    internal static void ResetDomainInitialized() {
        domainInitialized = false;
    }

    internal static void ResetVtableState() {
        vtableState = global::CrtImplementationDetails.Progress.State.IDLE;
    }

    internal static void ResetNativeState() {
        nativeState = global::CrtImplementationDetails.Progress.State.IDLE;
    }

    internal static void ResetProcessState() {
        processState = global::CrtImplementationDetails.Progress.State.IDLE;
    }

    internal static void ResetDomainState() {
        domainState = global::CrtImplementationDetails.Progress.State.IDLE;
    }

    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void InitializeDefaultDomain(global::CrtImplementationDetails.LanguageSupport* module_initialiser) {
        // The message stored in the handle is the one LanguageSupportInitialize passes to
        // ThrowModuleLoadException if an exception escapes. Setting it before each step means the
        // last step entered decides the error text.
        GcHandleAssign(((gcroot*)(module_initialiser)), "The C++ module failed to load while attempting to initialize the default appdomain." +
                "\n");
        DoCallBackInDefaultDomain();
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void InitializeUninitializer(global::CrtImplementationDetails.LanguageSupport* module_initialiser) {
        GcHandleAssign(((gcroot*)(module_initialiser)), "The C++ module failed to load during registration for the unload events.\n");
        // The message is set first so that a failure while registering is reported as a
        // registration failure. DomainUnload is then queued to run when the domain unloads.
        RegisterModuleUninitializer(new global::System.EventHandler(DomainUnload));
    }

    [global::System.Security.SecurityCriticalAttribute()]
    internal static void RunAppExitCallbacks() {
        _app_exit_callback();
    }

    /// <summary>
    /// Reverses native startup on the default-domain side. It runs the exit callbacks, clears
    /// processInitialized and, only when this module started the C runtime, runs _cexit and returns
    /// the startup state to __uninitialized. Clearing these flags lets ShouldInitializeNative
    /// report true on a later load. It returns 0.
    /// </summary>
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe int DefaultDomainExitCallback(void* cookie) {
        _exit_callback();
        processInitialized = false;
        if (nativeStartedByModule) {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            nativeStartedByModule = false;
        }
        nativeInitialized = false;
        return 0;
    }

    [global::System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(global::System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, global::System.Runtime.ConstrainedExecution.Cer.Success)]
    [global::System.Runtime.ConstrainedExecution.PrePrepareMethodAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static void DomainUnload(object source, System.EventArgs arguments) {
        // An unload before initialisation completed does nothing. After that, the Exchange makes
        // any second or concurrent call see 1 and skip, so the count is decremented only once per
        // domain.
        if (initialized != 0) {
            int alreadyUnloading = global::System.Threading.Interlocked.Exchange(ref uninitializing, 1);
            if (alreadyUnloading == 0) {
                // Only the domain whose decrement brings domainCount to 0 tears down the default
                // domain. For example, with two domains loaded, the first unload drops the count
                // to 1 and runs only its own exit callbacks.
                bool fFinalCleanup = (global::System.Threading.Interlocked.Decrement(ref domainCount) == 0);
                // Each domain's exit callbacks run before the default domain is uninitialised, so
                // they still see it alive.
                RunAppExitCallbacks();
                if (fFinalCleanup) {
                    UninitializeDefaultDomain();
                }
            }
        }
    }

    [global::System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(global::System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, global::System.Runtime.ConstrainedExecution.Cer.Success)]
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void CleanupModule(global::CrtImplementationDetails.LanguageSupport* module_initialiser, System.Exception innerException) {
        try {
            bool fFinalCleanup = (global::System.Threading.Interlocked.Decrement(ref domainCount) == 0);
            RunAppExitCallbacks();
            if (fFinalCleanup) {
                UninitializeDefaultDomain();
            }
        }
        catch (System.Exception nestedException) {
            ThrowNestedModuleLoadException(innerException, nestedException);
        }
    }

    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe CrtImplementationDetails.LanguageSupport* LanguageSupportConstruct(global::CrtImplementationDetails.LanguageSupport* module_initialiser) {
        // Gives the LanguageSupport block a fresh handle before any GcHandleAssign call, which
        // requires a live handle in the block.
        GcHandleConstruct(((gcroot*)(module_initialiser)));
        return module_initialiser;
    }

    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe void LanguageSupportDestruct(global::CrtImplementationDetails.LanguageSupport* module_initialiser) {
        // Frees the handle and zeros the stored value. After this, the block must be constructed
        // again before GcHandleAssign or GcHandleToString can use it.
        GcHandleDestruct(((gcroot*)(module_initialiser)));
    }

    [global::System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(global::System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, global::System.Runtime.ConstrainedExecution.Cer.Success)]
    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void LanguageSupportInitialize(global::CrtImplementationDetails.LanguageSupport* module_initialiser) {
        // Despite its name, fFinalCleanup here records only that domainCount was incremented, so
        // the catch knows whether CleanupModule has a count to undo.
        bool fFinalCleanup = false;
        global::System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            GcHandleAssign(((gcroot*)(module_initialiser)), "The C++ module failed to load.\n");
            global::System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            // The increment and the flag sit in a finally block so that a thread abort cannot land
            // between them. The count and the flag therefore always agree.
            try { }
            finally {
                global::System.Threading.Interlocked.Increment(ref domainCount);
                fFinalCleanup = true;
            }
            InitializeModule(module_initialiser);
        }
        catch (System.Exception innerException) {
            // If CleanupModule throws, it raises a nested exception, and the throw below is not
            // reached.
            if (fFinalCleanup) {
                CleanupModule(module_initialiser, innerException);
            }
            // The message comes from the handle, so it names whichever step last assigned its text
            // before the failure.
            ThrowModuleLoadException(GcHandleToString(((gcroot*)(module_initialiser))), innerException);
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe gcroot* GcHandleConstruct(gcroot* valuetype_gchandle) {
        // Allocates a handle with a null target and writes its value as a 32-bit int into the
        // first four bytes of the gcroot block. GcHandleToString on a fresh handle returns null.
        global::System.IntPtr handle = ((global::System.IntPtr)(global::System.Runtime.InteropServices.GCHandle.Alloc((object)null)));
        (*(((int*)(valuetype_gchandle)))) = ((int)(handle.ToPointer()));
        return valuetype_gchandle;
    }

    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void GcHandleDestruct(gcroot* valuetype_gchandle) {
        // Rebuilds the GCHandle from the stored int before freeing it. The stored value must come
        // from GcHandleConstruct and must not already be freed.
        global::System.IntPtr handle = new global::System.IntPtr((*(((int*)(valuetype_gchandle)))));
        global::System.Runtime.InteropServices.GCHandle gcHandle = ((global::System.Runtime.InteropServices.GCHandle)(handle));
        gcHandle.Free();
        (*(((int*)(valuetype_gchandle)))) = 0;
    }

    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe gcroot* GcHandleAssign(gcroot* valuetype_gchandle, string str) {
        global::System.IntPtr handle = new global::System.IntPtr((*(((int*)(valuetype_gchandle)))));
        global::System.Runtime.InteropServices.GCHandle gcHandle = ((global::System.Runtime.InteropServices.GCHandle)(handle));
        // Replaces the handle's target with the string. It returns the same pointer so that calls
        // can be chained.
        gcHandle.Target = str;
        return valuetype_gchandle;
    }

    [global::System.Security.SecuritySafeCriticalAttribute()]
    internal static unsafe string GcHandleToString(gcroot* valuetype_gchandle) {
        global::System.IntPtr handle = new global::System.IntPtr((*(((int*)(valuetype_gchandle)))));
        global::System.Runtime.InteropServices.GCHandle gcHandle = ((global::System.Runtime.InteropServices.GCHandle)(handle));
        // The cast succeeds because every GcHandleAssign call here stores a string. A handle still
        // at its initial null target yields null.
        return ((string)(gcHandle.Target));
    }

    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe global::System.ValueType GetDefaultDomainHandle() {
        // A null defaultDomainHandle yields null. Otherwise the handle is boxed, so
        // HasDefaultDomain's null test reduces to whether defaultDomainHandle is set.
        if (defaultDomainHandle != null) {
            global::System.IntPtr handle = new global::System.IntPtr(defaultDomainHandle);
            return ((global::System.ValueType)(global::System.Runtime.InteropServices.GCHandle.FromIntPtr(handle)));
        }
        return null;
    }

    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void SetDefaultDomain(object value) {
        // The field is cleared before AllocDefaultDomainHandle fills it with a handle for the new
        // object.
        defaultDomainHandle = null;
        AllocDefaultDomainHandle(value);
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecuritySafeCriticalAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasDefaultDomain() {
        return GetDefaultDomainHandle() != null;
    }

    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static void AddDefaultDomainReference() {
        // The first reference creates the marker object and starts the count from 0, so after this
        // call the count is 1. Later calls only add 1, which means a reference count of 0 must
        // mean no handle.
        if (!HasDefaultDomain()) {
            SetDefaultDomain(new object());
            defaultDomainRefCount = 0;
        }
        defaultDomainRefCount = defaultDomainRefCount + 1;
    }

    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static void RemoveDefaultDomainReference() {
        // Every decrement must match an earlier add. When the count reaches 0 the handle is freed,
        // and the next AddDefaultDomainReference creates a new one.
        defaultDomainRefCount = defaultDomainRefCount - 1;
        if (defaultDomainRefCount == 0) {
            FreeDefaultDomainHandle();
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool EnsureDefaultDomain() {
        // Always adds a reference, even if it then reports false. Every call must therefore be
        // balanced by ReleaseDefaultDomain.
        AddDefaultDomainReference();
        return HasDefaultDomain();
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static void ReleaseDefaultDomain() {
        RemoveDefaultDomainReference();
    }

    [global::System.Security.SecurityCriticalAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe int _initatexit_m() {
        // Allocates the module exit list only if a default-domain reference can be taken, and
        // returns 1 on success and 0 otherwise. The 128-byte block is recorded as 32 slots. Begin
        // and end both start at the encoded block address, which marks the list as empty.
        int returnValue = 0;
        if (EnsureDefaultDomain()) {
            global::System.IntPtr pv = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            // Only the encoded form is kept, so readers must pass it through DecodePointer before
            // use.
            __onexitbegin_m = ((void**)(EncodePointer(pv.ToPointer())));
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32u;
            returnValue = 1;
        }
        return returnValue;
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe int _initatexit_app_domain() {
        // Builds the per-domain exit list the same way as _initatexit_m. Unlike that method, it
        // returns 1 even when EnsureDefaultDomain fails; in that case the list fields are left
        // untouched.
        if (EnsureDefaultDomain()) {
            global::System.IntPtr pv = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = ((void**)(EncodePointer(pv.ToPointer())));
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static global::System.ModuleHandle GetModuleHandle() {
        // The module is the one that defines ThisModule, so the tokens resolved below refer to its
        // metadata.
        return typeof(global::CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Security.SecurityCriticalAttribute()]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken) {
        global::System.RuntimeMethodHandle methodHandle;
        global::System.IntPtr fnptr;
        // The function-pointer argument is not called. Its value is treated as a metadata method
        // token in this module, and the token is turned into the method's native entry address.
        global::System.ModuleHandle moduleHandle = GetModuleHandle();
        methodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
        fnptr = methodHandle.GetFunctionPointer();
        // The returned address is only as valid as the token. A value that is not a method token
        // of this module makes ResolveMethodHandle throw.
        return ((delegate*<void*>)(fnptr.ToPointer()));
    }
}
