using System.Net.Sockets;

namespace RC600A
{
    /// <summary>
    /// Holds the remote connection details and raises command events to subscribers.
    /// </summary>
    public class RemoteSocket
    {
        public Socket mySocket;
        public string strRemoteAddress;
        public string strRemotePort;
        public string strLocalAddress;
        public string strLocalPort;
        public ConnectionInfo myConnectionInfo;
        private TCPCommandEventHandler TCPCommandEvent;
        private CommandEventHandler CommandEvent;

        public RemoteSocket(RC600A myCreater)
        {
            myConnectionInfo = new ConnectionInfo(myCreater);
        }

        /// <summary>
        /// With no subscribers the event is not raised and the call does nothing.
        /// </summary>
        public virtual void OnTCPCommand(TCPCommandEventArgs e)
        {
            if (TCPCommandEvent != null)
                TCPCommandEvent(this, e);
        }

        public virtual void OnCommand(CommandEventArgs e)
        {
            if (CommandEvent != null)
                CommandEvent(this, e);
        }

        // Event Handler Code

        public event TCPCommandEventHandler TCPCommand   // declare a public event
        {
            // Synchronized locks on this instance, so adding and removing handlers from different
            // threads cannot lose an update to the delegate chain.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {           // add is for attaching an event handler
                TCPCommandEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {              // remove is for unattaching an event handler
                TCPCommandEvent -= value;
            }
        }

        public event CommandEventHandler Command   // declare a public event
        {
            // Uses the same per-instance lock as TCPCommand, so attaching a handler to one event
            // also waits on changes to the other.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {           // add is for attaching an event handler
                CommandEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {              // remove is for unattaching an event handler
                CommandEvent -= value;
            }
        }
    }
}
