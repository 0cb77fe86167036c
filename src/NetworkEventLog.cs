namespace RC600A
{
    using System;

    public class NetworkEventLog
    {
        public RC600AStatus Creater;
        public string strMyEventLog;

        public NetworkEventLog(RC600AStatus myCreater) //Constructor
        {
            Creater = myCreater;
        }
       
        /// <summary>
        /// Append a timestamped string to the event log.
        /// </summary>
        /// <param name="strText"> the text to be written </param>
        public void WriteToLog(string strText)
        {
            // The log starts null, so the first entry still begins with two line breaks, e.g.
            // "<03/14/2024 09:05:07> text".
            // Entries come from several socket threads at once.
            lock (this)
                strMyEventLog += "\r\n\r\n" + "<" + System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + ">" + " "+ strText;
            // The window may not exist yet; entries keep accumulating regardless.
            if (Creater.NtwrkEventLogWindow != null)
            {
                // The whole log is sent each time, not only the new entry.
                if (Creater.NtwrkEventLogWindow.Visible) { Creater.NtwrkEventLogWindow.AppendTextBox(strMyEventLog); }
            }
        }
    }
}
