/*
 * Declares managed signatures for pen event callbacks (pen down, pen up, started, start-send and
 * error) and the enumerations used for their arguments and related values, so managed code can
 * receive these notifications through COM interop.
 */
namespace EvlaZo
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps these delegates from being exposed to COM, BStr marshaling passes
    /// the serial as a COM BSTR, and ComAliasName ties each enum parameter to its aliased COM type
    /// name.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPenManagerEvents_PenDownEventHandler([In, MarshalAs(UnmanagedType.BStr)] string penSerial, [In, ComAliasName("EvlaZo.PenType")] EvlaZo.PenType PenType, [In] ulong time, [In] byte penDownSeqNbr, [In, ComAliasName("EvlaZo.PenTipType")] EvlaZo.PenTipType PenTipType, [In] int isValidColor, [In] byte r, [In] byte g, [In] byte b, [In] int isSpcdGenerated);

    [ComVisible(false)]
    public delegate void _IPenManagerEvents_PenErrorEventHandler([In, ComAliasName("EvlaZo.PenErrorCode")] EvlaZo.PenErrorCode errorCode);

    [ComVisible(false)]
    public delegate void _IPenManagerEvents_PenStartSendEventHandler([In, MarshalAs(UnmanagedType.BStr)] string penSerial, [In, ComAliasName("EvlaZo.PenType")] EvlaZo.PenType PenType, [In] ulong time);

    [ComVisible(false)]
    public delegate void _IPenManagerEvents_PenStartedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string penSerial, [In, ComAliasName("EvlaZo.PenType")] EvlaZo.PenType PenType, [In] ulong time);

    [ComVisible(false)]
    public delegate void _IPenManagerEvents_PenUpEventHandler([In, MarshalAs(UnmanagedType.BStr)] string penSerial, [In, ComAliasName("EvlaZo.PenType")] EvlaZo.PenType PenType, [In] ulong time, [In] byte penDownSeqNbr, [In] int isSpcdGenerated);

    public enum __MIDL___MIDL_itf_GenericStreamer_0000_0001
    {
        ALL_OFF = 0,
        STEADY_GREEN_ON = 1,
        STEADY_RED_ON = 2,
        STEADY_YELLOW_ON = 3,
        /// <summary>
        /// Each PULSE value is its STEADY counterpart plus 128; for example, PULSE_RED_ON is 2 +
        /// 128 = 130.
        /// </summary>
        PULSE_GREEN_ON = 129,
        PULSE_RED_ON = 130,
        PULSE_YELLOW_ON = 131,
        /// <summary>
        /// 0xff is 255, above every other member.
        /// </summary>
        HOST_CONTROLLED_OFF = 0xff,
    }

    public enum __MIDL___MIDL_itf_GenericStreamer_0000_0002
    {
        HID_DATA_INACTIVITY = 0,
        AUTO_POWEROFF = 1,
    }

    public enum __MIDL___MIDL_itf_GenericStreamer_0000_0003
    {
        DP_201 = 0,
        DP_301 = 1,
        ADP_301 = 2,
        ADP_501 = 3,
    }

    public enum DecodingStatusType
    {
        DECODE_FAILED = 0,
        LOCKED_SEGMENT = 1,
        NON_EVMETIX_PAPER = 2,
        FRAME_SKIPPED = 3,
    }

    public enum __MIDL___MIDL_itf_GenericStreamer_0000_0005
    {
        UNKNOWN = 0,
        BALLPOINT = 1,
        MARKER = 2,
    }

    public enum __MIDL___MIDL_itf_GenericStreamer_0000_0006
    {
        ERROR_UNSUPPORTED_PID = 0,
        ERROR_UNSUPPORTED_HID_VERSION = 1,
        ERROR_TOO_MANY_PENS = 2,
    }
}
