/*
 * Drains the owner's shared output command queue once a second on a timer thread, sending each
 * command to the owner's address through the server and raising Slaving for each demod command.
 * Callers enqueue through AddToOutputQueue, which locks the queue, and nothing is sent until
 * StartOutputTimer runs. A second timer supports a blocking wait of a given length.
 */
using System.Threading;

namespace RC600A
{
	/// <summary>
	/// class defines a COMM ready timer
	/// </summary>
	public class OutputTimer
	{
		private bool exitFlag;
		private System.Timers.Timer tmrOutput, tmrResponseDelay;
		private RC600A Creater;
		public event SlavingEventHandler Slaving;

		public OutputTimer(RC600A Creater)
		{
			this.Creater = Creater;
			tmrOutput = new System.Timers.Timer();
			tmrOutput.Interval = 1000;
			tmrOutput.Elapsed += new System.Timers.ElapsedEventHandler(tmrOutput_Tick);
			tmrOutput.Stop();

			tmrResponseDelay = new System.Timers.Timer();
			tmrResponseDelay.Interval = 100;
			tmrResponseDelay.Elapsed +=
				new System.Timers.ElapsedEventHandler(tmrResponseDelay_Tick);
			tmrResponseDelay.Stop();
		}

		#region Events
		protected virtual void OnSlaving(SlavingEventArgs e)
		{
			if (Slaving != null)
			{ 
				Slaving(this, e);
			}
		}

		#endregion 

		/// <summary>
		/// False while a tick is draining the queue, because the tick stops the timer first.
		/// </summary>
		public bool Enabled{get{return tmrOutput.Enabled;}}
		private void tmrOutput_Tick(object sender, System.Timers.ElapsedEventArgs e)
		{
			Creater.bSendingCmds = true;
			UserTypes.CommandType CmdType = new UserTypes.CommandType("", 0);
			// Stopped during the drain so that a slow send cannot let a second Elapsed callback
			// drain the same queue in parallel; the timer restarts once the queue is empty.
			tmrOutput.Stop();
			while (Creater.SyncdOutputCmdsQueue.Count != 0)
			{
				CmdType = (UserTypes.CommandType)Creater.SyncdOutputCmdsQueue.Dequeue();
				// Commands whose card type is neither DEMOD nor QUASONIX are dequeued without
				// being sent.
				if (CmdType.CardType == Constants.DEMOD)
				{
					Creater.Creater.Creater.Server.Send(Creater.IPAddress, 
						(byte)Constants.sSERCMD, CmdType.Delay, CmdType.Command);
					// Slaved panels repeat the command to their own cards
					OnSlaving(new SlavingEventArgs(CmdType));
				}
				else if (CmdType.CardType == Constants.QUASONIX)
				{
					// For Quasonix commands the card address is sent as the payload, not the
					// command text.
					Creater.Creater.Creater.Server.Send(Creater.IPAddress, 
						(byte)Constants.sQSXCMD, CmdType.Delay, CmdType.CardAddr);
				}
			}
			Creater.bSendingCmds = false;
			tmrOutput.Start();
		}

		private void tmrResponseDelay_Tick(object sender, System.Timers.ElapsedEventArgs e)
		{
			tmrResponseDelay.Stop();
			exitFlag = true;
		}

		private void ResponseDelay(int DelayTime)
		{
			exitFlag = false;
			tmrResponseDelay.Interval = DelayTime;
			tmrResponseDelay.Start();
			// Spins until the response-delay tick or StopResponseDelayTimer sets exitFlag,
			// rewriting the splash label with the queue count on each pass; DelayTime must be
			// positive, since Timer.Interval rejects zero or less.
			while(!exitFlag){Creater.SplashWindow.Label = 
				"Obtaining System Configuration..." + 
				Creater.SyncdOutputCmdsQueue.Count.ToString();}
		}

		public void StartOutputTimer()
		{
			tmrOutput.Start();
		}

		public void StopOutputTimer()
		{
			tmrOutput.Stop();
		}

		public void StopResponseDelayTimer()
		{
			tmrResponseDelay.Stop();
			exitFlag = true;
		}
		public void AddToOutputQueue(string Cmd, int DelayTime)
		{
			UserTypes.CommandType CmdType =
				new UserTypes.CommandType(Cmd, DelayTime);
			lock (Creater.SyncdOutputCmdsQueue)
			{
				Creater.SyncdOutputCmdsQueue.Enqueue(CmdType);
			}
		}
		public void AddToOutputQueue(string Cmd, int DelayTime, int CardType)
		{
			lock (Creater.SyncdOutputCmdsQueue)
			{
				Creater.SyncdOutputCmdsQueue.Enqueue(
					new UserTypes.CommandType(Cmd, DelayTime, CardType));
			}
		}

		public void AddToOutputQueue(string Cmd, int DelayTime, int CardType, string Address)
		{
			lock (Creater.SyncdOutputCmdsQueue)
			{
				Creater.SyncdOutputCmdsQueue.Enqueue(
					new UserTypes.CommandType(Cmd, DelayTime, CardType, Address));
			}
		}
	}
}
