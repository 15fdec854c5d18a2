/*
 * Event data carrying a fingerprint template as a raw byte array, set at construction.
 */
using System;

namespace Process_Gate_Managment_System
{
    public class FingerPrintEventArgs : EventArgs
    {
        public byte[] Template { get; set; }

        public FingerPrintEventArgs(byte[] Template)
        {
            this.Template = Template;
        }

    }
}
