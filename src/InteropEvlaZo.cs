/*
 * Declares the COM interop surface for a pen manager server: a dual command interface, a creatable
 * class, a dispatch-only event interface, its .NET event form, handler delegates and the enums
 * passed across the boundary. A client creates the server through the PenManager coclass
 * interface, which maps to PenManagerClass. It then calls IPenManager members, most of them scoped
 * to one pen by a serial string, and gets results back through out parameters. The server reports
 * activity by invoking _IPenManagerEvents methods by DispId, and the runtime surfaces these as the
 * .NET events of _IPenManagerEvents_Event. The declarations themselves enforce no call order.
 */
namespace EvlaZo
{
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// Command interface of the server. The flags mark it dual and dispatchable, and FNonExtensible
  /// says no members beyond these are added at run time. A ComImport interface without an
  /// InterfaceType attribute is treated as dual, so early-bound calls use vtable slots in
  /// declaration order, after the IDispatch methods. Inserting, removing or reordering a method
  /// shifts every later slot and calls the wrong server function. No member uses PreserveSig, so a
  /// failing HRESULT from the server is thrown as an exception and the out parameters are not
  /// filled.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("E5768902-0630-413A-BDD5-7392A41C5B7B")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
  public interface IPenManager
  {
    
    /// <summary>
    /// InternalCall means there is no managed body; the runtime forwards the call to the COM
    /// object. TypeLibFunc 64 is the FHidden bit of TypeLibFuncFlags, which hides the member from
    /// type library browsers but still lets it be called. This method takes no serial, so its
    /// arguments do not tie it to one pen.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(2), 
        System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]  
    void DisconnectBTStreamer();
    
