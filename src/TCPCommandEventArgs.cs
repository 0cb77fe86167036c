/*
 * Turns one framed byte command from a client socket into event data. The constructor reads a
 * one-byte type and a four-byte length header and copies out the payload. It then deserializes
 * that payload with a BinaryFormatter, in a layout chosen by the type: a delay and a command
 * string for serial commands, a client name for the name message, a channel and an object for the
 * listed settings types, or one object for any other type. The properties return each parsed part
 * and can overwrite it afterwards.
 */
using System;
using System.IO;

using System.Runtime.Serialization.Formatters.Binary;

namespace RC600A {
    public class TCPCommandEventArgs : EventArgs { //This is the class that gets raised to the TCPSocket class via the TCPServer class
        /// <summary>
        /// The whole received frame, header included.
        /// </summary>
        byte[] byCommandArray;
        byte byCmdType;
        /// <summary>
        /// Total frame length taken from the header; it counts the type byte, the four length
        /// bytes, the payload and one more byte after the payload.
        /// </summary>
        Int32 intCmdLength;
        byte[] byCmdData;
        Int32 intCmdDataLength;

        Int32 intSerCmdDelay;
        String strCmd;
        Int32 intChan;
        Object objData;

        String strClientName;
        String strChassisAddress;

        CommandEventArgs SerCmdEvArgs;

        /// <summary>
        /// CmdArray must hold at least intCmdLength - 1 bytes. A length field below 6 gives a
        /// negative payload size, and the array allocation then throws.
        /// </summary>
        public TCPCommandEventArgs(byte[] CmdArray, SocketPacket SP) { //constructor
            BinaryFormatter mySerializer = new BinaryFormatter();
            // The binder is set before any Deserialize call, so it applies to every case below.
            mySerializer.Binder = new RC600AStatus.GroupPresetBinder();
            // The socket's name is the default; only a string payload of type sSYSNME replaces it.
            this.strClientName = SP.m_clientName;
            this.strChassisAddress = SP.m_clientAddress;

            //------------------------Split up the array------------------------
            this.byCommandArray = CmdArray;

            //[0]Type (1 byte)
            this.byCmdType = this.byCommandArray[0];

            //[1-4]Cmd Length (4 bytes)
            this.intCmdLength = BitConverter.ToInt32(this.byCommandArray, 1);

            //[5-x]Data (Depending on Cmd Length - 1 - 4 - 1)
            this.byCmdData = new byte[this.intCmdLength - 1 - 4 - 1];
            // For example, a header length of 100 gives a 94-byte payload copied from frame bytes
            // 5 to 98. Frame byte 99 is never read.
            this.intCmdDataLength = this.byCmdData.Length;
            for (int i = 0; i < this.intCmdDataLength; i++) {
                this.byCmdData[i] = this.byCommandArray[i + 5];
            }

            //------------Depending on the byte[0] Type, Recast Data------------
            intSerCmdDelay = 0;
            // Defaults for fields the chosen case leaves alone: delay 0, empty command, channel
            // -1, no data object and no serial event args.
            strCmd = "";
            intChan = -1;
            objData = null;
            SerCmdEvArgs = null;
            switch (this.byCmdType) {
                case Constants.sSERCMD: //0
                    MemoryStream GSCStream = new MemoryStream();
                    GSCStream.Write(this.byCmdData, 0, this.byCmdData.Length);
                    GSCStream.Seek(0, System.IO.SeekOrigin.Begin);
                    // Deserialize reads only the first serialized object in the stream, so objData
                    // gets the delay value, not the command string.
                    objData = mySerializer.Deserialize(GSCStream);
                    GSCStream.Close();

                    GSCStream = new MemoryStream();
                    // The delay is held in the first 54 bytes and the command string in the rest,
                    // so the payload must be longer than 54 bytes.
                    GSCStream.Write(this.byCmdData, 0, 54); //Use Buffer size
                    GSCStream.Seek(0, System.IO.SeekOrigin.Begin);
                    intSerCmdDelay = (Int32)mySerializer.Deserialize(GSCStream);
                    GSCStream.Close();

                    GSCStream = new MemoryStream();
                    GSCStream.Write(this.byCmdData, 54, this.byCmdData.Length - 54); //Use Buffer size
                    GSCStream.Seek(0, System.IO.SeekOrigin.Begin);
                    strCmd = (string)mySerializer.Deserialize(GSCStream);
                    GSCStream.Close();

                    // The first and last characters are skipped, and the rest is split into two
                    // 4-character fields plus the remainder. For a 14-character string, the fields
                    // are characters 1-4, 5-8 and 9-12. Strings shorter than 10 characters throw
                    // here.
                    SerCmdEvArgs = new CommandEventArgs(strCmd.Substring(1, 4), strCmd.Substring(5, 4), strCmd.Substring(9, strCmd.Length - 10), this.strChassisAddress);
                    break;
                case Constants.sSYSNME: //0x84
                    MemoryStream GCPRStream = new MemoryStream();
                    GCPRStream.Write(this.byCmdData, 0, this.byCmdData.Length);
                    GCPRStream.Seek(0, System.IO.SeekOrigin.Begin);
                    objData = mySerializer.Deserialize(GCPRStream);
                    // If the payload is not a string, the name and command keep their defaults,
                    // and objData still holds the object.
                    if (objData.GetType() == System.Type.GetType("System.String")) {
                        this.strClientName = (string)objData;
                        this.strCmd = (string)objData;
                    }
                    GCPRStream.Close();
                    break;
                case Constants.sLOOPCAL: //0x85
                case Constants.sRSSICAL: //0x86
                case Constants.sANTNACF: //0x87
                case Constants.sAGCATTN: //0x8F
                case Constants.sSUBSYSSETT: //0x91
                case Constants.sRCVSETT: //0x92
                case Constants.sCMBSETT: //0x93
                case Constants.sTPESETT: //0x94
                case Constants.sASCSETT: //0x95
                case Constants.sDMDSETT: //0x96
                case Constants.sMATTNSTATE: //0xF4
                    // These settings types share one layout: a channel number in the first 54
                    // bytes and the setting object after it.
                    MemoryStream mySharedStream = new MemoryStream();
                    mySharedStream.Write(this.byCmdData, 0, 54); //Use Buffer size
                    mySharedStream.Seek(0, System.IO.SeekOrigin.Begin);
                    intChan = (Int32)mySerializer.Deserialize(mySharedStream);
                    mySharedStream.Close();

                    mySharedStream = new MemoryStream();
                    mySharedStream.Write(this.byCmdData, 54, this.byCmdData.Length - 54); //Use Buffer size
                    mySharedStream.Seek(0, System.IO.SeekOrigin.Begin);
                    objData = (object)mySerializer.Deserialize(mySharedStream);
                    // strCmd is copied only for string payloads; objData keeps the value whatever
                    // its type.
                    if (objData.GetType() == System.Type.GetType("System.String")) {
                        this.strCmd = (string)objData;
                    }
                    mySharedStream.Close();
                    break;
                default:
                    // Any other type is read as a single object filling the whole payload.
                    MemoryStream DTCStream = new MemoryStream();
                    DTCStream.Write(this.byCmdData, 0, this.byCmdData.Length);
                    DTCStream.Seek(0, System.IO.SeekOrigin.Begin);
                    objData = (object)mySerializer.Deserialize(DTCStream);
                    if (objData.GetType() == System.Type.GetType("System.String")) {
                        this.strCmd = (string)objData;
                    }
                    DTCStream.Close();
                    break;
            }
            //-------------------------Event Args are Built-------------------------
        }
        #region PublicAccessors

