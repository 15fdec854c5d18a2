// Stand-in for the maker's network gate terminal library TIMAX: listens on the given UDP port for datagrams
// "FINGERPRINT:<template in hex>" and raises FingerPrintReceived with the sender's address as IP; it sends nothing to
// the network, each command to a terminal is written as one line to standard output, and no card event is raised.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace TIMAX
{
    public class CUDP
    {
        public enum EncodingType { HEX }
    }

    public enum DeviceType { Card, FingerPrint }

    public class CardEventArgs : EventArgs
    {
        public string Number { get; set; }
        public string IP { get; set; }
    }

    public class FingerPrintEventArgs : EventArgs
    {
        public byte[] Template { get; set; }
        public string IP { get; set; }
    }

    public class SDK
    {
        #region Properties
        int Port { get; set; }
        byte ReadCardTime { get; set; }
        string CardsFile { get; set; }
        CUDP.EncodingType Encoding { get; set; }
        UdpClient Client { get; set; }
        public DeviceType Type { get; set; }
        public bool Scan { get; set; }
        public List<string> Cards { get; set; }
        #endregion

        #region Events
        public event EventHandler<CardEventArgs> CardReceived;
        public event EventHandler<FingerPrintEventArgs> FingerPrintReceived;
        #endregion

        public SDK(int Port, byte ReadCardTime, string CardsFile, CUDP.EncodingType Encoding, DeviceType Type)
        {
            this.Port = Port;
            this.ReadCardTime = ReadCardTime;
            this.CardsFile = CardsFile;
            this.Encoding = Encoding;
            this.Type = Type;
        }

        #region Methods
        // The card file can't be read on this machine, so the list stays empty.
        public void Load()
        {
            Cards = new List<string>();
        }

        public void Start()
        {
            Client = new UdpClient(Port);
            new Thread(Receive) { IsBackground = true }.Start(Client);
        }

        public void Stop()
        {
            Client.Close();
        }

        public void SetTitle(string Title, string IP)
        {
            Console.WriteLine("[TIMAX] SetTitle " + Title + " " + IP);
        }

        public void ShowAlert(string Text, string IP, int Time)
        {
            Console.WriteLine("[TIMAX] ShowAlert " + Text + " " + IP + " " + Time);
        }

        public void SetRelay(byte Relay, string IP, byte Time)
        {
            Console.WriteLine("[TIMAX] SetRelay " + Relay + " " + IP + " " + Time);
        }

        void Receive(object State)
        {
            UdpClient Client = (UdpClient)State;
            while (true)
            {
                IPEndPoint Sender = null;
                byte[] Data;
                try
                {
                    Data = Client.Receive(ref Sender);
                }
                catch (Exception)
                {
                    return; // the socket was closed by Stop
                }
                string Text = System.Text.Encoding.ASCII.GetString(Data).Trim();
                if (!Text.StartsWith("FINGERPRINT:")) continue;
                byte[] Template = FromHex(Text.Substring(12));
                if (Template != null)
                    FingerPrintReceived?.Invoke(this, new FingerPrintEventArgs { Template = Template, IP = Sender.Address.ToString() });
            }
        }

        static byte[] FromHex(string Hex)
        {
            if (Hex.Length == 0 || Hex.Length % 2 != 0) return null;
            byte[] Bytes = new byte[Hex.Length / 2];
            for (int i = 0; i < Bytes.Length; i++)
                if (!byte.TryParse(Hex.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber, null, out Bytes[i])) return null;
            return Bytes;
        }
        #endregion
    }
}
