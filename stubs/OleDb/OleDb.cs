// Stand-in for the Jet OLE DB provider (System.Data.OleDb over Microsoft.Jet.OLEDB.4.0) that reads the maker's card
// files (Cards.mdb). Neither the provider nor Mono's System.Data.OleDb works here, so no connection opens: the card
// code gets an error on Open and reads no card, as on a machine without the provider.
using System;
using System.Data;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        public string ConnectionString { get; }
        public ConnectionState State { get; private set; }

        public OleDbConnection(string ConnectionString)
        {
            this.ConnectionString = ConnectionString;
        }

        public void Open()
        {
            throw new InvalidOperationException("The Jet OLE DB provider is not installed on this machine.");
        }

        public void Close()
        {
            State = ConnectionState.Closed;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbCommand : IDisposable
    {
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public OleDbConnection Connection { get; }

        public OleDbCommand(string CommandText, OleDbConnection Connection)
        {
            this.CommandText = CommandText;
            this.Connection = Connection;
        }

        public int ExecuteNonQuery()
        {
            Connection.Open();
            return 0;
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand { get; }

        public OleDbDataAdapter(OleDbCommand SelectCommand)
        {
            this.SelectCommand = SelectCommand;
        }

        public int Fill(DataTable Table)
        {
            SelectCommand.Connection.Open();
            return 0;
        }
    }
}
