using System;
using modTCOM;

namespace LorviRa
{
    /// <summary>
    /// clsAppConsoleMessage Class acts as a struct that holds a
    /// message string and a timestamp.
    /// </summary>
    public class clsAppConsoleMessage
    {
        public eConsoleMessageType Type;
        public string Message;
        public DateTime Timestamp;
        /// <summary>
        /// The index is ignored, and every index returns the type, message and time joined with no
        /// separator.
        /// </summary>
        public string this[int Index]
        {
            get { return this.Type.ToString() + this.Message + this.Timestamp.ToString(); }
        }
        
        /// <summary>
        /// A message created without a type is recorded as System_Generic.
        /// </summary>
        public clsAppConsoleMessage(string sMessage)
            : this(sMessage, eConsoleMessageType.System_Generic)
        {
        }

        public clsAppConsoleMessage(string sMessage, eConsoleMessageType eCMType)
        {
            this.Timestamp = DateTime.Now;
            this.Type = eCMType;
            this.Message = sMessage;
        }
    }
}