        /// <summary>
        /// The setters only store values. Assigning Cmd does not parse the frame again or refresh
        /// the other fields.
        /// </summary>
        public byte[] Cmd {
            set { byCommandArray = value; }
            get { return byCommandArray; }
        }
        public byte CmdType {
            set { byCmdType = value; }
            get { return byCmdType; }
        }
        public Int32 CmdLength {
            set { intCmdLength = value; }
            get { return intCmdLength; }
        }
        public byte[] CmdData {
            set { byCmdData = value; }
            get { return byCmdData; }
        }
        public Object DataObj {
            set { objData = value; }
            get { return objData; }
        }
        public String ClientName {
            set { strClientName = value; }
            get { return strClientName; }
        }
        public String ChassisAddress {
            set { strChassisAddress = value; }
            get { return strChassisAddress; }
        }

        public Int32 SerCmdDelay {
            set { intSerCmdDelay = value; }
            get { return intSerCmdDelay; }
        }
        public String StringCmd {
            set { strCmd = value; }
            get { return strCmd; }
        }
        public Int32 Chan {
            set { intChan = value; }
            get { return intChan; }
        }
        /// <summary>
        /// Null unless the type was sSERCMD.
        /// </summary>
        public CommandEventArgs CmdEvArgs {
            set { this.SerCmdEvArgs = value; }
            get { return this.SerCmdEvArgs; }
        }

        #endregion
    }
}
