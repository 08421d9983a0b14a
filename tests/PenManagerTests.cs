using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EvlaZo;
using EvlaZo.Stubs;
using Xunit;

public class PenManagerTests
{
    private const string Serial = "AJX-100-200-30";

    private static StandInPen Pen() => new StandInPen
    {
        Serial = Serial, Type = PenType.DP_301, ProductName = "product", ReportVersion = "report", HwVersion = "hw",
        SwVersion = "sw", BtAddress = "bt", Vid = 0x1E3D, Pid = 0x0301, FrameRate = 75,
    };

    /// <summary>
    /// Start is called before any handler is added or any notification is sent, because Send drops
    /// every notification while the server is not started.
    /// </summary>
    private static PenManagerStandIn Started()
    {
        PenManagerStandIn server = new PenManagerStandIn();
        server.Start();
        return server;
    }

    [Fact]
    public void HandlersGetExactlyTheArgumentsThePenSent()
    {
        PenManagerStandIn server = Started();
        PenManager penManager = server;
        List<object[]> got = new List<object[]>();
        penManager.NewCoordinate += (s, t, time, page, x, y, img, force) => got.Add(new object[] { s, t, time, page, x, y, img, force });
        penManager.PenDown += (s, t, time, seq, tip, valid, r, g, b, spcd) => got.Add(new object[] { s, t, time, seq, tip, valid, r, g, b, spcd });
        penManager.PenInfo += (s, t, time, product, report, real, hw, sw, bt, vid, pid) => got.Add(new object[] { s, t, time, product, report, real, hw, sw, bt, vid, pid });
        penManager.PenDecodingStatus += (s, t, time, img, status) => got.Add(new object[] { s, t, time, img, status });
        penManager.PenError += code => got.Add(new object[] { code });

        server.Send(e => e.NewCoordinate(Serial, PenType.ADP_301, 7UL, "1.2.3.4", -12, 345, 9, 80));
        server.Send(e => e.PenDown(Serial, PenType.ADP_501, 8UL, 3, PenTipType.MARKER, 1, 10, 20, 30, 1));
        server.Send(e => e.PenInfo(Serial, PenType.DP_201, 9UL, "product", "report", "real", "hw", "sw", "bt", 0x1E3D, 0x0201));
        server.Send(e => e.PenDecodingStatus(Serial, PenType.DP_301, 10UL, 9, DecodingStatusType.NON_EVMETIX_PAPER));
        server.Send(e => e.PenError(PenErrorCode.ERROR_TOO_MANY_PENS));

        // The expected values carry the exact boxed types the delegates pass, since Assert.Equal
        // compares boxed values with Equals: an int 9 would not match the byte 9 given as the
        // image sequence number, and 0x1E3D has to be a ushort to match vid.
        Assert.Equal(new[]
        {
            new object[] { Serial, PenType.ADP_301, 7UL, "1.2.3.4", -12, 345, (byte)9, (byte)80 },
            new object[] { Serial, PenType.ADP_501, 8UL, (byte)3, PenTipType.MARKER, 1, (byte)10, (byte)20, (byte)30, 1 },
            new object[] { Serial, PenType.DP_201, 9UL, "product", "report", "real", "hw", "sw", "bt", (ushort)0x1E3D, (ushort)0x0201 },
            new object[] { Serial, PenType.DP_301, 10UL, (byte)9, DecodingStatusType.NON_EVMETIX_PAPER },
            new object[] { PenErrorCode.ERROR_TOO_MANY_PENS },
        }, got);
    }

    [Fact]
    public void RemovingAHandlerStopsOnlyThatHandler()
    {
        PenManagerStandIn server = Started();
        PenManager penManager = server;
        List<string> got = new List<string>();
        _IPenManagerEvents_PenUpEventHandler first = (s, t, time, seq, spcd) => got.Add("first " + seq);
        _IPenManagerEvents_PenUpEventHandler second = (s, t, time, seq, spcd) => got.Add("second " + seq);
        penManager.PenUp += first;
        penManager.PenUp += second;

        penManager.PenUp -= first;
        server.Send(e => e.PenUp(Serial, PenType.DP_301, 1UL, 1, 0));
        // A new lambda is a different delegate from any that was added, so this removal matches
        // nothing and leaves second subscribed; the second send checks that it neither throws nor
        // drops second.
        penManager.PenUp -= (s, t, time, seq, spcd) => got.Add("never added");
        server.Send(e => e.PenUp(Serial, PenType.DP_301, 2UL, 2, 0));

        Assert.Equal(new[] { "second 1", "second 2" }, got);
    }

