namespace Process_Gate_Managment_System.Classes
{
    public enum UserInterfaceType
    {
        Card,
        FingerPrint
    }

    /// <summary>
    /// One read from a reader, waiting in an access queue: a card number or a fingerprint template.
    /// </summary>
    public class UserInterface
    {
        public UserInterfaceType Type { get; set; }
        public string Card { get; set; }
        public byte[] FingerPrint { get; set; }

        public UserInterface(string Card)
        {
            Type = UserInterfaceType.Card;
            this.Card = Card;
        }

        public UserInterface(byte[] FingerPrint)
        {
            Type = UserInterfaceType.FingerPrint;
            this.FingerPrint = FingerPrint;
        }
    }
}
