// Stand-in for the maker's utility library (namespace Process): the event delegates its timer and TCP server raise.
using System.Net.Sockets;

namespace Process
{
    public delegate void EventHandler(object Sender);
    public delegate void EventHandler3(Socket Socket, string Data);
    public delegate void EventHandler4(Socket Socket);
}
