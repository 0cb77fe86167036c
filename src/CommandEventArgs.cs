/*
 * Carries one command's address, command, command data and chassis address as four settable
 * strings on an EventArgs-based event; each starts as an empty string until the constructor sets
 * it.
 */
using System;
    namespace RC600A {
    public class CommandEventArgs : EventArgs {
        private string strAddr = "";
        private string strCmd = "";
        private string strCmdData = "";
        private string strChassisAddress = "";
        /// <summary>
        /// Stores the four values as given, with no checks, so null or empty arguments pass through
        /// unchanged.
        /// </summary>
        public CommandEventArgs(string Addr, string Cmd, string CmdData, string ChassisAddress) {
            strAddr = Addr;
            strCmd = Cmd;
            strCmdData = CmdData;
            strChassisAddress = ChassisAddress;
        }//CommandEventArgs
        public string Addr {
            get { return strAddr; }
            set { strAddr = value; }
        }
        public string Cmd {
            get { return strCmd; }
            set { strCmd = value; }
        }
        public string CmdData {
            get { return strCmdData; }
            set { strCmdData = value; }
        }
        public string ChassisAddress {
            get { return strChassisAddress; }
            set { strChassisAddress = value; }
        }
    }//CommandEventArgs
}
