using System;
using EvlaZo;
using EvlaZo.Stubs;

// On Windows this line is `PenManager penManager = new PenManager();`, which creates the pen
// manager COM server. There is no COM here, so the stand-in from stubs/ takes the server's place.
PenManagerStandIn server = new PenManagerStandIn();
PenManager penManager = server;

penManager.PenConnected += (penSerial, penType, time, productName, pid) =>
{
    penManager.GetPenInfo(penSerial, out string product, out string report, out string hw, out string sw, out string bt, out ushort vid, out _, out byte frameRate);
    Console.WriteLine($"pen {penSerial} ({penType}) connected: {product}, report {report}, hw {hw}, sw {sw}, bt {bt}, vid {vid:X4} pid {pid:X4}, {frameRate} frames/s");
};
penManager.NewCoordinate += (penSerial, penType, time, page, x, y, imgSeqNbr, force) =>
    Console.WriteLine($"pen {penSerial} at ({x}, {y}) on page {page}, force {force}");
penManager.PenUp += (penSerial, penType, time, penDownSeqNbr, isSpcdGenerated) =>
    Console.WriteLine($"pen {penSerial} up, stroke {penDownSeqNbr}");

penManager.Start();

// A pen is switched on, pairs and writes a short stroke.
StandInPen pen = new StandInPen
{
    Serial = "AJX-100-200-30", Type = PenType.ADP_501, ProductName = "Digital pen", ReportVersion = "1.2",
    HwVersion = "3.0", SwVersion = "4.1.7", BtAddress = "00:07:80:12:34:56", Vid = 0x1E3D, Pid = 0x0501, FrameRate = 75,
};
pen.Timeouts[PenTimeoutType.AUTO_POWEROFF] = 600;
server.ConnectPen(pen);
for (int i = 0; i < 3; i++)
{
    server.Send(events => events.NewCoordinate(pen.Serial, pen.Type, (ulong)(10 * i), "1.2.3.4", 1000 + 5 * i, 2000 + 3 * i, (byte)i, 40));
}
server.Send(events => events.PenUp(pen.Serial, pen.Type, 30, 1, 0));

penManager.SetPenTimeout(pen.Serial, PenTimeoutType.AUTO_POWEROFF, 1200);
penManager.GetPenTimeout(pen.Serial, PenTimeoutType.AUTO_POWEROFF, out ushort timeout);
Console.WriteLine($"auto power-off timeout read back: {timeout}");

penManager.SetPenMMI(pen.Serial, PenMMIActionType.PULSE_GREEN_ON, 500, 500);
Console.WriteLine($"light set: {pen.MmiAction}, {pen.MmiTimeOn}/{pen.MmiTimeOff} on/off");

penManager.Stop();
Console.WriteLine("stopped");
