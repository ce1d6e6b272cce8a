using System;
using System.Windows.Forms;

namespace Tracker_UC
{
    /// <summary>
    /// The page every command derives from: its command text, the item it shows and its parser.
    /// </summary>
    public class UC : UserControl
    {
        string command_context = "";

        public event EventHandler Command_Context_Changed;
        public event EventHandler ucNotify_Event;

        public string Command_Context
        {
            get { return command_context; }
            set
            {
                command_context = value;
                if (Command_Context_Changed != null)
                {
                    Command_Context_Changed(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The item a multi-item page shows, else 0.
        /// </summary>
        public int Command_Index { get; set; }

        protected void Raise_ucNotify()
        {
            if (ucNotify_Event != null)
            {
                ucNotify_Event(this, EventArgs.Empty);
            }
        }

        public virtual bool ParseCmd(string ret)
        {
            return false;
        }
    }
}