    /// <summary>
    /// The serial goes in as a BSTR that the marshaler allocates for the call and frees afterwards.
    /// The five string outs come back as server-allocated BSTRs, which the marshaler converts to
    /// .NET strings and frees. The vid and pid outs are 16-bit and the frame rate is one byte.
    /// Compared with the PenInfo event, this has a frame rate but no real serial, no pen type and
    /// no time.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(3)]  
    void GetPenInfo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pProductName, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pReportVersion, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pHwVersion, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pSwVersion, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pBtAddress, 
                        out ushort pVid, 
                        out ushort pPid, 
                        out byte pFrameRate);
    
    /// <summary>
    /// The area is picked by a raw byte with no enum, so any value from 0 to 255 passes the managed
    /// side unchecked. The value comes back as a ushort. The same byte-and-ushort pair appears in
    /// SetPenActionArea (DispId 10) and in the PenActionArea event.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(4)]  
    void GetPenActionArea([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                              [System.Runtime.InteropServices.In()]
                              byte areaType, out ushort pAreaValue);
    
    /// <summary>
    /// The enum crosses as its underlying 32-bit int; ComAliasName only records the type library
    /// alias and does not change marshaling. timeOn and timeOff are unsigned 16-bit, so they range
    /// from 0 to 65535 and a negative or larger value cannot be expressed. Example: PULSE_RED_ON is
    /// sent as 130.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(5)]  
    void SetPenMMI([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial,
    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenMMIActionType")] PenMMIActionType mmiAction, 
        [System.Runtime.InteropServices.In()]
    ushort timeOn, 
        [System.Runtime.InteropServices.In()]
    ushort timeOff);

    /// <summary>
    /// Takes no arguments and returns nothing, so it is not scoped to a pen; any server failure
    /// surfaces as an exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(6)]  
    void Start();
    
    /// <summary>
    /// Takes no arguments, like Start. The interface declares no pairing between the two, so any
    /// requirement to call Start first would be enforced by the server, not by these declarations.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(7)]  
    void Stop();
    
    /// <summary>
    /// The (penSerial, timeoutType) pair is the same key that SetPenTimeout takes. The timeout type
    /// is 0 for HID_DATA_INACTIVITY or 1 for AUTO_POWEROFF, sent as an int, and the result is a
    /// ushort.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(8)]  
    void GetPenTimeout([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial,
    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenTimeoutType")] PenTimeoutType timeoutType, 
                           out ushort pTimeout);
    
    /// <summary>
    /// Writes a ushort for the same key that GetPenTimeout reads. Because the parameter is unsigned
    /// 16-bit, a caller holding an int must narrow it first; an unchecked cast wraps, so 70000
    /// becomes 4464.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(9)]  
    void SetPenTimeout([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial,
    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenTimeoutType")] PenTimeoutType timeoutType, 
                           [System.Runtime.InteropServices.In()]
    ushort newValue);
    
    /// <summary>
    /// The write side of GetPenActionArea, with the same raw byte area selector and a ushort value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(10)]  
    void SetPenActionArea([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                          [System.Runtime.InteropServices.In()]
                          byte areaType, 
                          [System.Runtime.InteropServices.In()]
                          ushort areaValue);

    /// <summary>
    /// Hidden like DispId 2 and 12, through the FHidden bit (64). It acts on the single pen named
    /// by the serial string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(11), 
        System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]  
    void ShutdownPen([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial);
    
    /// <summary>
    /// Hidden read of a ushort value selected by a numeric ushort id rather than an enum. No named
    /// ids for it are declared here, so callers pass raw numbers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(12), 
        System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]  
    void internalGetPenParam([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                             [System.Runtime.InteropServices.In()]
                             ushort paramId, 
                             out ushort pParamValue);
  }
  
  /// <summary>
  /// Coclass interface: a caller writes new PenManager(), and the compiler creates PenManagerClass.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("E5768902-0630-413A-BDD5-7392A41C5B7B")]
  [System.Runtime.InteropServices.CoClassAttribute(typeof(PenManagerClass))]
  public interface PenManager : IPenManager, _IPenManagerEvents_Event
  {
  }
  
  
  /// <summary>
  /// The creatable COM class. The GUID here is its CLSID, and new PenManagerClass() (or new
  /// PenManager()) activates the registered server through COM. ClassInterfaceType.None stops the
  /// runtime from generating a class interface, so only the listed interfaces are exposed. The
  /// ComSourceInterfaces string is a null-separated list ending in a double null, and it names
  /// _IPenManagerEvents as the outgoing interface. Because PenManager derives from IPenManager, one
  /// set of extern members implements both.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("4AF07789-DFEF-4CB5-BE9B-EACEE9ADE623")]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.ComSourceInterfacesAttribute("EvlaZo._IPenManagerEvents\0\0")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]  
  public class PenManagerClass : IPenManager, PenManager, _IPenManagerEvents_Event
  {
    
    /// <summary>
    /// Each class member here is virtual extern with InternalCall, and repeats the DispId and
    /// attributes of the IPenManager member it implements. A call on a class reference is routed to
    /// the COM object through that interface. The interface is implemented implicitly by name and
    /// signature, so changing a parameter on only one side leaves the interface member
    /// unimplemented and the code fails to compile.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(2), 
        System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]  
    public virtual extern void DisconnectBTStreamer();
    
    /// <summary>
    /// Must keep exactly the parameter list of IPenManager.GetPenInfo, including the BStr
    /// marshaling on all six strings and the order of the nine out values.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(3)]  
    public virtual extern void GetPenInfo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                                       [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pProductName, 
                                       [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pReportVersion, 
                                       [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pHwVersion, 
                                       [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pSwVersion, 
                                       [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pBtAddress, 
                                       out ushort pVid, 
                                       out ushort pPid, 
                                       out byte pFrameRate);
    
    /// <summary>
    /// Class form of DispId 4; the byte selector and ushort out must match the interface
    /// declaration.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(4)]  
    public virtual extern void GetPenActionArea([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                                             [System.Runtime.InteropServices.In()]
                                             byte areaType, out ushort pAreaValue);
    
    /// <summary>
    /// Class form of DispId 5; the enum alias and the two ushort times must match
    /// IPenManager.SetPenMMI.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(5)]  
    public virtual extern void SetPenMMI([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                                  [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenMMIActionType")] PenMMIActionType mmiAction, 
                                  [System.Runtime.InteropServices.In()]
                                  ushort timeOn, 
                                  [System.Runtime.InteropServices.In()]
                                  ushort timeOff);
    
    /// <summary>
    /// Class form of DispId 6.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(6)]  
    public virtual extern void Start();
    
    /// <summary>
    /// Class form of DispId 7.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(7)]  
    public virtual extern void Stop();
    
    /// <summary>
    /// Class form of DispId 8; it reads the value written by the DispId 9 method for the same key.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(8)]  
    public virtual extern void GetPenTimeout([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                                          [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenTimeoutType")] PenTimeoutType timeoutType, out ushort pTimeout);
    
    /// <summary>
    /// Class form of DispId 9.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(9)]  
    public virtual extern void SetPenTimeout([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                                          [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenTimeoutType")] PenTimeoutType timeoutType, 
                                          [System.Runtime.InteropServices.In()]
                                          ushort newValue);
    
    /// <summary>
    /// Class form of DispId 10; it writes what DispId 4 reads.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(10)]  
    public virtual extern void SetPenActionArea([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                                         [System.Runtime.InteropServices.In()]
                                         byte areaType, 
                                         [System.Runtime.InteropServices.In()]
                                         ushort areaValue);
    
    /// <summary>
    /// Class form of the hidden DispId 11.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(11), 
        System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]  
    public virtual extern void ShutdownPen([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial);
    
    /// <summary>
    /// Class form of the hidden DispId 12; the out value is a ushort, like the id.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(12), 
        System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]  
    public virtual extern void internalGetPenParam([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial,
    [System.Runtime.InteropServices.In()]
    ushort paramId, out ushort pParamValue);
    
    /// <summary>
    /// Each extern event is backed by the event interface machinery. Adding the first handler
    /// connects a sink to the server, and handlers then run when the server invokes the
    /// _IPenManagerEvents method of the same name. This one pairs with DispId 1.
    /// </summary>
    public virtual extern event _IPenManagerEvents_PenConnectedEventHandler PenConnected;
    
    /// <summary>
    /// Pairs with DispId 2; handlers get the serial, pen type and time.
    /// </summary>
    public virtual extern event _IPenManagerEvents_PenDisconnectedEventHandler PenDisconnected;
    
    /// <summary>
    /// Pairs with DispId 3, which carries signed coordinates, a page string, an image sequence byte
    /// and a force byte.
    /// </summary>
    public virtual extern event _IPenManagerEvents_NewCoordinateEventHandler NewCoordinate;
    
    /// <summary>
    /// Pairs with DispId 4.
    /// </summary>
    public virtual extern event _IPenManagerEvents_PenUpEventHandler PenUp;
    
    /// <summary>
    /// Pairs with DispId 5, which has the most parameters of any event.
    /// </summary>
    public virtual extern event _IPenManagerEvents_PenInfoEventHandler PenInfo;
    
    /// <summary>
    /// Pairs with DispId 6.
    /// </summary>
    public virtual extern event _IPenManagerEvents_PenBatteryCriticalEventHandler PenBatteryCritical;
    
    /// <summary>
    /// Pairs with DispId 7.
    /// </summary>
    public virtual extern event _IPenManagerEvents_PenBatteryWarningEventHandler PenBatteryWarning;
    
    /// <summary>
    /// Pairs with DispId 8.
    /// </summary>
    public virtual extern event _IPenManagerEvents_PenCongestedEventHandler PenCongested;
    
    /// <summary>
    /// Pairs with DispId 9.
    /// </summary>
    public virtual extern event _IPenManagerEvents_PenDecodingStatusEventHandler PenDecodingStatus;
    
    /// <summary>
    /// Pairs with DispId 10.
    /// </summary>
    public virtual extern event _IPenManagerEvents_PenActionAreaEventHandler PenActionArea;
    
    /// <summary>
    /// Pairs with DispId 11.
    /// </summary>
    public virtual extern event _IPenManagerEvents_PenDownEventHandler PenDown;
    
    /// <summary>
    /// Pairs with DispId 12.
    /// </summary>
    public virtual extern event _IPenManagerEvents_PenStartedEventHandler PenStarted;
    
    /// <summary>
    /// Pairs with DispId 13.
    /// </summary>
    public virtual extern event _IPenManagerEvents_PenStartSendEventHandler PenStartSend;
    
    /// <summary>
    /// Pairs with DispId 14.
    /// </summary>
    public virtual extern event _IPenManagerEvents_BtDisconnectedEventHandler BtDisconnected;
    
    /// <summary>
    /// Pairs with DispId 15.
    /// </summary>
    public virtual extern event _IPenManagerEvents_CameraRestartedEventHandler CameraRestarted;
    
    /// <summary>
    /// Pairs with DispId 16, the only event whose arguments carry no pen serial.
    /// </summary>
    public virtual extern event _IPenManagerEvents_PenErrorEventHandler PenError;
  }
  
  /// <summary>
  /// Outgoing interface that the server calls on subscribers. InterfaceIsIDispatch means the server
  /// calls through IDispatch::Invoke by DispId, so what must stay fixed is each DispId from 1 to 16
  /// and its parameter order and types; the declaration order of the methods does not affect
  /// dispatch. Its GUID is the IID that the class names as its source interface.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("0C4DB78C-46E9-48D4-974C-65EC32966827")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]  
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]  
  public interface _IPenManagerEvents
  {
    
    /// <summary>
    /// First argument pattern shared by most events: serial string, pen type enum and a 64-bit
    /// unsigned time. This one also carries the product name and the 16-bit pid, the same kind of
    /// value that GetPenInfo returns as pPid.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1)]  
    void PenConnected([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                      [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, 
                      [System.Runtime.InteropServices.In()]
                      ulong time, 
                      [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string productName, 
                      [System.Runtime.InteropServices.In()]
                      ushort pid);
    
    /// <summary>
    /// Carries only the common triple of serial, pen type and time.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(2)]  
    void PenDisconnected([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                         [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, 
                         [System.Runtime.InteropServices.In()]
                         ulong time);
    
    /// <summary>
    /// x and y are signed 32-bit, so negative coordinates can arrive. imgSeqNbr is a single byte,
    /// so any sequence kept in it wraps after 255. The page identifier is a string, not a number.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(3)]  
    void NewCoordinate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                       [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, 
                       [System.Runtime.InteropServices.In()]
                       ulong time, 
                       [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string page, 
                       [System.Runtime.InteropServices.In()]
                       int x, 
                       [System.Runtime.InteropServices.In()]
                       int y, 
                       [System.Runtime.InteropServices.In()]
                       byte imgSeqNbr, 
                       [System.Runtime.InteropServices.In()]
                       byte force);
    
    /// <summary>
    /// penDownSeqNbr is the same kind of byte as in PenDown and PenActionArea, so handlers can
    /// match these events by it. isSpcdGenerated is an int rather than a bool, so handlers receive
    /// the raw 32-bit value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(4)]  
    void PenUp([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
               [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, 
               [System.Runtime.InteropServices.In()]
               ulong time, 
               [System.Runtime.InteropServices.In()]
               byte penDownSeqNbr, 
               [System.Runtime.InteropServices.In()]
               int isSpcdGenerated);
    
    /// <summary>
    /// Carries two serial strings, penSerial and penSerialReal, and no frame rate, unlike
    /// GetPenInfo. The strings arrive as BSTRs converted to .NET strings before the handler runs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(5)]  
    void PenInfo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                 [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, 
                 [System.Runtime.InteropServices.In()]
                 ulong time, 
                 [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string productName, 
                 [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string reportDefinitionVersion, 
                 [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerialReal, 
                 [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string hwVersion, 
                 [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string swVersion, 
                 [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string btAddress, 
                 [System.Runtime.InteropServices.In()]
                 ushort vid, 
                 [System.Runtime.InteropServices.In()]
                 ushort pid);
    
    /// <summary>
    /// Common triple only; nothing in the arguments gives a battery level.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(6)]  
    void PenBatteryCritical([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, 
                            [System.Runtime.InteropServices.In()]
                            ulong time);
    
    /// <summary>
    /// Same shape as PenBatteryCritical (DispId 6); only the DispId tells the two apart.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(7)]  
    void PenBatteryWarning([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                           [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, 
                           [System.Runtime.InteropServices.In()]
                           ulong time);
    
    /// <summary>
    /// Common triple only.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(8)]  
    void PenCongested([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                      [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, 
                      [System.Runtime.InteropServices.In()]
                      ulong time);
    
    /// <summary>
    /// Carries the image sequence byte that NewCoordinate also carries, plus a DecodingStatusType
    /// value sent as an int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(9)]  
    void PenDecodingStatus([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                           [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, 
                           [System.Runtime.InteropServices.In()]
                           ulong time, 
                           [System.Runtime.InteropServices.In()]
                           byte imgSeqNbr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.DecodingStatusType")] DecodingStatusType DecodingStatusType);
    
    /// <summary>
    /// The area type and value use the same byte and ushort pair as GetPenActionArea and
    /// SetPenActionArea. penDownSeqNbr links the event to a PenDown.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(10)]  
    void PenActionArea([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                       [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, 
                       [System.Runtime.InteropServices.In()]
                       ulong time, 
                       [System.Runtime.InteropServices.In()]
                       byte penDownSeqNbr, 
                       [System.Runtime.InteropServices.In()]
                       byte areaType, 
                       [System.Runtime.InteropServices.In()]
                       ushort areaValue);
    
    /// <summary>
    /// Has the longest integer argument list: a tip type enum, an int flag for colour validity, one
    /// byte each for r, g and b, and the same int flag as PenUp. The colour bytes arrive whatever
    /// the flag's value, so handlers check the flag before using them.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(11)]  
    void PenDown([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                 [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, 
                 [System.Runtime.InteropServices.In()]
                 ulong time, 
                 [System.Runtime.InteropServices.In()]
                 byte penDownSeqNbr, 
                 [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenTipType")] PenTipType PenTipType, 
                 [System.Runtime.InteropServices.In()]
                 int isValidColor, 
                 [System.Runtime.InteropServices.In()]
                 byte r, 
                 [System.Runtime.InteropServices.In()]
                 byte g, 
                 [System.Runtime.InteropServices.In()]
                 byte b, 
                 [System.Runtime.InteropServices.In()]
                 int isSpcdGenerated);
    
    /// <summary>
    /// Common triple only.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(12)]  
    void PenStarted([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, 
                    [System.Runtime.InteropServices.In()]
                    ulong time);
    
    /// <summary>
    /// Common triple only.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(13)]  
    void PenStartSend([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                      [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, 
                      [System.Runtime.InteropServices.In()]
                      ulong time);
    
    /// <summary>
    /// The reason is a raw byte with no enum, so handlers get an uninterpreted value from 0 to 255.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(14)]  
    void BtDisconnected([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, 
                        [System.Runtime.InteropServices.In()]
                        ulong time, 
                        [System.Runtime.InteropServices.In()]
                        byte reason);
    
    /// <summary>
    /// restartTime is a single byte, so it can only hold 0 to 255.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(15)]  
    void CameraRestarted([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, 
                         [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, 
                         [System.Runtime.InteropServices.In()]
                         ulong time, 
                         [System.Runtime.InteropServices.In()]
                         byte restartTime);
    
    /// <summary>
    /// The only source method without the serial, pen type and time arguments; handlers get just
    /// the error code and cannot tell the pen from the arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(16)]  
    void PenError([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenErrorCode")] PenErrorCode errorCode);
  }
  
  /// <summary>
  /// Event interface of the source interface _IPenManagerEvents: one event for each of its methods.
  /// Adding or removing a handler goes to _IPenManagerEvents_EventProvider, which advises or
  /// unadvises a sink on the server's connection point.
  /// </summary>
  [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IPenManagerEvents), typeof(_IPenManagerEvents_EventProvider))]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public interface _IPenManagerEvents_Event
  {
    
    /// <summary>
    /// Event form of DispId 1. The handler type fixes the signature subscribers must match.
    /// </summary>
    event _IPenManagerEvents_PenConnectedEventHandler PenConnected;
    
    /// <summary>
    /// Event form of DispId 2.
    /// </summary>
    event _IPenManagerEvents_PenDisconnectedEventHandler PenDisconnected;
    
    /// <summary>
    /// Event form of DispId 3.
    /// </summary>
    event _IPenManagerEvents_NewCoordinateEventHandler NewCoordinate;
    
    /// <summary>
    /// Event form of DispId 4.
    /// </summary>
    event _IPenManagerEvents_PenUpEventHandler PenUp;
    
    /// <summary>
    /// Event form of DispId 5.
    /// </summary>
    event _IPenManagerEvents_PenInfoEventHandler PenInfo;
    
    /// <summary>
    /// Event form of DispId 6.
    /// </summary>
    event _IPenManagerEvents_PenBatteryCriticalEventHandler PenBatteryCritical;
    
    /// <summary>
    /// Event form of DispId 7.
    /// </summary>
    event _IPenManagerEvents_PenBatteryWarningEventHandler PenBatteryWarning;
    
    /// <summary>
    /// Event form of DispId 8.
    /// </summary>
    event _IPenManagerEvents_PenCongestedEventHandler PenCongested;
    
    /// <summary>
    /// Event form of DispId 9.
    /// </summary>
    event _IPenManagerEvents_PenDecodingStatusEventHandler PenDecodingStatus;
    
    /// <summary>
    /// Event form of DispId 10.
    /// </summary>
    event _IPenManagerEvents_PenActionAreaEventHandler PenActionArea;
    
    /// <summary>
    /// Event form of DispId 11.
    /// </summary>
    event _IPenManagerEvents_PenDownEventHandler PenDown;
    
    /// <summary>
    /// Event form of DispId 12.
    /// </summary>
    event _IPenManagerEvents_PenStartedEventHandler PenStarted;
    
    /// <summary>
    /// Event form of DispId 13.
    /// </summary>
    event _IPenManagerEvents_PenStartSendEventHandler PenStartSend;
    
    /// <summary>
    /// Event form of DispId 14.
    /// </summary>
    event _IPenManagerEvents_BtDisconnectedEventHandler BtDisconnected;
    
    /// <summary>
    /// Event form of DispId 15.
    /// </summary>
    event _IPenManagerEvents_CameraRestartedEventHandler CameraRestarted;
    
    /// <summary>
    /// Event form of DispId 16.
    /// </summary>
    event _IPenManagerEvents_PenErrorEventHandler PenError;
  }
  
  /// <summary>
  /// Its parameters match _IPenManagerEvents.BtDisconnected one for one. ComVisible(false) keeps
  /// the delegate out of anything exported to COM, since it only exists on the managed side.
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void _IPenManagerEvents_BtDisconnectedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, [System.Runtime.InteropServices.In()]
                                                                           ulong time, [System.Runtime.InteropServices.In()]
                                                                           byte reason);
  
  /// <summary>
  /// Its parameters match CameraRestarted (DispId 15), including the single-byte restartTime.
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void _IPenManagerEvents_CameraRestartedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, [System.Runtime.InteropServices.In()]
                                                                             ulong time, [System.Runtime.InteropServices.In()]
                                                                             byte restartTime);
  
  /// <summary>
  /// Same eight parameters as NewCoordinate (DispId 3), including the signed x and y.
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void _IPenManagerEvents_NewCoordinateEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, [System.Runtime.InteropServices.In()]
                                                                        ulong time, 
                                                                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string page, 
                                                                        [System.Runtime.InteropServices.In()]
                                                                        int x, 
                                                                        [System.Runtime.InteropServices.In()]
                                                                        int y, [System.Runtime.InteropServices.In()]
                                                                        byte imgSeqNbr, [System.Runtime.InteropServices.In()]
                                                                        byte force);
  
  /// <summary>
  /// Its parameters match PenActionArea (DispId 10): serial, pen type, time, down sequence byte,
  /// area byte and ushort value.
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void _IPenManagerEvents_PenActionAreaEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, [System.Runtime.InteropServices.In()]
                                                                         ulong time, 
                                                                         [System.Runtime.InteropServices.In()]
                                                                         byte penDownSeqNbr, 
                                                                         [System.Runtime.InteropServices.In()]
                                                                         byte areaType, [System.Runtime.InteropServices.In()]
                                                                         ushort areaValue);
  
  /// <summary>
  /// Handler for the three-argument DispId 6.
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void _IPenManagerEvents_PenBatteryCriticalEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, [System.Runtime.InteropServices.In()]
                                                                        ulong time);
  
  /// <summary>
  /// Handler for DispId 7; it has the same shape as the DispId 6 handler but is a distinct delegate
  /// type, so the two cannot be assigned to each other.
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void _IPenManagerEvents_PenBatteryWarningEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, [System.Runtime.InteropServices.In()]
                                                                       ulong time);
  
  /// <summary>
  /// Handler for the three-argument DispId 8.
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void _IPenManagerEvents_PenCongestedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, [System.Runtime.InteropServices.In()]
                                                                  ulong time);
  
  /// <summary>
  /// Its parameters match PenConnected (DispId 1), ending with productName and the ushort pid.
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void _IPenManagerEvents_PenConnectedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, [System.Runtime.InteropServices.In()]
                                                                   ulong time, 
                                                                   [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string productName, [System.Runtime.InteropServices.In()]
                                                                   ushort pid);
  
  /// <summary>
  /// Its parameters match PenDecodingStatus (DispId 9), ending with the image sequence byte and the
  /// status enum.
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void _IPenManagerEvents_PenDecodingStatusEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, [System.Runtime.InteropServices.In()]
                                                                        ulong time, 
                                                                        [System.Runtime.InteropServices.In()]
                                                                        byte imgSeqNbr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.DecodingStatusType")] DecodingStatusType DecodingStatusType);
  
  /// <summary>
  /// Handler for the three-argument DispId 2.
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void _IPenManagerEvents_PenDisconnectedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, [System.Runtime.InteropServices.In()]
                                                                      ulong time);
  
  /// <summary>
  /// Mirrors PenInfo (DispId 5).
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void _IPenManagerEvents_PenInfoEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerial, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("EvlaZo.PenType")] PenType PenType, [System.Runtime.InteropServices.In()]
                                                              ulong time, 
                                                              [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string productName, 
                                                              [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string reportDefinitionVersion, 
                                                              [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string penSerialReal, 
                                                              [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string hwVersion, 
                                                              [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string swVersion, 
                                                              [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string btAddress, 
                                                              [System.Runtime.InteropServices.In()]
                                                              ushort vid, [System.Runtime.InteropServices.In()]
                                                              ushort pid);
  
  /// <summary>
  /// LED action codes for SetPenMMI, sent as 32-bit ints.
  /// </summary>
  public enum PenMMIActionType
  {
    /// <summary>
    /// The pulse values are the steady values with the 0x80 bit set: PULSE_GREEN_ON is 128 + 1 =
    /// 129, matching STEADY_GREEN_ON at 1, and likewise 130 for red and 131 for yellow.
    /// HOST_CONTROLLED_OFF is 255, the all-ones byte.
    /// </summary>
    ALL_OFF = 0, STEADY_GREEN_ON = 1, STEADY_RED_ON = 2, STEADY_YELLOW_ON = 3, PULSE_GREEN_ON = 129, PULSE_RED_ON = 130, PULSE_YELLOW_ON = 131, HOST_CONTROLLED_OFF = 255,
  }
  
  /// <summary>
  /// Selector for GetPenTimeout and SetPenTimeout.
  /// </summary>
  public enum PenTimeoutType
  {
    /// <summary>
    /// Only these two values are named; any other int cast to the enum still crosses the boundary
    /// unchanged.
    /// </summary>
    HID_DATA_INACTIVITY = 0, AUTO_POWEROFF = 1,
  }
  
  /// <summary>
  /// Tip kind reported by PenDown.
  /// </summary>
  public enum PenTipType
  {
    /// <summary>
    /// UNKNOWN is 0, the default value of the enum, so an uninitialized field reads as UNKNOWN.
    /// </summary>
    UNKNOWN = 0, BALLPOINT = 1, MARKER = 2,
  }
  
  /// <summary>
  /// Pen model passed as the second argument of every event except PenError.
  /// </summary>
  public enum PenType
  {
    /// <summary>
    /// DP_201 is 0, so a default PenType value reads as DP_201, not as an unknown type.
    /// </summary>
    DP_201 = 0, DP_301 = 1, ADP_301 = 2, ADP_501 = 3,
  }
  
  /// <summary>
  /// Argument of PenError, the only event without a pen serial.
  /// </summary>
  public enum PenErrorCode
  {
    /// <summary>
    /// ERROR_UNSUPPORTED_PID is 0 and is also the default value; the other two codes are 1 and 2.
    /// </summary>
    ERROR_UNSUPPORTED_PID = 0, ERROR_UNSUPPORTED_HID_VERSION = 1, ERROR_TOO_MANY_PENS = 2,
  }
}
