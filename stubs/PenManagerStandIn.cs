// Stand-in for the pen manager COM server and the pens it commands. There is no COM and no pen on
// this machine, so this class takes the server's place: it holds the paired pens in memory, answers
// IPenManager from them, and is the connection point to which the library's event provider advises
// its sink helpers. ConnectPen and Send are its device side: a pen pairs, a pen sends a notification.
namespace EvlaZo.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class StandInPen
    {
        public string Serial;
        public PenType Type;
        public string ProductName;
        public string ReportVersion;
        public string HwVersion;
        public string SwVersion;
        public string BtAddress;
        public ushort Vid;
        public ushort Pid;
        public byte FrameRate;
        public Dictionary<PenTimeoutType, ushort> Timeouts = new Dictionary<PenTimeoutType, ushort>();
        public Dictionary<byte, ushort> ActionAreas = new Dictionary<byte, ushort>();
        public Dictionary<ushort, ushort> Params = new Dictionary<ushort, ushort>();
        public PenMMIActionType MmiAction;
        public ushort MmiTimeOn;
        public ushort MmiTimeOff;
    }

    public class PenManagerStandIn : PenManager, IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>The failing HRESULT the server answers for a serial, timeout, area or param it does not know.</summary>
        private const int E_INVALIDARG = unchecked((int)0x80070057);

        private readonly _IPenManagerEvents_Event provider;
        private readonly Dictionary<int, _IPenManagerEvents> sinks = new Dictionary<int, _IPenManagerEvents>();
        private readonly Dictionary<string, StandInPen> pens = new Dictionary<string, StandInPen>();
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private int lastCookie;
        private bool started;

        /// <summary>
        /// Does what the runtime does for a COM object: creates the event provider that
        /// _IPenManagerEvents_Event names, with this object as its connection point container.
        /// </summary>
        public PenManagerStandIn()
        {
            Type providerType = typeof(_IPenManagerEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            this.provider = (_IPenManagerEvents_Event)Activator.CreateInstance(providerType, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { this }, null);
        }

        /// <summary>The event provider created for this object, which a caller may dispose to unadvise every sink.</summary>
        public _IPenManagerEvents_Event EventProvider => this.provider;

        public event _IPenManagerEvents_PenConnectedEventHandler PenConnected { add => this.provider.PenConnected += value; remove => this.provider.PenConnected -= value; }
        public event _IPenManagerEvents_PenDisconnectedEventHandler PenDisconnected { add => this.provider.PenDisconnected += value; remove => this.provider.PenDisconnected -= value; }
        public event _IPenManagerEvents_NewCoordinateEventHandler NewCoordinate { add => this.provider.NewCoordinate += value; remove => this.provider.NewCoordinate -= value; }
        public event _IPenManagerEvents_PenUpEventHandler PenUp { add => this.provider.PenUp += value; remove => this.provider.PenUp -= value; }
        public event _IPenManagerEvents_PenInfoEventHandler PenInfo { add => this.provider.PenInfo += value; remove => this.provider.PenInfo -= value; }
        public event _IPenManagerEvents_PenBatteryCriticalEventHandler PenBatteryCritical { add => this.provider.PenBatteryCritical += value; remove => this.provider.PenBatteryCritical -= value; }
        public event _IPenManagerEvents_PenBatteryWarningEventHandler PenBatteryWarning { add => this.provider.PenBatteryWarning += value; remove => this.provider.PenBatteryWarning -= value; }
        public event _IPenManagerEvents_PenCongestedEventHandler PenCongested { add => this.provider.PenCongested += value; remove => this.provider.PenCongested -= value; }
        public event _IPenManagerEvents_PenDecodingStatusEventHandler PenDecodingStatus { add => this.provider.PenDecodingStatus += value; remove => this.provider.PenDecodingStatus -= value; }
        public event _IPenManagerEvents_PenActionAreaEventHandler PenActionArea { add => this.provider.PenActionArea += value; remove => this.provider.PenActionArea -= value; }
        public event _IPenManagerEvents_PenDownEventHandler PenDown { add => this.provider.PenDown += value; remove => this.provider.PenDown -= value; }
        public event _IPenManagerEvents_PenStartedEventHandler PenStarted { add => this.provider.PenStarted += value; remove => this.provider.PenStarted -= value; }
        public event _IPenManagerEvents_PenStartSendEventHandler PenStartSend { add => this.provider.PenStartSend += value; remove => this.provider.PenStartSend -= value; }
        public event _IPenManagerEvents_BtDisconnectedEventHandler BtDisconnected { add => this.provider.BtDisconnected += value; remove => this.provider.BtDisconnected -= value; }
        public event _IPenManagerEvents_CameraRestartedEventHandler CameraRestarted { add => this.provider.CameraRestarted += value; remove => this.provider.CameraRestarted -= value; }
        public event _IPenManagerEvents_PenErrorEventHandler PenError { add => this.provider.PenError += value; remove => this.provider.PenError -= value; }

        private ulong Time => (ulong)this.clock.ElapsedMilliseconds;

        /// <summary>A pen is switched on and pairs; while started it announces itself.</summary>
        public void ConnectPen(StandInPen pen)
        {
            this.pens[pen.Serial] = pen;
            this.Send(events => events.PenConnected(pen.Serial, pen.Type, this.Time, pen.ProductName, pen.Pid));
        }

        /// <summary>A pen sends a notification; while started it goes to every advised sink.</summary>
        public void Send(Action<_IPenManagerEvents> notification)
        {
            if (!this.started)
            {
                return;
            }
            foreach (_IPenManagerEvents sink in new List<_IPenManagerEvents>(this.sinks.Values))
            {
                notification(sink);
            }
        }

        public void Start()
        {
            this.started = true;
            foreach (StandInPen pen in new List<StandInPen>(this.pens.Values))
            {
                this.ConnectPen(pen);
            }
        }

        public void Stop() => this.started = false;

        public void GetPenInfo(string penSerial, out string pProductName, out string pReportVersion, out string pHwVersion, out string pSwVersion, out string pBtAddress, out ushort pVid, out ushort pPid, out byte pFrameRate)
        {
            StandInPen pen = this.Pen(penSerial);
            pProductName = pen.ProductName;
            pReportVersion = pen.ReportVersion;
            pHwVersion = pen.HwVersion;
            pSwVersion = pen.SwVersion;
            pBtAddress = pen.BtAddress;
            pVid = pen.Vid;
            pPid = pen.Pid;
            pFrameRate = pen.FrameRate;
        }

        public void GetPenTimeout(string penSerial, PenTimeoutType timeoutType, out ushort pTimeout) => pTimeout = Read(this.Pen(penSerial).Timeouts, timeoutType);

        public void SetPenTimeout(string penSerial, PenTimeoutType timeoutType, ushort newValue) => Write(this.Pen(penSerial).Timeouts, timeoutType, newValue);

        public void GetPenActionArea(string penSerial, byte areaType, out ushort pAreaValue) => pAreaValue = Read(this.Pen(penSerial).ActionAreas, areaType);

        public void SetPenActionArea(string penSerial, byte areaType, ushort areaValue) => Write(this.Pen(penSerial).ActionAreas, areaType, areaValue);

        public void internalGetPenParam(string penSerial, ushort paramId, out ushort pParamValue) => pParamValue = Read(this.Pen(penSerial).Params, paramId);

        public void SetPenMMI(string penSerial, PenMMIActionType mmiAction, ushort timeOn, ushort timeOff)
        {
            StandInPen pen = this.Pen(penSerial);
            pen.MmiAction = mmiAction;
            pen.MmiTimeOn = timeOn;
            pen.MmiTimeOff = timeOff;
        }

        public void ShutdownPen(string penSerial)
        {
            StandInPen pen = this.Pen(penSerial);
            this.pens.Remove(penSerial);
            this.Send(events => events.PenDisconnected(pen.Serial, pen.Type, this.Time));
        }

        public void DisconnectBTStreamer()
        {
            foreach (StandInPen pen in this.pens.Values)
            {
                this.Send(events => events.BtDisconnected(pen.Serial, pen.Type, this.Time, 0));
            }
            this.pens.Clear();
        }

        /// <summary>
        /// An unknown interface ID gives a null connection point with no error in this stub,
        /// whereas the COM connection point contract has FindConnectionPoint fail with
        /// CONNECT_E_NOCONNECTION.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) => ppCP = riid == typeof(_IPenManagerEvents).GUID ? this : null;

        /// <summary>
        /// A sink that does not implement _IPenManagerEvents makes the cast throw
        /// InvalidCastException in this stub, where the COM contract has Advise fail with
        /// CONNECT_E_CANNOTCONNECT.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (_IPenManagerEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie) => this.sinks.Remove(dwCookie);

        /// <summary>
        /// This member and the three below throw NotImplementedException in this stub, while the
        /// COM connection point interfaces define them to enumerate connection points and
        /// connections and to report the connection interface ID and the container.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();

        private StandInPen Pen(string penSerial) => this.pens.TryGetValue(penSerial, out StandInPen pen) ? pen : throw InvalidArgument();

        private static ushort Read<TKey>(Dictionary<TKey, ushort> values, TKey key) => values.TryGetValue(key, out ushort value) ? value : throw InvalidArgument();

        private static void Write<TKey>(Dictionary<TKey, ushort> values, TKey key, ushort value) => values[key] = values.ContainsKey(key) ? value : throw InvalidArgument();

        private static COMException InvalidArgument() => new COMException("The parameter is incorrect.", E_INVALIDARG);
    }
}
