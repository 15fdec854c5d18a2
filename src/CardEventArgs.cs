/*
 * Event data carrying a card number as a string, set at construction.
 */
using System;

namespace Process_Gate_Managment_System
{
    public class CardEventArgs : EventArgs
    {
        public string Number { get; set; }

        public CardEventArgs(String Number)
        {
            this.Number = Number;
        }
    }
}