    [Fact]
    public void ANotificationWithoutHandlerIsDropped()
    {
        PenManagerStandIn server = Started();
        PenManager penManager = server;
        int batteryWarnings = 0;
        penManager.PenBatteryWarning += (s, t, time) => batteryWarnings++;

        // No PenCongested handler exists, so the only advised sink, the one for PenBatteryWarning,
        // receives this call and has no handler for it; the count of 1 shows the congestion call
        // was neither counted nor made Send throw.
        server.Send(e => e.PenCongested(Serial, PenType.DP_301, 1UL));
        server.Send(e => e.PenBatteryWarning(Serial, PenType.DP_301, 2UL));

        Assert.Equal(1, batteryWarnings);
    }

    [Fact]
    public void DisposingTheProviderUnadvisesEverySink()
    {
        PenManagerStandIn server = Started();
        _IPenManagerEvents_Event provider = server.EventProvider;
        int calls = 0;
        provider.PenUp += (s, t, time, seq, spcd) => calls++;
        provider.PenError += code => calls++;
        provider.PenError += code => calls++;

        ((IDisposable)provider).Dispose();
        // Dispose above has unadvised the sinks for all three handlers, so these sends find no
        // sink and calls stays 0.
        server.Send(e => e.PenUp(Serial, PenType.DP_301, 1UL, 1, 0));
        server.Send(e => e.PenError(PenErrorCode.ERROR_UNSUPPORTED_PID));

        Assert.Equal(0, calls);
    }

    [Fact]
    public void PenManagerCallsReachThePens()
    {
        PenManagerStandIn server = Started();
        PenManager penManager = server;
        StandInPen pen = Pen();
        pen.Timeouts[PenTimeoutType.AUTO_POWEROFF] = 600;
        // Both keys are seeded because the setters only overwrite a key the pen already has and
        // throw E_INVALIDARG for any other.
        pen.ActionAreas[2] = 0;
        List<string> got = new List<string>();
        // The handler calls GetPenInfo while ConnectPen is still sending PenConnected, which works
        // because ConnectPen stores the pen before it sends.
        penManager.PenConnected += (s, t, time, product, pid) =>
        {
            penManager.GetPenInfo(s, out string name, out string report, out string hw, out string sw, out string bt, out ushort vid, out ushort pid2, out byte rate);
            got.Add(string.Join(" ", "connected", s, t, product, pid, name, report, hw, sw, bt, vid, pid2, rate));
        };
        penManager.PenDisconnected += (s, t, time) => got.Add("disconnected " + s);
        penManager.PenUp += (s, t, time, seq, spcd) => got.Add("up");

        server.ConnectPen(pen);
        penManager.SetPenTimeout(Serial, PenTimeoutType.AUTO_POWEROFF, 1200);
        penManager.GetPenTimeout(Serial, PenTimeoutType.AUTO_POWEROFF, out ushort timeout);
        penManager.SetPenActionArea(Serial, 2, 77);
        penManager.GetPenActionArea(Serial, 2, out ushort area);
        penManager.ShutdownPen(Serial);
        // ShutdownPen removed the pen, so any call with its serial now fails with E_INVALIDARG.
        COMException noPen = Assert.Throws<COMException>(() => penManager.GetPenTimeout(Serial, PenTimeoutType.AUTO_POWEROFF, out _));
        penManager.Stop();
        // Sent after Stop, so it is dropped and "up" never appears in got.
        server.Send(e => e.PenUp(Serial, PenType.DP_301, 1UL, 1, 0));

        // string.Join prints the enum by its name and the numbers in decimal: pid 0x0301 is 769
        // and vid 0x1E3D is 7741, followed by the frame rate 75.
        Assert.Equal(new[] { "connected AJX-100-200-30 DP_301 product 769 product report hw sw bt 7741 769 75", "disconnected " + Serial }, got);
        Assert.Equal((ushort)1200, timeout);
        Assert.Equal((ushort)77, area);
        Assert.Equal(unchecked((int)0x80070057), noPen.HResult);
    }
}
