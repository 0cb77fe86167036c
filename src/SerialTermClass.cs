/*
 * Manages one serial link per instance: the constructor picks the baud rate, handshake and receive
 * handler from the exact port name, a background output thread drains that port's command queue on
 * Creater, and DataReceived handlers cut replies into frames and raise events or forward them to
 * Creater.Client. The COM1 and spectral output loops work with the receive handlers through the
 * shared CT field and the autoEventOutput event. After a write a loop arms the one-shot TimeOutTmr
 * and waits; the event is set either by a handler that has parsed a reply or by the timer callback
 * when the wait runs out. COM1 and spectral frames carry a one-byte additive checksum, and COM1
 * replies are framed by the card type of the command sent last. The SDI ports either pick short
 * messages after a 0xFF marker or assemble and check 1536-byte scope frames. Close aborts the
 * output thread and then unhooks and closes whichever port this instance opened.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Threading;
using System.Timers;
using System.Collections.Generic;
using System.IO.Ports; 
using UserTypes;

namespace RC600A
{
    /// <summary>
    /// Serial Terminal User Control
    /// </summary>
    public class SerialTermClass 
	{
        // Declaration of public variables
        public bool boolArrayInit = false;
		/// <summary>
		/// Owner that supplies the command queues, the SlaveConfig flags, the settings flags, the
		/// SDI windows and the Client used to forward parsed replies; handlers and output loops
		/// dereference it without a null check.
		/// </summary>
		public RC600A Creater;

        #region GroupPreset Update
        /// <summary>
        /// Scope-mode sync flag kept across SDI_process calls: true once scopedata starts at a
        /// frame header, cleared again when a full frame has been taken.
        /// </summary>
        private bool Frame_Start_found;
        #endregion
        /// <summary>
        /// Port name given to the constructor; AddToOutputQueue and StartSerialOutputThread compare
        /// it against literal names to pick the queue and the loop, so it must match exactly, case
        /// included.
        /// </summary>
        private string strCommPortName;
        /// <summary>
        /// Incremented once per complete frame parsed by the COM1 and spectral handlers.
        /// </summary>
        private int spclcntr=0;
        /// <summary>
        /// Incremented once per DataReceived call on COM1 and the spectral ports, whether or not a
        /// frame completes.
        /// </summary>
        private int Totalcntr;
        /// <summary>
        /// Body length read from the four digits after "[0190RFFT" in a spectrum reply; that reply
        /// is complete once rcvCount + 13 characters are held.
        /// </summary>
        private int rcvCount;

        /// <summary>
        /// Bytes reported by BytesToRead for the current read; used both as the read length and as
        /// the amount intIndex advances.
        /// </summary>
        public int intCount;
        /// <summary>
        /// Fill level of buffer: the next read lands at this offset, and it goes back to 0 whenever
        /// the parsed text is fully consumed or an error clears the parse state.
        /// </summary>
        public int intIndex; //USED FOR BYTE RECEIVED.
        /// <summary>
        /// Offset in buffer up to which bytes have already been appended to strInput, so each pass
        /// converts only the newly read bytes; it equals intIndex while a partial frame waits, and
        /// is 0 after a reset.
        /// </summary>
        public int intLastIndex;

        /// <summary>
        /// Scratch frame built by the output loops before each Write; it is replaced per command,
        /// except in the spectral read-back, which refills the 17-byte array of the write just
        /// made.
        /// </summary>
        public byte[] byteArray; // Used in the output thread for port1 
        /// <summary>
        /// Running 8-bit sum of a frame's characters; overflow wraps, so the value is the sum
        /// modulo 256.
        /// </summary>
        public byte byteCheckSum; // Used in the output thread for port1 
        #region Firmware version
        /// <summary>
        /// Command most recently taken off a queue by the output thread; the COM1 receive handler
        /// reads CT.CardType on another thread to choose its framing, so replies are parsed by
        /// whatever command was sent last.
        /// </summary>
        private CommandType CT;  // Used in the output thread for port1
        #endregion

        #region "*********V2.8.7*********"
        private System.Threading.TimerCallback timerDelegate; //TimeOut Timer
        /// <summary>
        /// One-shot timer that sets autoEventOutput when it fires. Change(dueTime, Infinite) arms
        /// it for a single shot, and Change(Infinite, Infinite) from a receive handler cancels a
        /// pending shot once a reply has arrived, so it cannot release a later wait.
        /// </summary>
        private System.Threading.Timer TimeOutTmr;
        #endregion
        // These should be private, but are public to aid debugging.
        public SerialPort serialPort1;  // Creater Com1  
        /// <summary>
        /// Used by both COM2 and COM3; those two names differ only in baud rate.
        /// </summary>
        public SerialPort serialPortTS;
        public SerialPort serialPortSpectral1;
        public SerialPort serialPortSpectral2;
        public SerialPort serialPortSDI_CH1;
        public SerialPort serialPortSDI_CH2;
        public SerialPort serialPortSDI_CMB1;
        public SerialPort serialPortSDI_CH3;
        public SerialPort serialPortSDI_CH4;
        public SerialPort serialPortSDI_CMB2;

        /// <summary>
        /// Output loop for this port, created by StartSerialOutputThread; Close and
        /// AbortSerialOutputThread stop it with Thread.Abort, which the loops catch as
        /// ThreadAbortException to leave their while loop.
        /// </summary>
        public Thread SerialOutputThread;
        /// <summary>
        /// Gate for OutputData and the spectral loops: it starts unsignalled, so they block at
        /// WaitOne until it is set, and once the settings flag has been seen each loop resets it at
        /// the end of a pass so the next pass waits for another Set.
        /// </summary>
        public ManualResetEvent manualEventStopOutput;
        #region Video fluctuation
        /// <summary>
        /// Auto-reset event the output loops wait on after a write; a receive handler sets it when
        /// a reply is parsed and the timer callback sets it when the wait time runs out, so each
        /// WaitOne ends on whichever comes first and releases one waiter.
        /// </summary>
        private AutoResetEvent autoEventOutput;  // Event for serial output thread
        #endregion
        /// <summary>
        /// Last verified scope frame, 256 records of 6 bytes; SDI_process writes it under a lock on
        /// the array itself, so readers should take the same lock.
        /// </summary>
        public byte[] byDisplayArray = new byte[1536]; // SDI video display data
        #region Board_Level_Changes
        /// <summary>
        /// Bytes of the scope frame being assembled; starts empty, is set to null after each full
        /// frame or error, and SDI_process treats null like empty when appending.
        /// </summary>
        private byte[] scopedata = new byte[0];
        /// <summary>
        /// Record index read from the first two bytes, big-endian, of each of the 256 records of
        /// the latest full frame.
        /// </summary>
        private short[] DataCount = new short[256];
        #endregion
                
        #region "*********V2.8.7*********"
        /// <summary>
        /// Raw receive buffer for COM1 and the spectral ports; bytes pile up from offset 0 across
        /// DataReceived calls until a frame completes and the offsets are reset.
        /// </summary>
        public byte[] buffer = new byte[3000];
        /// <summary>
        /// Received text not yet consumed by the frame parsers; each byte becomes one char through
        /// Convert.ToChar, so bytes 0-255 map to chars one to one.
        /// </summary>
        public string strInput = "";

        public string dbgString = "";

        public bool boolSlaveOn = true;
        /// <summary>
        /// Label for COM1 replies of card type 1: OutputData sets these from the last CONN, RLSE or
        /// query command, and the receive handler reads them on the serial event thread to tag each
        /// reply line.
        /// </summary>
        string strGDPAddr="0";
        string strGDPCmd="ZZZZ";
        #endregion

        #region "*********V2.8.7*********"
        // Events
        public event EventHandler DataReady;
		/// <summary>
		/// Raised with the address, command and data split from a parsed reply frame.
		/// </summary>
		public event CommandEventHandler Command;
		public event CommandEventHandler CommandGDP;
		public event CommandEventHandler CommandQ;
        #endregion
		/// <summary>
		/// Raised once for every byte read on COM1, before any framing, on the serial event thread.
		/// </summary>
		public event ByteEventHandler CommandNP;
		public event SlavingEventHandler Slaving;
        public event SlavingEventHandler DebugOutput;
        public event ByteArrayEventHandler CommandSDI;
        /// <summary>
        /// Raised for each line read on the touch-screen port (COM2 or COM3) other than the "&gt;"
        /// prompt.
        /// </summary>
        public event StringEventHandler LineReceived;

		/// <summary>
		/// Sets up the shared wait machinery first, then opens at most one port chosen by its exact
		/// name; a name matching no branch opens nothing and leaves every port field null.
		/// </summary>
		public SerialTermClass(RC600A myCreater,string CommPortName)
		{
			Creater = myCreater;
			// Created unsignalled, so the output loops that wait on it stay blocked until
			// something sets it.
			manualEventStopOutput = new ManualResetEvent(false);// this control the serial comm ouput
            // Create en auto event to use in "WaitOne" statements (to act similar to vb.net "do doevents"
            autoEventOutput = new AutoResetEvent(false);  // Event for serial output thread
            timerDelegate = new System.Threading.TimerCallback(TimeOutTmrHandler);
            // The timer is created disabled (both times Infinite) and gets autoEventOutput as its
            // state, so TimeOutTmrHandler can set that event without touching any other field.
            TimeOutTmr = new System.Threading.Timer(timerDelegate, autoEventOutput, Timeout.Infinite, Timeout.Infinite);

            // Stored before any port is opened; the routing methods read it even when opening
            // failed.
            strCommPortName = CommPortName;

            // Only one branch runs, so an instance owns at most one port and one set of parse
            // state in buffer, strInput and the offsets.
            if (CommPortName == "COM1")
			{
				// COM1 is the main link: 115200 baud, RTS on, and a threshold of 1 so DataReceived
				// is raised as soon as any byte is in.
				serialPort1 = new SerialPort("COM1");
				serialPort1.Encoding = System.Text.Encoding.UTF8;
				serialPort1.BaudRate = 115200;
				serialPort1.ReceivedBytesThreshold = 1;
				serialPort1.RtsEnable = true;
				try
				{
					// If Open throws, the handler is never attached and the port stays closed;
					// Close checks IsOpen, so it skips this port later.
					serialPort1.Open();
					serialPort1.DataReceived += new SerialDataReceivedEventHandler(serialPort1_DataReceived);
				}
				catch (Exception)
				{

				}
			}
            else if (CommPortName == "COM2")
            {
                // COM2 and COM3 both use serialPortTS with XOn/XOff flow control; NewLine is a
                // carriage return so ReadLine in serialPortTS_DataReceived returns one reply per
                // \r.
                serialPortTS = new SerialPort(CommPortName);
                serialPortTS.StopBits = StopBits.One;
                serialPortTS.BaudRate = 115200;
                serialPortTS.Parity = Parity.None;
                serialPortTS.NewLine = "\r";
                serialPortTS.Handshake = Handshake.XOnXOff;
                try
                {
                    serialPortTS.Open();
                    serialPortTS.DataReceived += new SerialDataReceivedEventHandler(serialPortTS_DataReceived);
                }
                catch (Exception)
                {
                }

            }
            else if (CommPortName == "COM3")
            {
                serialPortTS = new SerialPort(CommPortName);
                serialPortTS.StopBits = StopBits.One;
                // Same settings as COM2 apart from the 460800 baud rate.
                serialPortTS.BaudRate = 460800;
                serialPortTS.Parity = Parity.None;
                serialPortTS.NewLine = "\r";
                serialPortTS.Handshake = Handshake.XOnXOff;
                try
                {
                    serialPortTS.Open();
                    serialPortTS.DataReceived += new SerialDataReceivedEventHandler(serialPortTS_DataReceived);
                }
                catch (Exception)
                {
                }

            }
            else if (CommPortName == "COM4") // If commport is com4
            {
                // COM4 and COM5 each carry one spectral card at 921600 baud with DTR on and RTS
                // off; each gets its own handler because the second card's replies are relabelled
                // with a 02 address prefix.
                serialPortSpectral1 = new SerialPort(CommPortName);
                serialPortSpectral1.StopBits = StopBits.One;
                serialPortSpectral1.BaudRate = 921600;
                serialPortSpectral1.DtrEnable = true;
                serialPortSpectral1.RtsEnable = false;
                serialPortSpectral1.Parity = Parity.None;
                try
                {
                    // The handler is attached only after Open succeeds, so a failed open leaves no
                    // handler to remove.
                    serialPortSpectral1.Open();// open com4 spectral card
                    serialPortSpectral1.DataReceived += new SerialDataReceivedEventHandler(serialPortSpectralCard1_SpectralCard);
                    // Handle the com4 spectral card recived in serial port data.
                }
                catch (Exception)
                {
                }
            }
            else if (CommPortName == "COM5") // If commport is com5
            {
                serialPortSpectral2 = new SerialPort(CommPortName);
                serialPortSpectral2.StopBits = StopBits.One;
                serialPortSpectral2.BaudRate = 921600;
                serialPortSpectral2.DtrEnable = true;
                serialPortSpectral2.RtsEnable = false;
                serialPortSpectral2.Parity = Parity.None;
                try
                {
                    serialPortSpectral2.Open();// open com5 spectral card
                    serialPortSpectral2.DataReceived += new SerialDataReceivedEventHandler(serialPortSpectralCard2_SpectralCard);
                    // Handle the com5 spectral card recived in serial port data.
                }
                catch (Exception)
                {
                }
            }
            else if (CommPortName == "COM50") // If commport is COM50
            {
                // The six SDI ports (COM50, COM51, COM52, COM54, COM55, COM56) share one set of
                // settings; a threshold of 1536 equals one scope frame of 256 records of 6 bytes,
                // so DataReceived is raised once that many bytes are buffered.
                serialPortSDI_CH1 = new SerialPort(CommPortName);
                serialPortSDI_CH1.StopBits = StopBits.One;
                serialPortSDI_CH1.BaudRate = 115200;
                serialPortSDI_CH1.DtrEnable = true;
                serialPortSDI_CH1.RtsEnable = false;
                serialPortSDI_CH1.Parity = Parity.None;
                serialPortSDI_CH1.Encoding = System.Text.Encoding.UTF8;
                serialPortSDI_CH1.ReceivedBytesThreshold = 1536;
                try
                {
                    serialPortSDI_CH1.Open();// open SDI channel 1
                    serialPortSDI_CH1.DataReceived += new SerialDataReceivedEventHandler(serialPortSDI_CH1_Handler);
                }
                catch
                {
                }
            }
            else if (CommPortName == "COM51") // If commport is COM51
            {
                serialPortSDI_CH2 = new SerialPort(CommPortName);
                serialPortSDI_CH2.StopBits = StopBits.One;
                serialPortSDI_CH2.BaudRate = 115200;
                serialPortSDI_CH2.DtrEnable = true;
                serialPortSDI_CH2.RtsEnable = false;
                serialPortSDI_CH2.Parity = Parity.None;
                serialPortSDI_CH2.Encoding = System.Text.Encoding.UTF8;
                serialPortSDI_CH2.ReceivedBytesThreshold = 1536;
                try
                {
                    serialPortSDI_CH2.Open();// open SDI channel 2
                    serialPortSDI_CH2.DataReceived += new SerialDataReceivedEventHandler(serialPortSDI_CH2_Handler);
                }
                catch
                {
                }
            }
            else if (CommPortName == "COM52") // If commport is COM52
            {
                serialPortSDI_CMB1 = new SerialPort(CommPortName);
                serialPortSDI_CMB1.StopBits = StopBits.One;
                serialPortSDI_CMB1.BaudRate = 115200;
                serialPortSDI_CMB1.DtrEnable = true;
                serialPortSDI_CMB1.RtsEnable = false;
                serialPortSDI_CMB1.Parity = Parity.None;
                serialPortSDI_CMB1.Encoding = System.Text.Encoding.UTF8;
                serialPortSDI_CMB1.ReceivedBytesThreshold = 1536;
                try
                {
                    serialPortSDI_CMB1.Open();// open SDI CMB1
                    serialPortSDI_CMB1.DataReceived += new SerialDataReceivedEventHandler(serialPortSDI_CMB1_Handler);
                }
                catch
                {
                }
            }
            else if (CommPortName == "COM55") // If commport is COM55
            {
                serialPortSDI_CH3 = new SerialPort(CommPortName);
                serialPortSDI_CH3.StopBits = StopBits.One;
                serialPortSDI_CH3.BaudRate = 115200;
                serialPortSDI_CH3.DtrEnable = true;
                serialPortSDI_CH3.RtsEnable = false;
                serialPortSDI_CH3.Parity = Parity.None;
                serialPortSDI_CH3.Encoding = System.Text.Encoding.UTF8;
                serialPortSDI_CH3.ReceivedBytesThreshold = 1536;
                try
                {
                    serialPortSDI_CH3.Open();// open SDI channel 3
                    serialPortSDI_CH3.DataReceived += new SerialDataReceivedEventHandler(serialPortSDI_CH3_Handler);
                }
                catch
                {
                }
            }
            else if (CommPortName == "COM54") // If commport is COM54
            {
                // COM54 is channel 4 and COM55 is channel 3; the index each handler passes to
                // SDI_process follows the channel, not the port number.
                serialPortSDI_CH4 = new SerialPort(CommPortName);
                serialPortSDI_CH4.StopBits = StopBits.One;
                serialPortSDI_CH4.BaudRate = 115200;
                serialPortSDI_CH4.DtrEnable = true;
                serialPortSDI_CH4.RtsEnable = false;
                serialPortSDI_CH4.Parity = Parity.None;
                serialPortSDI_CH4.Encoding = System.Text.Encoding.UTF8;
                serialPortSDI_CH4.ReceivedBytesThreshold = 1536;
                try
                {
                    serialPortSDI_CH4.Open();// open SDI channel 4
                    serialPortSDI_CH4.DataReceived += new SerialDataReceivedEventHandler(serialPortSDI_CH4_Handler);
                }
                catch
                {
                }
            }
            else if (CommPortName == "COM56") // If commport is COM56
            {
                serialPortSDI_CMB2 = new SerialPort(CommPortName);
                serialPortSDI_CMB2.StopBits = StopBits.One;
                serialPortSDI_CMB2.BaudRate = 115200;
                serialPortSDI_CMB2.DtrEnable = true;
                serialPortSDI_CMB2.RtsEnable = false;
                serialPortSDI_CMB2.Parity = Parity.None;
                serialPortSDI_CMB2.Encoding = System.Text.Encoding.UTF8;
                serialPortSDI_CMB2.ReceivedBytesThreshold = 1536;
                try
                {
                    serialPortSDI_CMB2.Open();// open SDI CMB2
                    serialPortSDI_CMB2.DataReceived += new SerialDataReceivedEventHandler(serialPortSDI_CMB2_Handler);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Aborts the output thread first so it stops writing, then, for each port field that
        /// exists and is open, detaches the handler and closes the port. Removing with a new
        /// delegate works because delegates compare equal when target and method match.
        /// </summary>
        public void Close()
        {
            if (SerialOutputThread != null && SerialOutputThread.IsAlive)
            {
                SerialOutputThread.Abort();
            }
            // Each check passes only for the single port this instance opened; the other fields
            // are null, and a port whose Open failed is not open.
            if (serialPort1 != null && serialPort1.IsOpen)
            {
                serialPort1.DataReceived -= new SerialDataReceivedEventHandler(serialPort1_DataReceived);
                serialPort1.Close();
            }
            if (serialPortTS != null && serialPortTS.IsOpen)
            {
                serialPortTS.DataReceived -= new SerialDataReceivedEventHandler(serialPortTS_DataReceived);
                serialPortTS.Close();
            }
            if (serialPortSDI_CH1 != null && serialPortSDI_CH1.IsOpen)
            {
                serialPortSDI_CH1.DataReceived -= new SerialDataReceivedEventHandler(serialPortSDI_CH1_Handler);
                serialPortSDI_CH1.Close();
            }
            if (serialPortSDI_CH2 != null && serialPortSDI_CH2.IsOpen)
            {
                serialPortSDI_CH2.DataReceived -= new SerialDataReceivedEventHandler(serialPortSDI_CH2_Handler);
                serialPortSDI_CH2.Close();
            }
            if (serialPortSDI_CH3 != null && serialPortSDI_CH3.IsOpen)
            {
                serialPortSDI_CH3.DataReceived -= new SerialDataReceivedEventHandler(serialPortSDI_CH3_Handler);
                serialPortSDI_CH3.Close();
            }
            if (serialPortSDI_CH4 != null && serialPortSDI_CH4.IsOpen)
            {
                serialPortSDI_CH4.DataReceived -= new SerialDataReceivedEventHandler(serialPortSDI_CH4_Handler);
                serialPortSDI_CH4.Close();
            }
            if (serialPortSDI_CMB1 != null && serialPortSDI_CMB1.IsOpen)
            {
                serialPortSDI_CMB1.DataReceived -= new SerialDataReceivedEventHandler(serialPortSDI_CMB1_Handler);
                serialPortSDI_CMB1.Close();
            }
            if (serialPortSDI_CMB2 != null && serialPortSDI_CMB2.IsOpen)
            {
                serialPortSDI_CMB2.DataReceived -= new SerialDataReceivedEventHandler(serialPortSDI_CMB2_Handler);
                serialPortSDI_CMB2.Close();
            }
            if (serialPortSpectral1 != null && serialPortSpectral1.IsOpen)
            {
                serialPortSpectral1.DataReceived -= new SerialDataReceivedEventHandler(serialPortSpectralCard1_SpectralCard);
                serialPortSpectral1.Close();
            }
            if (serialPortSpectral2 != null && serialPortSpectral2.IsOpen)
            {
                serialPortSpectral2.DataReceived -= new SerialDataReceivedEventHandler(serialPortSpectralCard2_SpectralCard);
                serialPortSpectral2.Close();
            }
        }

        /// <summary>
        /// The On* methods raise their event only when at least one handler is attached; they run
        /// on whatever thread calls them, here the serial event thread or the output thread.
        /// </summary>
        protected virtual void OnDataReady(EventArgs e)
        {
            if (DataReady != null)
                DataReady(this, e);
        }

        protected virtual void OnDebugOutput(SlavingEventArgs e)
        {
            if (DebugOutput != null)
                DebugOutput(this, e);
        }

        protected virtual void OnSlaving(SlavingEventArgs e)
        {
            if (Slaving != null)
                Slaving(this, e);
        }

        protected virtual void OnCommandSDI(byte[] e)
        {
            if (CommandSDI != null)
                CommandSDI(this, e);
        }

        protected virtual void OnCommand(CommandEventArgs e)
		{
			if (Command != null)
				Command(this, e);
		}

		protected virtual void OnCommandGDP(CommandEventArgs e)
		{
			if (CommandGDP != null)
				CommandGDP(this, e);
		}

        /// <summary>
        /// Raised by the output loops to echo a sent command split into address, command and
        /// 6-character data.
        /// </summary>
        protected virtual void OnCommandQ(CommandEventArgs e)
        {
            if (CommandQ != null)
                CommandQ(this, e);
        }

        protected virtual void OnCommandNP(ByteEventArgs e)
		{
			if (CommandNP != null)
				CommandNP(this, e);
		}

		protected virtual void OnLineReceived(StringEventArgs e)
		{
			if (LineReceived != null)
				LineReceived(this, e);
		}

        #region "*********V2.8.7*********"
        /// <summary>
        /// The card-typed overloads queue only on COM1; on any other port the call does nothing.
        /// Enqueue runs under a lock on the queue object, the same lock the output thread takes to
        /// Dequeue.
        /// </summary>
        public void AddToOutputQueue(string Cmd, int DelayTime, int CardType, string Address)
        {
            if (strCommPortName == "COM1")
            {
                lock (Creater.SyncdOutputCmdsQueue)
                {
                    Creater.SyncdOutputCmdsQueue.Enqueue(new CommandType(Cmd, DelayTime, CardType,Address));
                    // Enqueue the transaction
                }
            }
        }
        /// <summary>
        /// Same as the four-argument form without an address; COM1 only.
        /// </summary>
        public void AddToOutputQueue(string Cmd, int DelayTime, int CardType)
        {
            if (strCommPortName == "COM1")
            {
                lock (Creater.SyncdOutputCmdsQueue)
                {
                    Creater.SyncdOutputCmdsQueue.Enqueue(new CommandType(Cmd, DelayTime,CardType));
                    // Enqueue the transaction
                }
            }
        }
        /// <summary>
        /// Routes by port name: COM1 to the main queue, COM2 and COM3 both to the touch-screen
        /// queue, COM4 and COM5 to their own spectral queues; the SDI ports and unknown names drop
        /// the command.
        /// </summary>
        public void AddToOutputQueue(string Cmd, int DelayTime) //Single argument must be a delay
        {
            if (strCommPortName == "COM1")
            {
                lock (Creater.SyncdOutputCmdsQueue) 
                {
                    Creater.SyncdOutputCmdsQueue.Enqueue(new CommandType(Cmd, DelayTime));
                    // Enqueue the transaction
                }
            }
            else if (strCommPortName == "COM2")
            {
                // COM2 and COM3 feed the same SyncdOutputCmdsQueueTS, so a touch-screen loop
                // drains commands queued through either name.
                lock (Creater.SyncdOutputCmdsQueueTS)
                {
                    Creater.SyncdOutputCmdsQueueTS.Enqueue(new CommandType(Cmd, DelayTime)); 
                }
            }
            else if (strCommPortName == "COM3")
            {
                lock (Creater.SyncdOutputCmdsQueueTS)
                {
                    Creater.SyncdOutputCmdsQueueTS.Enqueue(new CommandType(Cmd, DelayTime));
                }
            }
            else if (strCommPortName == "COM4")
            {
                lock (Creater.SyncdOutputCmdsQueueSpec1)
                {
                    Creater.SyncdOutputCmdsQueueSpec1.Enqueue(new CommandType(Cmd, DelayTime)); 
                }
            }
            else if (strCommPortName == "COM5")
            {
                lock (Creater.SyncdOutputCmdsQueueSpec2)
                {
                    Creater.SyncdOutputCmdsQueueSpec2.Enqueue(new CommandType(Cmd, DelayTime)); 
                }
            }
        }
        #endregion

        /// <summary>
        /// Picks the loop for this port: OutputData for COM1, OutputData_TS for COM2 and COM3, and
        /// one loop per spectral card. No other name assigns SerialOutputThread, so this is to be
        /// called only on those five instances. The thread is a background thread, so it does not
        /// keep the process alive at exit.
        /// </summary>
        public void StartSerialOutputThread()
        {
            if (strCommPortName == "COM1")
            {
                SerialOutputThread = new Thread(new ThreadStart(OutputData));
            }
            else if (strCommPortName == "COM2")
            {
                SerialOutputThread = new Thread(new ThreadStart(OutputData_TS));
            }
            else if (strCommPortName == "COM3")
            {
                SerialOutputThread = new Thread(new ThreadStart(OutputData_TS));
            }
            else if (strCommPortName == "COM4")
            {
                SerialOutputThread = new Thread(new ThreadStart(OutputData_Spectral1));
            }
            else if (strCommPortName == "COM5")
            {
                SerialOutputThread = new Thread(new ThreadStart(OutputData_Spectral2));
            }
            SerialOutputThread.IsBackground = true;
            SerialOutputThread.Start();
        }

        /// <summary>
        /// Aborts without a null or IsAlive check, so StartSerialOutputThread must have run first;
        /// the loops end on the ThreadAbortException this raises in them.
        /// </summary>
        public void AbortSerialOutputThread()
        {
            SerialOutputThread.Abort();
        }

        /// <summary>
        /// Runs on a thread-pool thread when TimeOutTmr fires; stateInfo is autoEventOutput, passed
        /// in at construction, so firing releases one output-loop wait just as a parsed reply
        /// would.
        /// </summary>
        private void TimeOutTmrHandler(object stateInfo)
        {
            AutoResetEvent autoEvent = (AutoResetEvent)stateInfo;
            
                autoEvent.Set();
            
        }

        /// <summary>
        /// Reads whole lines from the touch-screen port; with NewLine set to \r, ReadLine returns
        /// each reply without its terminator and waits until the terminator arrives.
        /// </summary>
        private void serialPortTS_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            string incomingString = "";

            try
            {
                // Keeps reading while any byte is pending, so several lines that arrive together
                // are all handled in one call.
                while (serialPortTS.BytesToRead > 0)
                {
                    incomingString = serialPortTS.ReadLine();
                    // The prompt line ">" is not reported; every other line raises LineReceived on
                    // this serial event thread.
                    if (incomingString != ">" && incomingString != "\r")
                    {
                        OnLineReceived(new StringEventArgs(incomingString));
                    }
                    // Set after every line, the prompt included, so a waiting loop is released
                    // once per line.
                    autoEventOutput.Set();
                }
            }
            catch (Exception)
            {
                // On a read error the rest of the input is thrown away so the next event starts on
                // fresh data, and the event is still set so no waiter stays blocked.
                if (serialPortTS != null && serialPortTS.IsOpen)
                { 
                    serialPortTS.ReadExisting();
                }
                autoEventOutput.Set();
            }
        }

        /// <summary>
        /// Touch-screen output loop: polls the shared queue, writes each command as raw bytes with
        /// no checksum and never waits on the reply event. It pauses 5 ms only after commands whose
        /// Delay is -1, and 20 ms between polls.
        /// </summary>
        public void OutputData_TS()
        {
            bool Continue = true;
            int count = 0; //Count the number of characters being sent. 
            while (Continue)
            {
                try
                {
                    // Count is read outside the lock; only the Dequeue itself is locked, with the
                    // same lock AddToOutputQueue uses.
                    while (Creater.SyncdOutputCmdsQueueTS.Count != 0)
                    {
                        lock (Creater.SyncdOutputCmdsQueueTS)
                        {
                            CT = (CommandType)Creater.SyncdOutputCmdsQueueTS.Dequeue();
                        }

                        byteArray = new byte[CT.Command.Length];
                        count = 0;

                        // Each char is cast to a byte, keeping its low 8 bits; no checksum byte is
                        // appended on this port.
                        for (; count < CT.Command.Length; count++)
                        {
                            byteArray[count] = (byte)CT.Command[count];
                        }

                        serialPortTS.Write(byteArray, 0, (CT.Command.Length));

                        // A Delay of -1 asks for a 5 ms pause after the write; other Delay values
                        // add no pause on this port.
                        if (CT.Delay == -1)
                        {
                            System.Threading.Thread.Sleep(5);
                        }
                    }
                    // StartSerialOutputThread makes the thread a background thread, so this sleep
                    // runs on every pass and keeps the loop from spinning on an empty queue.
                    if (System.Threading.Thread.CurrentThread.IsBackground)
                    {
                        System.Threading.Thread.Sleep(20);
                    }
                }
                catch (System.InvalidOperationException ex)
                {

                    // An InvalidOperationException, such as from writing to a closed port, is
                    // shown and the loop goes on; only an abort or a thread-state exception ends
                    // it.
                    MessageBox.Show(ex.Data + " " + ex.Message + " " + ex.Source + "TouchScreen IOE");
                }
                    
                catch (System.Threading.ThreadAbortException)
                {
                    Continue = false;
                }

                catch (System.Threading.ThreadStateException)
                {
                    Continue = false;
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Data + " " + ex.Message + "  " + ex.Source + "  TouchScreen E");
                }
            }
        }

        /// <summary>
        /// COM1 receive path: appends newly read bytes to strInput and cuts frames by CT.CardType
        /// of the last command sent. Type 2 replies end at \n, type 1 replies are lines ending in
        /// \r tagged with strGDPAddr and strGDPCmd, and type 0 replies are bracketed frames ending
        /// in "]\r". Each complete reply cancels the pending timeout and sets autoEventOutput so
        /// the output thread can send its next command.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                #region Board_Level_Changes
                string address = "";
                string cmd = "";
                string data = "";
                int iFirst = -1;
                int iLast = -1;
                Totalcntr++;
                #endregion
                // Loops while bytes remain, so bytes that arrive during parsing are picked up in
                // the same call.
                while ((intCount = serialPort1.BytesToRead) > 0)
                {
                    // Reads into buffer right after the bytes already held; intIndex then marks
                    // the new end.
                    serialPort1.Read(buffer,intIndex,intCount);
                    
                    intIndex = intIndex + intCount;
                    // Every new byte is reported raw before framing, whatever the card type.
                    for (int i = intLastIndex; i < intIndex; i++)
                    {
                        OnCommandNP(new ByteEventArgs(buffer[i]));
                    }
    
                    // Only bytes from intLastIndex on are new to strInput; earlier ones were
                    // appended on a previous pass.
                    for (int i = intLastIndex; i < intIndex; i++)
                    {
                        strInput = strInput + Convert.ToChar(buffer[i]);
                    }

                    // The card type is read from the shared CT as it stands when these bytes
                    // arrive, not from the command the bytes answer.
                    if (CT.CardType == 2) //for Back board
                    {
                        // Back-board replies only need a \n anywhere; once one is seen, everything
                        // held is dropped and the waiter released, with no data passed on.
                        iFirst = strInput.IndexOf("\n");
                        if (iFirst != -1 && strInput.Length > 0)
                        {
                            // Stopping the timer here keeps its pending shot from releasing a
                            // later wait.
                            TimeOutTmr.Change(Timeout.Infinite, Timeout.Infinite);
                            autoEventOutput.Set();
                            intIndex = 0;
                            intLastIndex = 0;
                            strInput = "";
                        }
                        else if (strInput.Length > 0)
                        {
                            // No \n yet: mark all bytes so far as appended so they are not added
                            // to strInput twice.
                            intLastIndex = intIndex;
                        }
                    }
                    else if (CT.CardType == 1) //for video/audio card
                    {
                        // bMsgComplete stays true only if the loop ends by consuming the last
                        // \r-terminated line; then the text and both offsets are reset below.
                        bool bMsgComplete = true;
                        while (true)
                        {
                            iFirst = strInput.IndexOf("\r");
                            if(iFirst != -1 && strInput.Length > 0)
                            {
                                TimeOutTmr.Change(Timeout.Infinite, Timeout.Infinite);
                                spclcntr++;
                                // The text before the \r is the reply; an empty line still
                                // releases the waiter but raises no event.
                                data = strInput.Substring(0, iFirst);
                                if (data != "")
                                {
                                    // When the last query was RCVR:STATUS, the three known status
                                    // texts are also reported as address 0109, command RLCK with a
                                    // two-digit code (Lock 11, No Lock 00, Signal Loss 10), both
                                    // locally and to the client.
                                    if (strGDPCmd == "RCVR:STATUS")
                                    {
                                        if (data == "Lock")
                                        {
                                            OnCommand(new CommandEventArgs("0109", "RLCK", "11"));
                                            Creater.Client.Send((byte)0, 0, "[0109RLCK11]");
                                        }
                                        else if (data == "No Lock")
                                        {
                                            OnCommand(new CommandEventArgs("0109", "RLCK", "00"));
                                            Creater.Client.Send((byte)0, 0, "[0109RLCK00]");
                                        }
                                        else if (data == "Signal Loss")
                                        {
                                            OnCommand(new CommandEventArgs("0109", "RLCK", "10"));
                                            Creater.Client.Send((byte)0, 0, "[0109RLCK10]");
                                        }
                                    }
                                    // Every non-empty line is also raised as it is, tagged with
                                    // the address and label of the command that asked for it.
                                    OnCommandGDP(new CommandEventArgs(strGDPAddr,strGDPCmd, data));
                                }
                                
                                // Set once for each line handled.
                                autoEventOutput.Set();

                                // While more than one character follows the \r, the line and its
                                // \r are cut off and the loop looks for the next line; otherwise
                                // the loop ends with bMsgComplete still true.
                                if (strInput.Length > (iFirst + 2) && strInput.Length > 0)
                                {
                                    strInput = strInput.Substring(iFirst + 1, strInput.Length - (iFirst + 1));
                                }
                                else
                                    break;
                            }
                            else
                            {
                                // Keep the partial message until the rest arrives
                                if (strInput.Length > 0)
                                {
                                    // Partial line: mark all buffered bytes as already in strInput
                                    // and wait for the next event.
                                    intLastIndex = intIndex;
                                }
                                bMsgComplete = false;
                                break;
                            }
                        }
                        if (bMsgComplete)
                        {
                            if (strInput.Length > 0)
                            {
                                strInput = "";
                            }
                            intIndex = 0;
                            intLastIndex = 0;
                        }
                    }
                    else if (CT.CardType == 0)   //for monitoring card
                    {
                        bool bMsgComplete = true;
                        while (true)
                        {
                            // Type 0 frames are "[" + 4-char address + 4-char command + data +
                            // "]\r"; e.g. "[0102ABCD00FF]\r" has "[" at 0 and "]\r" at 13, giving
                            // address 0102, command ABCD and data 00FF.
                            iFirst = strInput.IndexOf("[");
                            if (iFirst != -1)
                            {
                                // Looking for a ']' after the card head
                                iLast = strInput.IndexOf("]\r", iFirst);
                            }
                            // A "[" with no "]\r" after it is a frame still arriving; with no "["
                            // at all the text is left in place and the pass ends.
                            if (iFirst != -1 && strInput.Length > 0)
                            {
                                if (iLast != -1 && strInput.Length > 0)
                                {
                                    TimeOutTmr.Change(Timeout.Infinite, Timeout.Infinite);
                                    spclcntr++;
                                    // Fixed offsets from the "[": fewer than 9 characters before
                                    // the "]" make Substring throw, and the catch then discards
                                    // all input.
                                    address = strInput.Substring(iFirst + 1, 4);
                                    cmd = strInput.Substring(iFirst + 5, 4);
                                    data = strInput.Substring(iFirst + 9, iLast - (iFirst + 9));

                                    // Each frame is raised locally and re-sent to the client in
                                    // bracketed form, without the \r.
                                    OnCommand(new CommandEventArgs(address, cmd, data));
                                    Creater.Client.Send((byte)0, 0, "[" + address + cmd + data + "]");
                                    autoEventOutput.Set();
                                    // Skip past the two characters "]\r" and keep parsing while
                                    // anything follows them; otherwise the loop ends and the text
                                    // is cleared below.
                                    if (strInput.Length > (iLast + 2) && strInput.Length > 0)
                                    {
                                        strInput = strInput.Substring(iLast + 2, strInput.Length - (iLast + 2));
                                    }
                                    else
                                        break;
                                }
                                else
                                {
                                    if (strInput.Length > 0)
                                    {
                                        intLastIndex = intIndex;
                                    }
                                    bMsgComplete = false;
                                    break;
                                }
                            }
                            else
                            {
                                bMsgComplete = false;
                                break;
                            }
                        }
                        if (bMsgComplete)
                        {
                            if (strInput.Length > 0)
                            {
                                strInput = "";
                            }
                            intIndex = 0;
                            intLastIndex = 0;
                        }
                    }
                }

            }
            catch (Exception)
            {
                //combines (not so safely) both read and receive
                if (serialPort1 != null && serialPort1.IsOpen)
                {
                    // Any exception while parsing, including one from Substring on a malformed
                    // frame, discards pending port input, resets the offsets and text, and
                    // releases the output thread so it does not sit out its full timeout.
                    serialPort1.ReadExisting();
                }
                intIndex = 0;
                intLastIndex = 0;
                strInput = "";
                autoEventOutput.Set();
            }
        }

        /// <summary>
        /// Appends a checksum byte, the 8-bit sum of the command's characters, and writes Length +
        /// 1 bytes on COM1. For "[AB]" the sum is 0x5B + 0x41 + 0x42 + 0x5D = 0x13B, so the byte
        /// sent is 0x3B. It reads the shared CT and overwrites byteArray and byteCheckSum, and is
        /// called only from OutputData on the output thread.
        /// </summary>
        private void SendSerialCmdToCommPort()
        {
            byteCheckSum = 0;
            byteArray = new byte[CT.Command.Length + 1];
            for (int count = 0; count < CT.Command.Length; count++)
            {
                byteCheckSum += (byte)CT.Command[count];
                byteArray[count] = (byte)CT.Command[count];
            }
            byteArray[CT.Command.Length] = byteCheckSum;
            serialPort1.Write(byteArray, 0, CT.Command.Length + 1);           
        }

        /// <summary>
        /// Main COM1 output loop. Each pass waits on manualEventStopOutput, drains
        /// SyncdOutputCmdsQueue and handles each command by CardType: types 2 and 1 are written
        /// raw, type 0 gets a checksum and may become several writes (CQMD fan-out, GRPL group
        /// drain, read-back after a set). After each command it waits for a reply or CT.Delay ms.
        /// Once the settings flag has been seen, each pass ends by resetting the gate and calling
        /// StartComm1OutputTimer, so the next pass starts only when the gate is set again.
        /// </summary>
        public void OutputData()
        {
            #region Local Variables
            // Becomes true on the first pass that sees boolGetSettings with an empty queue and
            // then stays true, so every later pass ends by closing the gate.
            bool SendSlaving = false;
            int count;
            bool Continue = true;
            String H_freq_selected;
            // Cleared by a STRT command whose data is PRESET and set again by DONE; while false,
            // commands are sent without raising the Slaving event.
            bool slaving = true;
            #endregion

            while (Continue)
            {
                try
                {
                    // Blocks while the gate is reset; a ManualResetEvent stays signalled once set,
                    // so passes repeat without waiting until the loop resets it.
                    manualEventStopOutput.WaitOne();
                    // Settings are fetched after every boot, "boolGetSettings = true" makes sure of that
                    if (Creater.boolGetSettings && Creater.SyncdOutputCmdsQueue.Count == 0 && SendSlaving == false)
                    {
                        // bSystemUpdated is set true here on that first idle pass; while it is
                        // false, each type 0 command is also echoed through OnCommandQ further
                        // down.
                        Creater.bSystemUpdated = true;
                        SendSlaving = true;
                    }
                    
                    // Count is checked without the lock; the Dequeue itself runs under the same
                    // lock the AddToOutputQueue overloads use.
                    while (Creater.SyncdOutputCmdsQueue.Count != 0)
                    {
                        lock (Creater.SyncdOutputCmdsQueue)
                        {
                            // CT is shared with the receive handler, which picks its framing from
                            // CT.CardType, so the card type is in place before the write that
                            // draws the reply.
                            CT = (CommandType)Creater.SyncdOutputCmdsQueue.Dequeue();
                        }

                        //Processing commands for Back board
                        if (CT.CardType == 2) //This is the info for the backboard
                        {

                            // Back-board commands are passed to Slaving handlers before being
                            // sent, while slaving is on.
                            if (slaving)
                                OnSlaving(new SlavingEventArgs(CT));

                            // Back-board and card type 1 commands go out raw, one byte per char,
                            // with no checksum byte appended.
                            byteArray = new byte[CT.Command.Length];
                            count = 0;
                            for (; count < CT.Command.Length; count++)
                            {
                                byteCheckSum += (byte)CT.Command[count]; // Calculate the checksum
                                byteArray[count] = (byte)CT.Command[count];
                            }
                            serialPort1.Write(byteArray, 0, (CT.Command.Length)); // sent without checksum


                        }
                        //Processing commands for audio and video cards
                        else if (CT.CardType == 1) //This is the info for the video,audio card
                        {
                            // Update strGDPCmd and strGDPAddr, required to indentify which monitoring variable's response has been received from slave board
                            if (CT.Command.IndexOf("CONN") != -1)
                            {
                                // For CONN and RLSE the address is the single character five
                                // places after the keyword, past the keyword and one separator;
                                // e.g. "CONN 2" gives strGDPAddr "2".
                                strGDPAddr = CT.Command.Substring(CT.Command.IndexOf("CONN") + 5, 1);
                                strGDPCmd = "CONN";
                            }
                            else if (CT.Command.IndexOf("RLSE") != -1)
                            {
                                strGDPAddr = CT.Command.Substring(CT.Command.IndexOf("RLSE") + 5, 1);
                                strGDPCmd = "RLSE";
                            }
                            else if (CT.Command.IndexOf("?") != -1)
                            {
                                // For a query the label is the text between "/r" and "?"; when
                                // "/r" is absent IndexOf gives -1, so the label starts at 0 and
                                // runs up to "?": "RCVR:STATUS?" gives "RCVR:STATUS", the label
                                // the receive handler checks for.
                                strGDPCmd = CT.Command.Substring(CT.Command.IndexOf("/r") + 1, CT.Command.IndexOf("?") - 1 - CT.Command.IndexOf("/r"));
                            }

                            byteArray = new byte[CT.Command.Length];
                            count = 0;
                            for (; count < CT.Command.Length; count++)
                            {
                                byteCheckSum += (byte)CT.Command[count]; // Calculate the checksum
                                byteArray[count] = (byte)CT.Command[count];
                            }
                            serialPort1.Write(byteArray, 0, (CT.Command.Length)); // sent without checksum
                        }
                        //Processing commands for monitoring cards
                        else if (CT.CardType == 0) //This is the monitoring info requested by the SPU
                        {
                            // Type 0 commands are 16-character frames "[" + 4-char address +
                            // 4-char command + 6-char data + "]"; Substring(1,4), (5,4) and (9,6)
                            // below pick those parts. Every type 0 command is first passed to
                            // DebugOutput.
                            OnDebugOutput(new SlavingEventArgs(CT));//FOR SLAVE DEBUG
                            // While slaving is on, every type 0 command except CQMD is also passed
                            // to Slaving.
                            if (slaving && (CT.Command.Substring(5, 4) != "CQMD" ))
                            {
                                OnSlaving(new SlavingEventArgs(CT));
                            }
                            // STRT, DONE, VMDE, GRPL and CQMD are handled by the branches below
                            // instead of being sent as they are.
                            if (CT.Command.Substring(5, 4) != "STRT" && CT.Command.Substring(5, 4) != "DONE" && CT.Command.Substring(5, 4) != "VMDE" && CT.Command.Substring(5, 4) != "GRPL" && CT.Command.Substring(5, 4) != "CQMD")
                            {
                                // Plain type 0 commands go out with their checksum byte.
                                SendSerialCmdToCommPort();
                            }
                            else if (CT.Command.Substring(5, 4) == "CQMD")
                            {
                                // CQMD fans out: depending on SlaveConfig flags it re-sends the
                                // same command and data to other card addresses, then last to the
                                // address it was queued for. Substring(5, 10) keeps command and
                                // data so only the address changes, e.g. "[0101CQMD123456]"
                                // becomes "[0102CQMD123456]". A CQMD for any address not listed
                                // sends nothing.
                                switch (CT.Command.Substring(1,4))
                                {
                                    #region get current monitoring setting
                                    case "0101":
                                        // Each case checks its own set of SlaveConfig indexes, one
                                        // per extra address queried.
                                        if (Creater.SlaveConfig[5])
                                        {
                                            // Query the digital monitoring settings
                                            CT.Command = "[0102" + CT.Command.Substring(5, 10) + "]";
                                            // Each extra query overwrites CT.Command, but only the
                                            // address changes, so the next Substring(5, 10) still
                                            // yields the original command and data.
                                            SendSerialCmdToCommPort();
                                            // Change(10, Infinite) fires once after 10 ms, so each
                                            // extra query moves on after its reply or 10 ms,
                                            // whichever comes first.
                                            TimeOutTmr.Change(10, Timeout.Infinite);
                                            // Blocks until the receive handler parses a reply or
                                            // the 10 ms timer fires.
                                            autoEventOutput.WaitOne();
                                        }

                                        if (Creater.SlaveConfig[9])
                                        {

                                            // Update the Input and Cable Equilization
                                            CT.Command = "[0201" + CT.Command.Substring(5, 10) + "]";
                                            SendSerialCmdToCommPort();
                                            TimeOutTmr.Change(10, Timeout.Infinite);
                                            autoEventOutput.WaitOne();
                                        }


                                        if (Creater.SlaveConfig[13])
                                        {
                                            // Update the Cable Meter
                                            CT.Command = "[0202" + CT.Command.Substring(5, 10) + "]";
                                            SendSerialCmdToCommPort();
                                            TimeOutTmr.Change(10, Timeout.Infinite);
                                            autoEventOutput.WaitOne();
                                        }

                                        if (Creater.SlaveConfig[25])
                                        {
                                            // Update RX LOCK status
                                            CT.Command = "[0109" + CT.Command.Substring(5, 10) + "]";
                                            SendSerialCmdToCommPort();
                                            TimeOutTmr.Change(10, Timeout.Infinite);
                                            autoEventOutput.WaitOne();
                                        }
                                        
                                        // The queued address itself is sent last, with no wait
                                        // here; the common CT.Delay wait after the switch covers
                                        // it.
                                        CT.Command = "[0101" + CT.Command.Substring(5, 10) + "]";
                                        SendSerialCmdToCommPort();                                        
                                        break;
                                    #endregion

                                    #region get current mode
                                    // Flags 1, 10, 14 and 26 add queries to 0101, 0201, 0202 and
                                    // 0109 before 0102 itself.
                                    case "0102":
                                        if (Creater.SlaveConfig[1])
                                        {
                                            CT.Command = "[0101" + CT.Command.Substring(5, 10) + "]";
                                            SendSerialCmdToCommPort();
                                            TimeOutTmr.Change(10, Timeout.Infinite);
                                            autoEventOutput.WaitOne();
                                        }


                                        if (Creater.SlaveConfig[10])
                                        {
                                            // Update the Input and Cable Equilization
                                            CT.Command = "[0201" + CT.Command.Substring(5, 10) + "]";
                                            SendSerialCmdToCommPort();
                                            TimeOutTmr.Change(10, Timeout.Infinite);
                                            autoEventOutput.WaitOne();
                                        }


                                        if (Creater.SlaveConfig[14])
                                        {
                                            // Update the Cable Meter
                                            CT.Command = "[0202" + CT.Command.Substring(5, 10) + "]";
                                            SendSerialCmdToCommPort();
                                            TimeOutTmr.Change(10, Timeout.Infinite);
                                            autoEventOutput.WaitOne();
                                        }

                                        if (Creater.SlaveConfig[26])
                                        {
                                            // Update RX LOCK status
                                            CT.Command = "[0109" + CT.Command.Substring(5, 10) + "]";
                                            SendSerialCmdToCommPort();
                                            TimeOutTmr.Change(10, Timeout.Infinite);
                                            autoEventOutput.WaitOne();
                                        }

                                        CT.Command = "[0102" + CT.Command.Substring(5, 10) + "]";
                                        SendSerialCmdToCommPort();                                        
                                        break;
                                    #endregion

                                    #region get current cable equilization
                                    // Flags 2, 6, 15 and 28 add queries to 0101, 0102, 0202 and
                                    // 0209 before 0201 itself.
                                    case "0201":
                                        if (Creater.SlaveConfig[2])
                                        {
                                            // Send query request to SDI card to check modes
                                            CT.Command = "[0101" + CT.Command.Substring(5, 10) + "]";
                                            SendSerialCmdToCommPort();
                                            TimeOutTmr.Change(10, Timeout.Infinite);
                                            autoEventOutput.WaitOne();
                                        }

                                        if (Creater.SlaveConfig[6])
                                        {
                                            // Update the current mode
                                            CT.Command = "[0102" + CT.Command.Substring(5, 10) + "]";
                                            SendSerialCmdToCommPort();
                                            TimeOutTmr.Change(10, Timeout.Infinite);
                                            autoEventOutput.WaitOne();
                                        }


                                        if (Creater.SlaveConfig[15])
                                        {
                                            // Update the Cable Meter
                                            CT.Command = "[0202" + CT.Command.Substring(5, 10) + "]";
                                            SendSerialCmdToCommPort();
                                            TimeOutTmr.Change(10, Timeout.Infinite);
                                            autoEventOutput.WaitOne();
                                        }

                                        if (Creater.SlaveConfig[28])
                                        {
                                            // Update SDI monitoring summary
                                            CT.Command = "[0209" + CT.Command.Substring(5, 10) + "]";
                                            SendSerialCmdToCommPort();
                                            TimeOutTmr.Change(10, Timeout.Infinite);
                                            autoEventOutput.WaitOne();
                                        }

                                        CT.Command = "[0201" + CT.Command.Substring(5, 10) + "]";
                                        SendSerialCmdToCommPort();                                        
                                        break;
                                    #endregion

                                    #region get current cable meter
                                    // Flags 3, 7, 11 and 29 add queries to 0101, 0102, 0201 and
                                    // 0209 before 0202 itself.
                                    case "0202":
                                        if (Creater.SlaveConfig[3])
                                        {
                                            // Send query request to SDI card to check modes
                                            CT.Command = "[0101" + CT.Command.Substring(5, 10) + "]";
                                            SendSerialCmdToCommPort();
                                            TimeOutTmr.Change(10, Timeout.Infinite);
                                            autoEventOutput.WaitOne();
                                        }

                                        if (Creater.SlaveConfig[7])
                                        {
                                            // Update the current mode
                                            CT.Command = "[0102" + CT.Command.Substring(5, 10) + "]";
                                            SendSerialCmdToCommPort();
                                            TimeOutTmr.Change(10, Timeout.Infinite);
                                            autoEventOutput.WaitOne();
                                        }


                                        if (Creater.SlaveConfig[11])
                                        {
                                            // Get the current cable equilization and Input
                                            CT.Command = "[0201" + CT.Command.Substring(5, 10) + "]";
                                            SendSerialCmdToCommPort();
                                            TimeOutTmr.Change(10, Timeout.Infinite);
                                            autoEventOutput.WaitOne();
                                        }

                                        if (Creater.SlaveConfig[29])
                                        {
                                            // Update SDI monitoring summary
                                            CT.Command = "[0209" + CT.Command.Substring(5, 10) + "]";
                                            SendSerialCmdToCommPort();
                                            TimeOutTmr.Change(10, Timeout.Infinite);
                                            autoEventOutput.WaitOne();
                                        }

                                        CT.Command = "[0202" + CT.Command.Substring(5, 10) + "]";
                                        SendSerialCmdToCommPort();                                        
                                        break;
                                    #endregion

                                    #region get current sdi monitoring summary
                                    // Flag 17 adds a query to 0109 before 0209 itself.
                                    case "0209":
                                        if (Creater.SlaveConfig[17])
                                        {
                                            // Update RX LOCK status
                                            CT.Command = "[0109" + CT.Command.Substring(5, 10) + "]";
                                            SendSerialCmdToCommPort();
                                            TimeOutTmr.Change(10, Timeout.Infinite);
                                            autoEventOutput.WaitOne();
                                        }
                                        CT.Command = "[0209" + CT.Command.Substring(5, 10) + "]";
                                        SendSerialCmdToCommPort();
                                        break;
                                    #endregion

                                    #region Get RX LOCK status
                                    // Flag 19 adds a query to 0209 before 0109 itself.
                                    case "0109":
                                        if (Creater.SlaveConfig[19])
                                        {
                                            // Update SDI monitoring summary
                                            CT.Command = "[0209" + CT.Command.Substring(5, 10) + "]";
                                            SendSerialCmdToCommPort();
                                            TimeOutTmr.Change(10, Timeout.Infinite);
                                            autoEventOutput.WaitOne();
                                        }
                                        CT.Command = "[0109" + CT.Command.Substring(5, 10) + "]";
                                        SendSerialCmdToCommPort();
                                        break;
                                    #endregion
                                }
                            }
                            else if (CT.Command.Substring(5, 4) == "GRPL")
                            {                                
                                // GRPL drains the separate group queue, sending each entry with
                                // its checksum and a 10 ms reply wait. CT ends up as the last
                                // group command, whose Delay and text the steps below then use;
                                // with an empty group queue nothing is sent and CT stays the GRPL
                                // command.
                                while (Creater.SyncdOutputGroupCmdsQueue.Count > 0)
                                {
                                    lock (Creater.SyncdOutputGroupCmdsQueue)
                                    {
                                        // Dequeued under a lock on the group queue, with Count
                                        // again checked outside it.
                                        CT = (CommandType)Creater.SyncdOutputGroupCmdsQueue.Dequeue();
                                    }
                                    SendSerialCmdToCommPort();
                                    TimeOutTmr.Change(10, Timeout.Infinite);
                                    autoEventOutput.WaitOne();
                                }
                            }                           
                        }

                        //Time out Tmr for delay.
                        TimeOutTmr.Change(CT.Delay, Timeout.Infinite);
                        // Common wait for every command: a reply or CT.Delay ms. A Delay of -1
                        // equals Timeout.Infinite, so the timer does not fire and only a parsed
                        // reply ends the wait.
                        autoEventOutput.WaitOne();
                        #region GroupPreset Update
                        // While bSystemUpdated is false, each type 0 command is echoed through
                        // CommandQ; a command too short for the substrings throws, and that is
                        // ignored.
                        if (Creater.bSystemUpdated == false && CT.CardType == 0)
                        {
                            try
                            {
                                OnCommandQ(new CommandEventArgs(CT.Command.Substring(1, 4), CT.Command.Substring(5, 4), CT.Command.Substring(9, 6)));//Updating for audio in 
                            }
                            catch
                            {}
                        }
                        #endregion
                        #region GroupPreset Update
                        //Updating the data to the TCP server according to PHV and PHA received by the board for comparison.
                        if (CT.CardType == 0)
                        {
                            try
                            {
                                // STRT, DONE and VMDE are never written to the port; they are only
                                // echoed locally and sent to the client. STRT with data PRESET
                                // turns slaving off and DONE turns it back on.
                                if (CT.Command.Substring(5, 4) == "STRT" || CT.Command.Substring(5, 4) == "DONE" || CT.Command.Substring(5, 4) == "VMDE")
                                {
                                    if (CT.Command.Substring(5, 4) == "STRT" && CT.Command.Substring(9, 6) == "PRESET")
                                        slaving = false;
                                    else if (CT.Command.Substring(5, 4) == "DONE")
                                        slaving = true;
                                    OnCommandQ(new CommandEventArgs(CT.Command.Substring(1, 4), CT.Command.Substring(5, 4), CT.Command.Substring(9, 6)));
                                    // Forwarded without the checksum byte, as "[" + address +
                                    // command + data + "]".
                                    Creater.Client.Send((byte)0, 0, "[" + CT.Command.Substring(1, 4) + CT.Command.Substring(5, 4) + CT.Command.Substring(9, 6) + "]");
                                }
                            }
                            catch { }
                        }
                        #endregion

                        #region A pair of command (Read and Set) for Chroma, Fine Frequency, Coarse Frequency, Carrier level and Audo pilot level are required to set paramters on UIG500A. 
                        // So the Read and Set both is implemented Here. 
                        if (CT.CardType == 0)
                        {
                            try
                            {
                                // After a set command, a matching read command is built, sent with
                                // its checksum and given up to 1000 ms for a reply. DAGC is read
                                // back as RTRK with all-zero data.
                                if (CT.Command.Substring(5, 4) == "DAGC") //for Queue Read required to update HCOA
                                {
                                    //This is just to make an internally read followed by a write suitable for the command.
                                    CT.Command = "[" + CT.Command.Substring(1, 4) + "RTRK" + "000000]";
                                    // CT now holds the read command, so CT.CardType stays 0 and
                                    // the receive handler frames its reply as a bracketed frame.
                                    CT.Delay = 1000;
                                    byteCheckSum = 0;
                                    byteArray = new byte[CT.Command.Length + 1];

                                    count = 0;
                                    for (; count < CT.Command.Length; count++)
                                    {
                                        // Here we need to append the checksum to the end of the message
                                        byteCheckSum += (byte)CT.Command[count]; // Calculate the checksum
                                        byteArray[count] = (byte)CT.Command[count];
                                    }
                                    byteArray[CT.Command.Length] = byteCheckSum;
                                    serialPort1.Write(byteArray, 0, (CT.Command.Length + 1));

                                    TimeOutTmr.Change(CT.Delay, Timeout.Infinite);
                                    autoEventOutput.WaitOne();
                                }
                                else if (CT.Command.Substring(5, 4) == "CTFQ" || CT.Command.Substring(5, 4) == "CTIF" || CT.Command.Substring(5, 4) == "CADJ" || CT.Command.Substring(5, 4) == "CFRQ" || CT.Command.Substring(5, 4) == "CTHV")//for Fine Frequency, Coarse Frequency, Carrier level and Audo pilot level
                                {
                                    //This is just to make an internally read followed by a write suitable for the command.
                                    H_freq_selected = "R" + CT.Command.Substring(6, 3);
                                    // The read replaces the leading C of the command with R and
                                    // keeps the first data character; e.g. "[0101CTFQ123456]"
                                    // becomes "[0101RTFQ100000]".
                                    CT.Command = "[" + CT.Command.Substring(1, 4) + H_freq_selected + CT.Command.Substring(9, 1) + "00000]";
                                    CT.Delay = 1000;
                                    byteCheckSum = 0;
                                    byteArray = new byte[CT.Command.Length + 1];

                                    count = 0;
                                    for (; count < CT.Command.Length; count++)
                                    {
                                        // Here we need to append the checksum to the end of the message
                                        byteCheckSum += (byte)CT.Command[count]; // Calculate the checksum
                                        byteArray[count] = (byte)CT.Command[count];
                                    }
                                    byteArray[CT.Command.Length] = byteCheckSum;
                                    serialPort1.Write(byteArray, 0, (CT.Command.Length + 1));

                                    TimeOutTmr.Change(CT.Delay, Timeout.Infinite);
                                    autoEventOutput.WaitOne();
                                }
                                else if (CT.Command.Substring(5, 4) == "CCPT")  //for Chroma
                                {
                                    //This is just to make an internally read followed by a write suitable for the command.
                                    H_freq_selected = "R" + CT.Command.Substring(6, 3);
                                    // Chroma keeps the second data character in the second data
                                    // position; "[0101CCPT123456]" becomes "[0101RCPT020000]".
                                    CT.Command = "[" + CT.Command.Substring(1, 4) + H_freq_selected + "0" + CT.Command.Substring(10, 1) + "0000]";
                                    CT.Delay = 1000;
                                    byteCheckSum = 0;
                                    byteArray = new byte[CT.Command.Length + 1];

                                    count = 0;
                                    for (; count < CT.Command.Length; count++)
                                    {
                                        // Here we need to append the checksum to the end of the message
                                        byteCheckSum += (byte)CT.Command[count]; // Calculate the checksum
                                        byteArray[count] = (byte)CT.Command[count];
                                    }
                                    byteArray[CT.Command.Length] = byteCheckSum;
                                    serialPort1.Write(byteArray, 0, (CT.Command.Length + 1));

                                    TimeOutTmr.Change(CT.Delay, Timeout.Infinite);
                                    autoEventOutput.WaitOne();
                                }
                                else if (CT.Command.Substring(5, 4) == "CDRG") //for Response
                                {                               
                                    //This is just to make an internally read followed by a write suitable for the command.
                                    H_freq_selected = "R" + CT.Command.Substring(6, 3);
                                    // Response keeps the first two data characters;
                                    // "[0101CDRG123456]" becomes "[0101RDRG120000]".
                                    CT.Command = "[" + CT.Command.Substring(1, 4) + H_freq_selected + CT.Command.Substring(9, 2) + "0000]";
                                    CT.Delay = 1000;
                                    byteCheckSum = 0;
                                    byteArray = new byte[CT.Command.Length + 1];

                                    count = 0;
                                    for (; count < CT.Command.Length; count++)
                                    {
                                        // Here we need to append the checksum to the end of the message
                                        byteCheckSum += (byte)CT.Command[count]; // Calculate the checksum
                                        byteArray[count] = (byte)CT.Command[count];
                                    }
                                    byteArray[CT.Command.Length] = byteCheckSum;
                                    serialPort1.Write(byteArray, 0, (CT.Command.Length + 1));

                                    TimeOutTmr.Change(CT.Delay, Timeout.Infinite);
                                    autoEventOutput.WaitOne();
                                }
                                else if (CT.Command.Substring(5, 1) == "C" && CT.Command.Substring(5, 4) != "CVAL" && CT.Command.Substring(5, 4) != "CTPB" && CT.Command.Substring(5, 4) != "CGCZ" && CT.Command.Substring(5, 4) != "CGCF" && CT.Command.Substring(3, 2) != "60" && CT.Command.Substring(5, 4) != "CZRO" && CT.Command.Substring(5, 4) != "CPWR" && CT.Command.Substring(5, 4) != "CQMD" && CT.Command.Substring(5, 4) != "CRSI")
                                {
                                    // Any other command starting with C gets a read with all-zero
                                    // data, except the listed commands and any address whose last
                                    // two characters are 60; e.g. "[0101CABC123456]" becomes
                                    // "[0101RABC000000]".
                                    H_freq_selected = "R" + CT.Command.Substring(6, 3);
                                    CT.Command = "[" + CT.Command.Substring(1, 4) + H_freq_selected + "000000]";
                                    CT.Delay = 1000;
                                    byteCheckSum = 0;
                                    byteArray = new byte[CT.Command.Length + 1];

                                    count = 0;
                                    for (; count < CT.Command.Length; count++)
                                    {
                                        // Here we need to append the checksum to the end of the message
                                        byteCheckSum += (byte)CT.Command[count]; // Calculate the checksum
                                        byteArray[count] = (byte)CT.Command[count];
                                    }
                                    byteArray[CT.Command.Length] = byteCheckSum;
                                    serialPort1.Write(byteArray, 0, (CT.Command.Length + 1));

                                    TimeOutTmr.Change(CT.Delay, Timeout.Infinite);
                                    autoEventOutput.WaitOne();
                                }
                                else if (CT.Command.Substring(5, 4) == "CPWR" && CT.Command.Substring(3, 2) == "82") //for power off
                                {                                    
                                    //This is just to make an internally read followed by a write suitable for the command.
                                    H_freq_selected = "R" + CT.Command.Substring(6, 3);
                                    // CPWR is read back only for addresses ending in 82, with
                                    // all-zero data.
                                    CT.Command = "[" + CT.Command.Substring(1, 4) + H_freq_selected + "000000]";
                                    CT.Delay = 1000;
                                    byteCheckSum = 0;
                                    byteArray = new byte[CT.Command.Length + 1];

                                    count = 0;
                                    for (; count < CT.Command.Length; count++)
                                    {
                                        // Here we need to append the checksum to the end of the message
                                        byteCheckSum += (byte)CT.Command[count]; // Calculate the checksum
                                        byteArray[count] = (byte)CT.Command[count];
                                    }
                                    byteArray[CT.Command.Length] = byteCheckSum;
                                    serialPort1.Write(byteArray, 0, (CT.Command.Length + 1));

                                    TimeOutTmr.Change(CT.Delay, Timeout.Infinite);
                                    autoEventOutput.WaitOne();
                                }
                            }
                            catch
                            { }
                        }
                        #endregion
                    }
                    // Tell the Main thread to stop this thread and wait for events.
                    if (SendSlaving)
                    {
                        // Once the settings flag has been seen, the loop closes its own gate and
                        // calls Creater.StartComm1OutputTimer; the next pass then waits at WaitOne
                        // until the gate is set again.
                        manualEventStopOutput.Reset();
                        Creater.StartComm1OutputTimer();
                    }
                }
                catch (System.InvalidOperationException ex)
                {

                    // Shown and the loop continues; only a ThreadAbortException from Close or
                    // AbortSerialOutputThread, or a ThreadStateException, ends it.
                    MessageBox.Show(ex.Data + " " + ex.Message + " " + ex.Source);
                }
                    
                catch (System.Threading.ThreadAbortException)
                {
                    Continue = false;
                }

                catch (System.Threading.ThreadStateException)
                {
                    Continue = false;
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Data + " " + ex.Message + "  " + ex.Source);                    
                }
            }
        }

        #region Spectral cards
        /// <summary>
        /// Receive path for the first spectral card. A spectrum reply "[0190RFFT" + 4-digit length
        /// + body is taken whole once its body has arrived; anything else is parsed as bracketed
        /// frames ending in "]\r", as with COM1 card type 0. Unlike the COM1 handler, the waiter is
        /// released once, after all frames in the text are consumed.
        /// </summary>
        public void serialPortSpectralCard1_SpectralCard(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                string address = "";
                string cmd = "";
                string data = "";
                int iFirst = -1;
                int iLast = -1;
                Totalcntr++;
                // Same accumulation as COM1: read after intIndex, then append the bytes from
                // intLastIndex on.
                while ((intCount = serialPortSpectral1.BytesToRead) > 0)
                {
                    serialPortSpectral1.Read(buffer, intIndex, intCount);
                    intIndex = intIndex + intCount;
                    for (int i = intLastIndex; i < intIndex; i++)
                    {
                        strInput = strInput + Convert.ToChar(buffer[i]);
                    }
                    #region Spectrum reply (RFFT)
                    // The spectrum header is searched for first; text before it is cut off so the
                    // header starts at index 0.
                    int iRFFT = strInput.IndexOf("[0190RFFT");
                    if (iRFFT > -1)
                    {
                        if (iRFFT > 0)
                        {
                            strInput = strInput.Substring(iRFFT);
                        }
                        // Thirteen characters are needed before the length can be read:
                        // "[0190RFFT" is 9 of them and the length field the other 4.
                        if (strInput.Length > 12)
                        {
                            // A length field that is not all digits makes Convert.ToInt32 throw,
                            // and the catch discards all input.
                            rcvCount = Convert.ToInt32(strInput.Substring(9, 4));

                            // The string has already been trimmed so the header starts at index 0,
                            // and the reply is complete once the body follows the 13-character
                            // prefix.
                            if (strInput.Length >= (rcvCount + 13))
                            {
                                TimeOutTmr.Change(Timeout.Infinite, Timeout.Infinite);
                                // With a length field of 0005 the reply is complete at 18
                                // characters, and data is the 5 characters from index 13; the
                                // address is the 0190 from the header.
                                address = strInput.Substring(1, 4);
                                cmd = strInput.Substring(5, 4);
                                data = strInput.Substring(13, rcvCount);

                                OnCommand(new CommandEventArgs(address, cmd, data));
                                Creater.Client.Send((byte)0, 0, "[" + address + cmd + data + "]");
                                // Reset all parse state and release the output thread.
                                strInput = "";
                                intIndex = 0;
                                intLastIndex = 0;
                                autoEventOutput.Set();
                            }
                            else
                            {
                                // Body still arriving: mark the bytes as appended and wait for the
                                // next event.
                                intLastIndex = intIndex;
                            }
                        }
                        else
                        {
                            intLastIndex = intIndex;
                        }
                    }
                    #endregion
                    else
                    {
                        bool bMsgComplete = true;
                        while (true)
                        {
                            // Same bracketed framing as COM1 card type 0, with the same address,
                            // command and data offsets.
                            iFirst = strInput.IndexOf("[");
                            if (iFirst != -1)
                            {
                                // Looking for a ']' after the card head
                                iLast = strInput.IndexOf("]\r", iFirst);
                            }
                            if (iFirst != -1 && strInput.Length > 0)
                            {
                                if (iLast != -1 && strInput.Length > 0)
                                {
                                    
                                    spclcntr++;
                                    TimeOutTmr.Change(Timeout.Infinite, Timeout.Infinite);
                                    address = strInput.Substring(iFirst + 1, 4);
                                    cmd = strInput.Substring(iFirst + 5, 4);
                                    data = strInput.Substring(iFirst + 9, iLast - (iFirst + 9));

                                    OnCommand(new CommandEventArgs(address, cmd, data));
                                    Creater.Client.Send((byte)0, 0, "[" + address + cmd + data + "]");

                                    // Skip past "]\r" and keep parsing while anything follows it.
                                    if (strInput.Length > (iLast + 2) && strInput.Length > 0)
                                    {
                                        strInput = strInput.Substring(iLast + 2, strInput.Length - (iLast + 2));
                                    }
                                    else
                                        break;
                                }
                                else
                                {
                                    if (strInput.Length > 0)
                                    {
                                        intLastIndex = intIndex;
                                    }
                                    bMsgComplete = false;
                                    break;
                                }
                            }
                            else
                            {
                                bMsgComplete = false;
                                break;
                            }
                        }
                        // Only when the text was fully consumed are the offsets reset and the
                        // output thread released, once for the whole batch.
                        if (bMsgComplete)
                        {
                            if (strInput.Length > 0)
                            {
                                strInput = "";
                            }
                            intIndex = 0;
                            intLastIndex = 0;
                            autoEventOutput.Set();
                        }
                    }
                }

            }
            catch (Exception)
            {
                //combines (not so safely) both read and receive
                serialPortSpectral1.ReadExisting();
                intIndex = 0;
                intLastIndex = 0;
                strInput = "";
                autoEventOutput.Set();
            }
        }

        /// <summary>
        /// Output loop for the first spectral card: same gate and settings handling as OutputData,
        /// but every command goes out as a 17-byte frame with the checksum at index 16 and is then
        /// waited on for a reply or CT.Delay ms. STRT and DONE are written like any other command
        /// and also echoed through CommandQ; every command starting with C is followed by a
        /// read-back.
        /// </summary>
        public void OutputData_Spectral1()
        {
            #region Local Variables
            bool SendSlaving = false;
            int count;
            bool Continue = true;
            #endregion

            while (Continue)
            {
                try
                {
                    manualEventStopOutput.WaitOne();
                    // Sets only SendSlaving; unlike OutputData it leaves bSystemUpdated alone.
                    if (Creater.boolGetSettings && Creater.SyncdOutputCmdsQueueSpec1.Count == 0 && SendSlaving == false)
                    {
                        SendSlaving = true;
                    }
                    while (Creater.SyncdOutputCmdsQueueSpec1.Count != 0)
                    {
                        lock (Creater.SyncdOutputCmdsQueueSpec1)
                        {
                            CT = (CommandType)Creater.SyncdOutputCmdsQueueSpec1.Dequeue();
                        }

                        // Here we need to append the checksum to the end of the message
                        byteCheckSum = 0;
                        byteArray = new byte[CT.Command.Length + 1];
                        count = 0;
                        for (; count < CT.Command.Length; count++)
                        {
                            byteCheckSum += (byte)CT.Command[count]; // Calculate the checksum
                            byteArray[count] = (byte)CT.Command[count];
                        }
                        // Index 16 and the write length 17 fix the frame at 16 characters plus
                        // checksum, so queued commands must be exactly 16 characters long.
                        byteArray[16] = byteCheckSum;
                        serialPortSpectral1.Write(byteArray, 0, 17);

                        //Time out Tmr for delay.
                        TimeOutTmr.Change(CT.Delay, Timeout.Infinite);
                        // Waits for a reply or CT.Delay ms; a parsed reply cancels the timer.
                        autoEventOutput.WaitOne();

                        // Address, command and 6-character data are cut at the fixed offsets 1, 5
                        // and 9.
                        if (CT.Command.Substring(5, 4) == "STRT" || CT.Command.Substring(5, 4) == "DONE")
                        {
                            OnCommandQ(new CommandEventArgs(CT.Command.Substring(1, 4), CT.Command.Substring(5, 4), CT.Command.Substring(9, 6)));
                        }

                        // Every command starting with C is read back here, with none of the
                        // exclusions used on COM1.
                        if (CT.Command.Substring(5, 1) == "C")//for all Set
                        {
                            //This is just to make an internally read followed by a write suitable for the command.
                            string H_freq_selected = "R" + CT.Command.Substring(6, 3);
                            // Read-back as on COM1: C becomes R and the first data character is
                            // kept, e.g. "[0190CABC123456]" becomes "[0190RABC100000]"; the
                            // 17-byte array from the first write is refilled.
                            CT.Command = "[" + CT.Command.Substring(1, 4) + H_freq_selected + CT.Command.Substring(9, 1) + "00000]";
                            CT.Delay = 1000;
                            byteCheckSum = 0;                            

                            count = 0;
                            for (; count < CT.Command.Length; count++)
                            {
                                // Here we need to append the checksum to the end of the message
                                byteCheckSum += (byte)CT.Command[count]; // Calculate the checksum
                                byteArray[count] = (byte)CT.Command[count];
                            }
                            byteArray[16] = byteCheckSum;
                            serialPortSpectral1.Write(byteArray, 0, 17);

                            TimeOutTmr.Change(CT.Delay, Timeout.Infinite);
                            autoEventOutput.WaitOne();
                        }
                    }
                    // Tell the Main thread to stop this thread and wait for events.
                    if (SendSlaving)
                    {
                        // Same gate handoff as in OutputData, through
                        // Creater.StartCommSpectralCard1OutputTimer.
                        manualEventStopOutput.Reset();
                        Creater.StartCommSpectralCard1OutputTimer();
                    }
                }
                catch (System.InvalidOperationException ex)
                {

                    MessageBox.Show(ex.Data + " " + ex.Message + " " + ex.Source);
                }
                    
                catch (System.Threading.ThreadAbortException)
                {
                    Continue = false;
                }

                catch (System.Threading.ThreadStateException)
                {
                    Continue = false;
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Data + " " + ex.Message + "  " + ex.Source);                    
                }
            }
        }

        /// <summary>
        /// Same parsing as the first spectral card, but addresses are relabelled: the first two
        /// address characters become 02, so a reply from 0190 is reported as 0290.
        /// OutputData_Spectral2 does the reverse on the way out.
        /// </summary>
        public void serialPortSpectralCard2_SpectralCard(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                string address = "";
                string cmd = "";
                string data = "";
                int iFirst = -1;
                int iLast = -1;
                Totalcntr++;
                while ((intCount = serialPortSpectral2.BytesToRead) > 0)
                {
                    serialPortSpectral2.Read(buffer, intIndex, intCount);
                    intIndex = intIndex + intCount;
                    for (int i = intLastIndex; i < intIndex; i++)
                    {
                        strInput = strInput + Convert.ToChar(buffer[i]);
                    }
                    #region Spectrum reply (RFFT)
                    int iRFFT = strInput.IndexOf("[0190RFFT");
                    if (iRFFT > -1)
                    {
                        if (iRFFT >0)
                        {
                            strInput = strInput.Substring(iRFFT);
                        }
                        if (strInput.Length > 12)
                        {
                            // Same 13-character prefix rule as the first card: the reply is
                            // complete at rcvCount + 13 characters.
                            rcvCount = Convert.ToInt32(strInput.Substring(9, 4));

                            if (strInput.Length >= (rcvCount + 13))
                            {
                                TimeOutTmr.Change(Timeout.Infinite, Timeout.Infinite);
                                // E.g. a header "[0190RFFT..." gives address "02" + "90" = "0290".
                                address = "02" + strInput.Substring(3, 2);
                                cmd = strInput.Substring(5, 4);
                                data = strInput.Substring(13, rcvCount);
                                OnCommand(new CommandEventArgs(address, cmd, data));
                                Creater.Client.Send((byte)0, 0, "[" + address + cmd + data + "]");
                                strInput = "";
                                intIndex = 0;
                                intLastIndex = 0;
                                autoEventOutput.Set();
                            }
                            else
                            {
                                intLastIndex = intIndex;
                            }
                        }
                        else
                        {
                            intLastIndex = intIndex;
                        }
                    }
                    #endregion
                    else
                    {
                        bool bMsgComplete = true;
                        while (true)
                        {
                            iFirst = strInput.IndexOf("[");
                            if (iFirst != -1)
                            {
                                // Looking for a ']' after the card head
                                iLast = strInput.IndexOf("]\r", iFirst);
                            }
                            if (iFirst != -1 && strInput.Length > 0)
                            {
                                if (iLast != -1 && strInput.Length > 0)
                                {

                                    spclcntr++;
                                    TimeOutTmr.Change(Timeout.Infinite, Timeout.Infinite);
                                    // Ordinary frames are relabelled the same way, from the
                                    // characters after the first two of the address.
                                    address = "02" +strInput.Substring(iFirst + 3, 2);
                                    cmd = strInput.Substring(iFirst + 5, 4);
                                    data = strInput.Substring(iFirst + 9, iLast - (iFirst + 9));

                                    OnCommand(new CommandEventArgs(address, cmd, data));
                                    Creater.Client.Send((byte)0, 0, "[" + address + cmd + data + "]");

                                    if (strInput.Length > (iLast + 2) && strInput.Length > 0)
                                    {
                                        strInput = strInput.Substring(iLast + 2, strInput.Length - (iLast + 2));
                                    }
                                    else
                                        break;
                                }
                                else
                                {
                                    if (strInput.Length > 0)
                                    {
                                        intLastIndex = intIndex;
                                    }
                                    bMsgComplete = false;
                                    break;
                                }
                            }
                            else
                            {
                                bMsgComplete = false;
                                break;
                            }
                        }
                        if (bMsgComplete)
                        {
                            if (strInput.Length > 0)
                            {
                                strInput = "";
                            }
                            intIndex = 0;
                            intLastIndex = 0;
                            autoEventOutput.Set();
                        }
                    }
                }

            }
            catch (Exception)
            {
                //combines (not so safely) both read and receive
                serialPortSpectral2.ReadExisting();
                intIndex = 0;
                intLastIndex = 0;
                strInput = "";
                autoEventOutput.Set();
            }
        }

        /// <summary>
        /// Output loop for the second spectral card, the same as OutputData_Spectral1 apart from
        /// its queue, port and timer, and the address rewrite after each dequeue.
        /// </summary>
        public void OutputData_Spectral2()
        {
            #region Local Variables
            bool SendSlaving = false;
            int count;
            bool Continue = true;
            #endregion

            while (Continue)
            {
                try
                {
                    manualEventStopOutput.WaitOne();
                    if (Creater.boolGetSettings && Creater.SyncdOutputCmdsQueueSpec2.Count == 0 && SendSlaving == false)
                    {
                        SendSlaving = true;
                    }
                    while (Creater.SyncdOutputCmdsQueueSpec2.Count != 0)
                    {
                        lock (Creater.SyncdOutputCmdsQueueSpec2)
                        {
                            // After dequeuing, every 0290 in the command is replaced by 0190, so a
                            // command queued for 0290 goes out addressed as 0190 and its checksum
                            // covers the rewritten text.
                            CT = (CommandType)Creater.SyncdOutputCmdsQueueSpec2.Dequeue();
                        }
                        // Here we need to append the checksum to the end of the message
                        CT.Command = CT.Command.Replace("0290", "0190");
                        byteCheckSum = 0;
                        byteArray = new byte[CT.Command.Length + 1];
                        count = 0;
                        for (; count < CT.Command.Length; count++)
                        {
                            byteCheckSum += (byte)CT.Command[count]; // Calculate the checksum
                            byteArray[count] = (byte)CT.Command[count];
                        }
                        // As on the first card, the command must be 16 characters long for the
                        // checksum to sit at index 16.
                        byteArray[16] = byteCheckSum;
                        serialPortSpectral2.Write(byteArray, 0, 17);
                          
                        //Time out Tmr for delay.
                        TimeOutTmr.Change(CT.Delay, Timeout.Infinite);
                        autoEventOutput.WaitOne();

                        // The echo uses the rewritten text, so CommandQ sees 0190 rather than
                        // 0290.
                        if (CT.Command.Substring(5, 4) == "STRT" || CT.Command.Substring(5, 4) == "DONE")
                        {
                            OnCommandQ(new CommandEventArgs(CT.Command.Substring(1, 4), CT.Command.Substring(5, 4), CT.Command.Substring(9, 6)));
                        }
                        if (CT.Command.Substring(5, 1) == "C")//for all Set
                        {
                            //This is just to make an internally read followed by a write suitable for the command.
                            string H_freq_selected = "R" + CT.Command.Substring(6, 3);
                            CT.Command = "[" + CT.Command.Substring(1, 4) + H_freq_selected + CT.Command.Substring(9, 1) + "00000]";
                            CT.Delay = 1000;
                            byteCheckSum = 0;

                            count = 0;
                            for (; count < CT.Command.Length; count++)
                            {
                                // Here we need to append the checksum to the end of the message
                                byteCheckSum += (byte)CT.Command[count]; // Calculate the checksum
                                byteArray[count] = (byte)CT.Command[count];
                            }
                            byteArray[16] = byteCheckSum;
                            serialPortSpectral2.Write(byteArray, 0, 17);

                            TimeOutTmr.Change(CT.Delay, Timeout.Infinite);
                            autoEventOutput.WaitOne();
                        }
                    }
                    // Tell the Main thread to stop this thread and wait for events.
                    if (SendSlaving)
                    {
                        manualEventStopOutput.Reset();
                        Creater.StartCommSpectralCard2OutputTimer();                           
                    }
                }
                catch (System.InvalidOperationException ex)
                {

                    MessageBox.Show(ex.Data + " " + ex.Message + " " + ex.Source);
                }
                    
                catch (System.Threading.ThreadAbortException)
                {
                    Continue = false;
                }

                catch (System.Threading.ThreadStateException)
                {
                    Continue = false;
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Data + " " + ex.Message + "  " + ex.Source);                    
                }
            }
        }
        #endregion

        #region SDI channel handlers
        // Event handler for SDI channel 1
        public void serialPortSDI_CH1_Handler(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // All six SDI handlers follow one rule: when SDI_MODE is on and the channel's window
            // is missing or hidden, pending input is discarded and nothing is parsed; in scope
            // mode (SDI_MODE off) data is processed whatever the window state.
            if (Creater.SDI_CH1Window == null || !Creater.SDI_CH1Window.Visible)
            {
                if (SDI_MODE)
                {
                    try
                    {
                        // Errors from DiscardInBuffer, such as on a closed port, are ignored.
                        serialPortSDI_CH1.DiscardInBuffer();
                    }
                    catch { };
                    return;
                }
            }
            // Index 0 is prepended to every scope frame this channel sends to the client.
            SDI_process(serialPortSDI_CH1, 0);
        }

        public void serialPortSDI_CH2_Handler(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            if (Creater.SDI_CH2Window == null || !Creater.SDI_CH2Window.Visible)
            {
                if (SDI_MODE)
                {
                    try
                    {
                        serialPortSDI_CH2.DiscardInBuffer();
                    }
                    catch { };
                    return;
                }
            }
            // Channel 2 uses index 1.
            SDI_process(serialPortSDI_CH2, 1);
        }

        public void serialPortSDI_CMB1_Handler(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            if (Creater.SDI_CMB1Window == null || !Creater.SDI_CMB1Window.Visible)
            {
                if (SDI_MODE)
                {
                    try
                    {
                        serialPortSDI_CMB1.DiscardInBuffer();
                    }
                    catch { };
                    return;
                }
            }
            // CMB1 uses index 4, after the four channels.
            SDI_process(serialPortSDI_CMB1, 4);
        }

        public void serialPortSDI_CH3_Handler(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            if (Creater.SDI_CH3Window == null || !Creater.SDI_CH3Window.Visible)
            {
                if (SDI_MODE)
                {
                    try
                    {
                        serialPortSDI_CH3.DiscardInBuffer();
                    }
                    catch { };
                    return;
                }
            }
            // Channel 3, on port COM55, uses index 2.
            SDI_process(serialPortSDI_CH3, 2);
        }

        public void serialPortSDI_CH4_Handler(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            if (Creater.SDI_CH4Window == null || !Creater.SDI_CH4Window.Visible)
            {
                if (SDI_MODE)
                {
                    try
                    {
                        serialPortSDI_CH4.DiscardInBuffer();
                    }
                    catch { };
                    return;
                }
            }
            // Channel 4, on port COM54, uses index 3.
            SDI_process(serialPortSDI_CH4, 3);
        }

        public void serialPortSDI_CMB2_Handler(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            if (Creater.SDI_CMB2Window == null || !Creater.SDI_CMB2Window.Visible)
            {
                if (SDI_MODE)
                {
                    try
                    {
                        serialPortSDI_CMB2.DiscardInBuffer();
                    }
                    catch { };
                    return;
                }
            }
            // CMB2 uses index 5.
            SDI_process(serialPortSDI_CMB2, 5);
        }
        #endregion

        public void Output(string s)
        {
            byte[] bArray = new byte[17];
            byte checksum = 0;
            for (int i = 0; i < s.Length; i++)
            {
                checksum += (byte)s[i];
                bArray[i] = (byte)s[i];
            }
            bArray[16] = checksum;
        }
        public void Output(byte[] data)
        {
        }
        public void Output(byte data)
        {
        }

        /// <summary>
        /// Chooses the SDI parse mode: true picks 0xFF-marked short messages, false assembles scope
        /// frames. The backing field is volatile, so a change made on one thread is seen by the
        /// serial event threads.
        /// </summary>
        public bool SDI_MODE
        {
            get { return sdimode; }
            set { sdimode = value; }
        }

        // SDI data processing

        #region "*********V2.8.7*********"
        volatile bool sdimode = true;
        /// <summary>
        /// MsgBuffer and SDImsgStarted keep a short-message parse in progress across DataReceived
        /// calls; each instance owns one port, so channels do not share them.
        /// </summary>
        List<byte> MsgBuffer = new List<byte> { };
        bool SDImsgStarted = false;
        /// <summary>
        /// Latest complete short message, the five bytes after a 0xFF marker. A new list is
        /// assigned each time, so a reader holding the old list keeps an unchanged copy.
        /// </summary>
        public List<byte> MsgList = new List<byte> { };
        /// <summary>
        /// Parses one SDI port's pending bytes in the mode set by SDI_MODE, keeping partial state
        /// in fields between calls. Short messages go to MsgList; scope frames are checked, copied
        /// to byDisplayArray and sent to the client tagged with ch_index.
        /// </summary>
        public void SDI_process(SerialPort serialPortSDI, byte ch_index)
        {
            // A message is this many bytes plus one, counted after the 0xFF marker, which is not
            // stored.
            const int SDI_CARD_MSG_LENGTH = 4;
            byte[] temp_buf = null;
            try
            {
                if (SDI_MODE)
                {                    
                    // Drains every pending byte; a message may span several DataReceived calls
                    // because MsgBuffer and SDImsgStarted persist.
                    while (serialPortSDI.BytesToRead > 0)
                    {
                        // Bytes are read one at a time so the marker and the message end are found
                        // exactly.
                        byte b = (byte)serialPortSDI.ReadByte();

                        if (SDImsgStarted)
                        {
                            MsgBuffer.Add(b);

                            // E.g. FF 10 20 30 40 50 gives MsgList 10 20 30 40 50.
                            if (MsgBuffer.Count >= SDI_CARD_MSG_LENGTH + 1)
                            {
                                // Set on each short message, as it is on each good scope frame.
                                boolArrayInit = true;
                               
                                #region SDI audio mapping
                                lock (MsgBuffer)
                                {
                                    MsgList = new List<byte>(MsgBuffer);
                                }
                                #endregion

                                MsgBuffer.Clear();
                                SDImsgStarted = false;
                                // Anything else pending is thrown away once a message is taken, so
                                // the next message starts from a fresh marker.
                                serialPortSDI.DiscardInBuffer();
                            }
                        }
                        else if (b == 0xff)
                        {
                            // Bytes before a marker are skipped; a 0xFF inside a message is stored
                            // as data.
                            SDImsgStarted = true;
                        }
                    }
                }
                else
                {
                    // Scope mode: read all that is pending, append it to scopedata and look for a
                    // frame.
                    int bytecount = serialPortSDI.BytesToRead;
                    while (bytecount != 0)
                    {
                        temp_buf = new byte[bytecount];
                        serialPortSDI.Read(temp_buf, 0, bytecount);

                        // scopedata is null after a full frame or an error, so the new bytes then
                        // start a fresh array.
                        if (scopedata != null)
                        {
                            // Appends by copying into a new array each time.
                            List<byte> tempBuffer = new List<byte>(scopedata);
                            tempBuffer.AddRange(temp_buf);
                            scopedata = tempBuffer.ToArray();
                        }
                        else
                            scopedata = new List<byte>(temp_buf).ToArray();

                        // Find the start of data
                        while (scopedata.Length >= 18 && !Frame_Start_found)
                        {
                            // A frame starts where the 16-bit big-endian values at offsets 0, 6
                            // and 12 are 0, 1 and 2, so the first three 6-byte records carry
                            // indexes 0, 1 and 2; 18 bytes are needed to test all three.
                            if ((scopedata[0] << 8 | scopedata[1]) == 0x0000 && (scopedata[6] << 8 | scopedata[7]) == 0x0001 && (scopedata[12] << 8 | scopedata[13]) == 0x0002)
                                Frame_Start_found = true;
                            else
                            {
                                // No header here: drop one byte and test again, until a header is
                                // found or fewer than 18 bytes remain.
                                byte[] next_buf = new byte[scopedata.Length - 1];
                                Array.Copy(scopedata, 1, next_buf, 0, scopedata.Length - 1);
                                scopedata = next_buf;
                            }
                        }

                        // Collect data after start
                        if (scopedata.Length >= 1536)
                        {
                            // A full frame is 256 records of 6 bytes, 1536 bytes; each record's
                            // first two bytes must equal its position 0 to 255, or the frame is
                            // rejected.
                            bool Error = false;

                            // Cleared whether or not the frame passes, so the next data is
                            // searched for a header again.
                            Frame_Start_found = false;
                            for (int i = 0; i < 256; i++)
                            {
                                // E.g. record 2 starts at byte 12 and must hold 00 02; a mismatch
                                // sets Error but the loop still fills DataCount for all 256
                                // records.
                                if ((DataCount[i] = (short)(scopedata[i * 6] << 8 | scopedata[i * 6 + 1])) != i)
                                    Error = true;
                            }//for
                            // As soon as we have a full scope, copy data to the display array

                            if (!Error)
                            {
                                // Copied under a lock on byDisplayArray, so a reader taking the
                                // same lock never sees a half-written frame.
                                lock (byDisplayArray)
                                {   //locking the byDisplayArray(multi threading...excecition...)
                                    Array.Copy(scopedata, 0, byDisplayArray, 0, 1536); //copy the data from buffer to display array
                                }
                                boolArrayInit = true;

                                // The packet is the channel index followed by the 1536 frame
                                // bytes, 1537 in all.
                                byte[] param = new byte[1537];
                                param[0] = ch_index; // first byte carries the index of the SDI Ch

                                Array.Copy(scopedata, 0, param, 1, 1536);                                               

                                Creater.Client.Send((byte)209, param);
                            }//if(!Error)

                            // Set to null after every full frame, passed or not, so bytes read
                            // beyond the 1536 in the same chunk are discarded; the append above
                            // handles null.
                            scopedata = null;
                        }//if (scopedata.Length >= 1536)

                        // Re-reads the pending count; the loop ends once the port has nothing
                        // more.
                        if ((bytecount = serialPortSDI.BytesToRead) <= 0) break;
                    }//while
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                // If the thread is aborted mid-read, the port is closed.
                serialPortSDI.Close();
            }
            catch (Exception)
            {
                // Any other error drops pending input and the partial scope frame.
                serialPortSDI.ReadExisting();
                scopedata = null;
            }
            catch
            {
            }
        }//end SDI_process
        #endregion
    }//end Serial term class.
}//end RC600A namespace.
