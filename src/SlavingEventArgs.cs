/*
 * Carries a copy of one slaving command, with its delay, card type and card address. For card type
 * 0 it also splits the command string into address, command type and data fields.
 */
using System;
    namespace RC600A {
    public class SlavingEventArgs : EventArgs {
        private UserTypes.CommandType CT;
        /// <summary>
        /// The defaults show the layout parsed below: a bracket, four address characters, four type
        /// characters and six data characters.
        /// </summary>
        private string strCmd = "[0000ZZZZ000000]";
        private string strAddr = "0000";
        private string strCmdType = "ZZZZ";
        private string strCmdData = "000000";
        private int intDelay = 0, intCardType = 0;
        private string strCardAddr = "0000";
        public SlavingEventArgs(UserTypes.CommandType IncomingCmdType) {
            try {
                CT = new UserTypes.CommandType(IncomingCmdType.Command, IncomingCmdType.Delay, IncomingCmdType.CardType, IncomingCmdType.CardAddr);

                strCmd = CT.Command;
                intDelay = CT.Delay;
                intCardType = CT.CardType;
                strCardAddr = CT.CardAddr;

                // With the default string, Substring(1,4) gives "0000", (5,4) gives "ZZZZ" and
                // (9,6) gives "000000"; other card types keep the default parts.
                if (intCardType == 0) {
                    strAddr = strCmd.Substring(1, 4);
                    strCmdType = strCmd.Substring(5, 4);
                    strCmdData = strCmd.Substring(9, 6);
                }//if

            } catch {
                // Any failure, such as a command shorter than 15 characters, puts back the default
                // parts, while Cmd, Delay, CardType and CardAddr keep whatever was copied before
                // the failure.
                strAddr = "0000";
                strCmdType = "ZZZZ";
                strCmdData = "000000";
            }//try

        }//SlavingEventArgs

        public string Cmd {
            get { return strCmd; }
            set { strCmd = value; }
        }
        public string Addr {
            get { return strAddr; }
            set { strAddr = value; }
        }
        public string CmdType {
            get { return strCmdType; }
            set { strCmdType = value; }
        }
        public string CmdData {
            get { return strCmdData; }
            set { strCmdData = value; }
        }
        public int Delay {
            get { return intDelay; }
            set { intDelay = value; }
        }
        public int CardType {
            get { return intCardType; }
            set { intCardType = value; }
        }
        public string CardAddr {
            get { return strCardAddr; }
            set { strCardAddr = value; }
        }
    }//SlavingEventArgs
}
