/*
 * Declares native entry points, named for an LZMA range decoder and decompressor, that managed
 * code calls through raw pointers. The range decoder functions all take a _CRangeDecoder pointer,
 * so native state travels between calls in one caller-owned struct.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal class Module
{
    /// <summary>
    /// Unmanaged marks the body as native code, and PreserveSig hands back the native return value
    /// unchanged. SuppressUnmanagedCodeSecurity skips the runtime's security check on each call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void RangeDecoderInit(_CRangeDecoder* p0, byte* p1, uint p2);

    /// <summary>
    /// The caller must keep every pointer argument fixed in memory for the whole call, because
    /// native code reads and writes through it directly.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint RangeDecoderDecodeDirectBits(_CRangeDecoder* p0, int p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int RangeDecoderBitDecode(ushort* p0, _CRangeDecoder* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int RangeDecoderBitTreeDecode(ushort* p0, int p1, _CRangeDecoder* p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int RangeDecoderReverseBitTreeDecode(ushort* p0, int p1, _CRangeDecoder* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern unsafe byte LzmaLiteralDecodeMatch(ushort* p0, _CRangeDecoder* p1, byte p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int LzmaLenDecode(ushort* p0, _CRangeDecoder* p1, int p2);

    /// <summary>
    /// Each byte pointer is paired with a uint that follows it, which the native side receives as
    /// is.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int LzmaDecode(byte* p0, uint p1, int p2, int p3, int p4, byte* p5, uint p6, byte* p7, uint p8);

    /// <summary>
    /// Takes no arguments, so its result comes from state held on the native side.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern uint GetoriginalSize();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetoriginalData(byte* p0);
}
