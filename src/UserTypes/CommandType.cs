/*
 * Holds one command entry: a command string, a delay, a card type and a card address, each
 * readable and writable through a matching property. Three constructors fill different subsets of
 * these fields, and any field a constructor skips keeps its initial value until a setter changes
 * it.
 */
using System;

namespace UserTypes
{
    /// <summary>
    /// Command Infomation Structure
    /// </summary>
    public class CommandType
    {
        private string strCmd;
        /// <summary>
        /// "0000" survives only with the (Cmd, Delay) constructor, because the other two overwrite
        /// it with their argument, even a null one.
        /// </summary>
        private string strCardAddr = "0000";
        private Int32 intCardType;
        private Int32 intDelay;

        /// <summary>
        /// Construstor for CommandType structure
        /// </summary>
        /// <param name="Cmd">Command</param>
        /// <param name="Delay">Command Drawing Time</param>
        /// <param name="CardType">Card Type</param>
        /// <param name="CardAddress">ID</param>
        public CommandType(string Cmd, int Delay, int CardType, string CardAddress)
        {
            strCmd = Cmd;
            intDelay = Delay;
            intCardType = CardType;
            strCardAddr = CardAddress;
        }
        /// <summary>
        /// This overload sets no command, so Command returns null until its setter is called.
        /// </summary>
        public CommandType(string CardAddress, int Delay, int CardType)
        {
            strCardAddr = CardAddress;
            intDelay = Delay;
            intCardType = CardType;
        }
        /// <summary>
        /// Card type is set to 0 and the card address stays "0000".
        /// </summary>
        public CommandType(string Cmd, int Delay)
        {
            strCmd = Cmd;
            intDelay = Delay;
            intCardType = 0;
        }
        public String Command
        {
            get { return strCmd; }
            set { strCmd = value; }
        }
        public Int32 CardType
        {
            get { return intCardType; }
            set { intCardType = value; }
        }

        public Int32 Delay
        {
            get { return intDelay; }
            set { intDelay = value; }
        }

        public string CardAddr
        {
            get { return strCardAddr; }
            set { strCardAddr = value; }
        }



    }
}
