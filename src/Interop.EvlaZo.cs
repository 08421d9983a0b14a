/*
 * Connects a COM pen server's _IPenManagerEvents callbacks to .NET event handlers. Each handler
 * added to an event of the provider is wrapped in a new sink that has only that event's delegate
 * set. The sink is advised on the server's connection point, and the cookie it gets back is stored
 * on the sink. When the server calls a method on a sink, the sink passes the arguments unchanged
 * to its delegate, or does nothing if that delegate is null. Removing a handler searches the kept
 * sinks for it and unadvises the match by its cookie, while Dispose unadvises them all, with the
 * sink list serving as the lock so these steps run one at a time.
 */
namespace EvlaZo
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// FHidden hides the type in a type library, and ClassInterfaceType.None gives it no class
    /// interface, so COM callers reach it only through _IPenManagerEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPenManagerEvents_SinkHelper : _IPenManagerEvents
    {
        /// <summary>
        /// A sink made by the provider's Advise has exactly one of these fields set and the rest
        /// left null; Unadvise relies on that null to skip sinks that belong to other events.
        /// </summary>
        public _IPenManagerEvents_PenConnectedEventHandler m_PenConnectedDelegate;
        public _IPenManagerEvents_PenDisconnectedEventHandler m_PenDisconnectedDelegate;
        public _IPenManagerEvents_NewCoordinateEventHandler m_NewCoordinateDelegate;
        public _IPenManagerEvents_PenUpEventHandler m_PenUpDelegate;
        public _IPenManagerEvents_PenInfoEventHandler m_PenInfoDelegate;
        public _IPenManagerEvents_PenBatteryCriticalEventHandler m_PenBatteryCriticalDelegate;
        public _IPenManagerEvents_PenBatteryWarningEventHandler m_PenBatteryWarningDelegate;
        public _IPenManagerEvents_PenCongestedEventHandler m_PenCongestedDelegate;
        public _IPenManagerEvents_PenDecodingStatusEventHandler m_PenDecodingStatusDelegate;
        public _IPenManagerEvents_PenActionAreaEventHandler m_PenActionAreaDelegate;
        public _IPenManagerEvents_PenDownEventHandler m_PenDownDelegate;
        public _IPenManagerEvents_PenStartedEventHandler m_PenStartedDelegate;
        public _IPenManagerEvents_PenStartSendEventHandler m_PenStartSendDelegate;
        public _IPenManagerEvents_BtDisconnectedEventHandler m_BtDisconnectedDelegate;
        public _IPenManagerEvents_CameraRestartedEventHandler m_CameraRestartedDelegate;
        public _IPenManagerEvents_PenErrorEventHandler m_PenErrorDelegate;
        /// <summary>
        /// Filled in by IConnectionPoint.Advise and stays zero until then; Unadvise and Dispose
        /// hand it back so that the server detaches exactly this sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Every callback here has the same shape: a null delegate makes the server's call a silent
        /// no-op, and otherwise each argument is passed through raw, with no conversion or range
        /// check.
        /// </summary>
        public void PenConnected(string penSerial, PenType penType, ulong time, string productName, ushort pid)
        {
            if (this.m_PenConnectedDelegate != null)
            {
                // Nothing here catches an exception thrown by the handler, so it propagates out of
                // this method to the caller.
                this.m_PenConnectedDelegate(penSerial, penType, time, productName, pid);
                return;
            }
        }

        public void PenDisconnected(string penSerial, PenType penType, ulong time)
        {
            if (this.m_PenDisconnectedDelegate != null)
            {
                this.m_PenDisconnectedDelegate(penSerial, penType, time);
                return;
            }
        }

        public void NewCoordinate(string penSerial, PenType penType, ulong time, string page, int x, int y, byte imgSeqNbr, byte force)
        {
            if (this.m_NewCoordinateDelegate != null)
            {
                this.m_NewCoordinateDelegate(penSerial, penType, time, page, x, y, imgSeqNbr, force);
                return;
            }
        }

        /// <summary>
        /// isSpcdGenerated stays an int flag and is not turned into a bool; handlers have to test
        /// it for nonzero themselves.
        /// </summary>
        public void PenUp(string penSerial, PenType penType, ulong time, byte penDownSeqNbr, int isSpcdGenerated)
        {
            if (this.m_PenUpDelegate != null)
            {
                this.m_PenUpDelegate(penSerial, penType, time, penDownSeqNbr, isSpcdGenerated);
                return;
            }
        }

        public void PenInfo(string penSerial, PenType penType, ulong time, string productName, string reportDefinitionVersion, string penSerialReal, string hwVersion, string swVersion, string btAddress, ushort vid, ushort pid)
        {
            if (this.m_PenInfoDelegate != null)
            {
                this.m_PenInfoDelegate(penSerial, penType, time, productName, reportDefinitionVersion, penSerialReal, hwVersion, swVersion, btAddress, vid, pid);
                return;
            }
        }

        public void PenBatteryCritical(string penSerial, PenType penType, ulong time)
        {
            if (this.m_PenBatteryCriticalDelegate != null)
            {
                this.m_PenBatteryCriticalDelegate(penSerial, penType, time);
                return;
            }
        }

        public void PenBatteryWarning(string penSerial, PenType penType, ulong time)
        {
            if (this.m_PenBatteryWarningDelegate != null)
            {
                this.m_PenBatteryWarningDelegate(penSerial, penType, time);
                return;
            }
        }

        public void PenCongested(string penSerial, PenType penType, ulong time)
        {
            if (this.m_PenCongestedDelegate != null)
            {
                this.m_PenCongestedDelegate(penSerial, penType, time);
                return;
            }
        }

        public void PenDecodingStatus(string penSerial, PenType penType, ulong time, byte imgSeqNbr, DecodingStatusType decodingStatusType)
        {
            if (this.m_PenDecodingStatusDelegate != null)
            {
                this.m_PenDecodingStatusDelegate(penSerial, penType, time, imgSeqNbr, decodingStatusType);
                return;
            }
        }

        public void PenActionArea(string penSerial, PenType penType, ulong time, byte penDownSeqNbr, byte areaType, ushort areaValue)
        {
            if (this.m_PenActionAreaDelegate != null)
            {
                this.m_PenActionAreaDelegate(penSerial, penType, time, penDownSeqNbr, areaType, areaValue);
                return;
            }
        }

        /// <summary>
        /// r, g and b are forwarded whether or not isValidColor is set, so a handler must check
        /// isValidColor before it uses the colour.
        /// </summary>
        public void PenDown(string penSerial, PenType penType, ulong time, byte penDownSeqNbr, PenTipType penTipType, int isValidColor, byte r, byte g, byte b, int isSpcdGenerated)
        {
            if (this.m_PenDownDelegate != null)
            {
                this.m_PenDownDelegate(penSerial, penType, time, penDownSeqNbr, penTipType, isValidColor, r, g, b, isSpcdGenerated);
                return;
            }
        }

        public void PenStarted(string penSerial, PenType penType, ulong time)
        {
            if (this.m_PenStartedDelegate != null)
            {
                this.m_PenStartedDelegate(penSerial, penType, time);
                return;
            }
        }

        public void PenStartSend(string penSerial, PenType penType, ulong time)
        {
            if (this.m_PenStartSendDelegate != null)
            {
                this.m_PenStartSendDelegate(penSerial, penType, time);
                return;
            }
        }

        public void BtDisconnected(string penSerial, PenType penType, ulong time, byte reason)
        {
            if (this.m_BtDisconnectedDelegate != null)
            {
                this.m_BtDisconnectedDelegate(penSerial, penType, time, reason);
                return;
            }
        }

        public void CameraRestarted(string penSerial, PenType penType, ulong time, byte restartTime)
        {
            if (this.m_CameraRestartedDelegate != null)
            {
                this.m_CameraRestartedDelegate(penSerial, penType, time, restartTime);
                return;
            }
        }

        /// <summary>
        /// Unlike the other events this one carries only the error code, with no time, pen type or
        /// serial, so a handler cannot tell which pen raised it.
        /// </summary>
        public void PenError(PenErrorCode errorCode)
        {
            if (this.m_PenErrorDelegate != null)
            {
                this.m_PenErrorDelegate(errorCode);
                return;
            }
        }

        /// <summary>
        /// Being internal, only code in this assembly, such as the provider's Advise, can create
        /// sinks; the explicit nulls and zero match the field defaults.
        /// </summary>
        internal _IPenManagerEvents_SinkHelper() : base()
        {
            this.m_dwCookie = 0;
            this.m_PenConnectedDelegate = null;
            this.m_PenDisconnectedDelegate = null;
            this.m_NewCoordinateDelegate = null;
            this.m_PenUpDelegate = null;
            this.m_PenInfoDelegate = null;
            this.m_PenBatteryCriticalDelegate = null;
            this.m_PenBatteryWarningDelegate = null;
            this.m_PenCongestedDelegate = null;
            this.m_PenDecodingStatusDelegate = null;
            this.m_PenActionAreaDelegate = null;
            this.m_PenDownDelegate = null;
            this.m_PenStartedDelegate = null;
            this.m_PenStartSendDelegate = null;
            this.m_BtDisconnectedDelegate = null;
            this.m_CameraRestartedDelegate = null;
            this.m_PenErrorDelegate = null;
            return;
        }
    }

    /// <summary>
    /// Joins the handlers of _IPenManagerEvents_Event to the server's connection point. For a COM
    /// object the runtime creates it with the object and routes every add and remove to it: each
    /// added handler gets a sink of its own, advised under its own cookie, and removing the handler
    /// unadvises that sink. Dispose unadvises every sink still kept.
    /// </summary>
    internal sealed class _IPenManagerEvents_EventProvider : _IPenManagerEvents_Event, IDisposable
    {
        /// <summary>
        /// The cast runs once, in the constructor, so an object that is not a connection point
        /// container fails with InvalidCastException at construction rather than on the first add.
        /// </summary>
        private readonly IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds every sink that is currently advised, each with its cookie; it is also the lock
        /// object shared by Advise, Unadvise and Dispose.
        /// </summary>
        private readonly List<_IPenManagerEvents_SinkHelper> m_aEventSinkHelpers = new List<_IPenManagerEvents_SinkHelper>();
        /// <summary>
        /// Stays null until the first add looks it up; a Dispose before any add finds an empty list
        /// and so never dereferences it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        internal _IPenManagerEvents_EventProvider(object obj)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        }

        public event _IPenManagerEvents_PenConnectedEventHandler PenConnected
        {
            // The lambda captures value and copies it into a fresh sink. Adding the same handler
            // twice creates two sinks with two cookies, so the handler runs twice per event, and
            // each remove detaches only one of them.
            add { this.Advise(sink => sink.m_PenConnectedDelegate = value); }
            // The getter passed in reads only this event's field, so the search never matches a
            // sink that was advised for a different event.
            remove { this.Unadvise(value, sink => sink.m_PenConnectedDelegate); }
        }

        public event _IPenManagerEvents_PenDisconnectedEventHandler PenDisconnected
        {
            add { this.Advise(sink => sink.m_PenDisconnectedDelegate = value); }
            remove { this.Unadvise(value, sink => sink.m_PenDisconnectedDelegate); }
        }

        public event _IPenManagerEvents_NewCoordinateEventHandler NewCoordinate
        {
            add { this.Advise(sink => sink.m_NewCoordinateDelegate = value); }
            remove { this.Unadvise(value, sink => sink.m_NewCoordinateDelegate); }
        }

        public event _IPenManagerEvents_PenUpEventHandler PenUp
        {
            add { this.Advise(sink => sink.m_PenUpDelegate = value); }
            remove { this.Unadvise(value, sink => sink.m_PenUpDelegate); }
        }

        public event _IPenManagerEvents_PenInfoEventHandler PenInfo
        {
            add { this.Advise(sink => sink.m_PenInfoDelegate = value); }
            remove { this.Unadvise(value, sink => sink.m_PenInfoDelegate); }
        }

        public event _IPenManagerEvents_PenBatteryCriticalEventHandler PenBatteryCritical
        {
            add { this.Advise(sink => sink.m_PenBatteryCriticalDelegate = value); }
            remove { this.Unadvise(value, sink => sink.m_PenBatteryCriticalDelegate); }
        }

        public event _IPenManagerEvents_PenBatteryWarningEventHandler PenBatteryWarning
        {
            add { this.Advise(sink => sink.m_PenBatteryWarningDelegate = value); }
            remove { this.Unadvise(value, sink => sink.m_PenBatteryWarningDelegate); }
        }

        public event _IPenManagerEvents_PenCongestedEventHandler PenCongested
        {
            add { this.Advise(sink => sink.m_PenCongestedDelegate = value); }
            remove { this.Unadvise(value, sink => sink.m_PenCongestedDelegate); }
        }

        public event _IPenManagerEvents_PenDecodingStatusEventHandler PenDecodingStatus
        {
            add { this.Advise(sink => sink.m_PenDecodingStatusDelegate = value); }
            remove { this.Unadvise(value, sink => sink.m_PenDecodingStatusDelegate); }
        }

        public event _IPenManagerEvents_PenActionAreaEventHandler PenActionArea
        {
            add { this.Advise(sink => sink.m_PenActionAreaDelegate = value); }
            remove { this.Unadvise(value, sink => sink.m_PenActionAreaDelegate); }
        }

        public event _IPenManagerEvents_PenDownEventHandler PenDown
        {
            add { this.Advise(sink => sink.m_PenDownDelegate = value); }
            remove { this.Unadvise(value, sink => sink.m_PenDownDelegate); }
        }

        public event _IPenManagerEvents_PenStartedEventHandler PenStarted
        {
            add { this.Advise(sink => sink.m_PenStartedDelegate = value); }
            remove { this.Unadvise(value, sink => sink.m_PenStartedDelegate); }
        }

        public event _IPenManagerEvents_PenStartSendEventHandler PenStartSend
        {
            add { this.Advise(sink => sink.m_PenStartSendDelegate = value); }
            remove { this.Unadvise(value, sink => sink.m_PenStartSendDelegate); }
        }

        public event _IPenManagerEvents_BtDisconnectedEventHandler BtDisconnected
        {
            add { this.Advise(sink => sink.m_BtDisconnectedDelegate = value); }
            remove { this.Unadvise(value, sink => sink.m_BtDisconnectedDelegate); }
        }

        public event _IPenManagerEvents_CameraRestartedEventHandler CameraRestarted
        {
            add { this.Advise(sink => sink.m_CameraRestartedDelegate = value); }
            remove { this.Unadvise(value, sink => sink.m_CameraRestartedDelegate); }
        }

        public event _IPenManagerEvents_PenErrorEventHandler PenError
        {
            add { this.Advise(sink => sink.m_PenErrorDelegate = value); }
            remove { this.Unadvise(value, sink => sink.m_PenErrorDelegate); }
        }

        /// <summary>
        /// Once this has run the list is empty, so removing a handler that was added earlier does
        /// nothing. A later add reuses the cached connection point and advises again.
        /// </summary>
        public void Dispose()
        {
            lock (this.m_aEventSinkHelpers)
            {
                foreach (_IPenManagerEvents_SinkHelper sink in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                }
                this.m_aEventSinkHelpers.Clear();
            }
        }

        /// <summary>
        /// Finds the connection point on the first add, then advises a new sink that holds only the
        /// handler that setHandler puts into it.
        /// </summary>
        private void Advise(Action<_IPenManagerEvents_SinkHelper> setHandler)
        {
            lock (this.m_aEventSinkHelpers)
            {
                if (this.m_ConnectionPoint == null)
                {
                    // The IID comes from the Guid of _IPenManagerEvents, which picks out the
                    // server's connection point for this event interface.
                    Guid iid = typeof(_IPenManagerEvents).GUID;
                    this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
                }
                _IPenManagerEvents_SinkHelper sink = new _IPenManagerEvents_SinkHelper();
                // The handler is stored before Advise, so a callback that arrives as soon as the
                // sink is advised already finds its delegate.
                setHandler(sink);
                // The out argument writes the server's cookie straight into the sink, where
                // Unadvise and Dispose later read it.
                this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                // The sink is added only after Advise returns, so if Advise throws, the list never
                // holds a sink that has no cookie.
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Unadvises and drops the first sink whose field, read by handlerOf, holds handler; a
        /// handler that was never added changes nothing.
        /// </summary>
        private void Unadvise(Delegate handler, Func<_IPenManagerEvents_SinkHelper, Delegate> handlerOf)
        {
            lock (this.m_aEventSinkHelpers)
            {
                // Trace: for a sink from another event the field is null, so ?. yields null and
                // null == true is false, and the sink is skipped. For the sink holding handler,
                // Equals is true. Delegate equality compares target and method, so a newly created
                // delegate for the same method on the same object still matches. A null handler
                // matches nothing.
                _IPenManagerEvents_SinkHelper sink = this.m_aEventSinkHelpers.Find(s => handlerOf(s)?.Equals(handler) == true);
                if (sink != null)
                {
                    // The server is told first, using the sink's cookie, and only then is the sink
                    // dropped from the list; a throwing Unadvise therefore leaves the sink listed.
                    this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    this.m_aEventSinkHelpers.Remove(sink);
                }
            }
        }
    }
}
