/*
 * Declares delegate types for callbacks. The first eight take an Object sender plus a payload, in
 * the usual .NET event style. The last three instead carry chassis objects, an IP address string
 * with its socket, or nothing at all.
 */
using System;

namespace RC600A
{
    public delegate void CommandEventHandler(Object sender, CommandEventArgs e);
    public delegate void StringEventHandler(Object sender, StringEventArgs e);
    public delegate void SlavingEventHandler(Object sender, SlavingEventArgs e);
    public delegate void DemodEventHandler(Object sender, DemodEventArgs e);
    /// <summary>
    /// The payload is the bare byte array itself, not an arguments object.
    /// </summary>
    public delegate void ByteArrayEventHandler(Object sender, byte[] e);
    public delegate void PBandEventHandler(Object sender, PBandEventArgs e);
    public delegate void CBandEventHandler(Object sender, CBandEventArgs e);
    public delegate void TCPCommandEventHandler(Object sender, TCPCommandEventArgs e);

    public delegate void ChassisDelegate(RC600AStatus myCreater, ChassisSystem ChassisSys, ChassisSocket chassisSocket);
    public delegate void NewChassisDelegate(string strIPAddress, ChassisSocket ChsSckt);
    public delegate void UpdateClientListDelegate();
}
