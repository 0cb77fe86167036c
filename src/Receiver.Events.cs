/*
 * Raises this receiver form's band-detection and band-setting events through protected virtual
 * methods that skip raising when nothing is subscribed. Teardown releases the form's components,
 * detaches handlers, disposes the gain-control and demodulation objects, then runs the base Form
 * disposal.
 */
#region Using directives

using System.Windows.Forms;


#endregion

namespace RC600A
{
	public partial class Receiver : System.Windows.Forms.Form
	{

		#region Data Members

		/// <summary>
		/// Derived forms can override these methods to act before, or instead of, notifying
		/// subscribers.
		/// </summary>
		protected virtual void OnPBandDetect (StringEventArgs e)
		{
			if (PBandDetect != null)
			{
				PBandDetect (this, e);
			}
		}

		protected virtual void OnCBandDetect (StringEventArgs e)
		{
			if (CBandDetect != null)
			{
				CBandDetect (this, e);
			}
		}

		protected virtual void OnEBandDetect (StringEventArgs e)
		{
			if (EBandDetect != null)
			{
				EBandDetect (this, e);
			}
		}

		protected virtual void OnPBandSet (PBandEventArgs e)
		{
			if (PBandSet != null)
			{
				PBandSet (this, e);
			}
		}

		protected virtual void OnCBandSet (CBandEventArgs e)
		{
			if (CBandSet != null)
			{
				CBandSet (this, e);
			}
		}

		#endregion

		/// <summary>
		/// Unhooks from the demodulation, chassis socket, slaving and gain-control events on every
		/// call, not only when disposing is true, so this form stops receiving their callbacks after
		/// close.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			// Any exception from detaching or from either DisposeIt call is swallowed, so
			// base.Dispose below still runs.
			try
			{
				Demod.DDCFreqUpdateEvent -= new Demodulation.DDCFreqUpdateEventHandler(Demod_DDCFreqUpdateEvent);			
				Creater.myChassisSocket.Command -= new CommandEventHandler(myChassisSocket_Command);
				Creater.myChassisSocket.TCPCommand -= new TCPCommandEventHandler(myChassisSocket_TCPCommand);
				Creater.CmdOutput.Slaving -= new SlavingEventHandler(CmdOutput_Slaving);
				Demod.DemodFormat -= new DemodEventHandler(Demod_DemodFormat);
				AGC.AGCSettings -=new StringEventHandler(AGC_AGCSettings);
				AGC.DisposeIt();
				Demod.DisposeIt();

			}
			catch
			{
			}

			base.Dispose( disposing );
		}

		/// <summary>
		/// Always passes true, so components are released as well as handlers.
		/// </summary>
		public void DisposeIt()
		{
			Dispose(true);
		}

	}
}
