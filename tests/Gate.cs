/*
 * Test fixture that runs the gate program as Program.Main would, against a local PostgreSQL test
 * database. Device stubs write to standard output, and the static constructor sends that output to
 * one shared writer that tests search. Each construction resets every setting, picks free loopback
 * ports, empties the club tables and clears that output. Start then signs in and runs MainForm on
 * its own STA thread. The other helpers insert club rows, play the reader and the club's software
 * over UDP and TCP, poll for conditions and reach private members by reflection. Tests run one at
 * a time because Config, Console and Output are shared by all of them.
 */
using Npgsql;
using Process_Gate_Managment_System.Forms.Main;
using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Process_Gate_Managment_System.Tests
{
    /// <summary>
    /// The program as Program.Main starts it: the configured user signed in and the tray window running on its
    /// own UI thread, against the test database. Each test starts from the default settings and an empty club.
    /// </summary>
    public class Gate : IDisposable
    {
        /// <summary>
        /// Shared by every test in the process; each constructor clears it, so Printed only sees
        /// the current test's lines.
        /// </summary>
        public static readonly StringWriter Output = new StringWriter();
        /// <summary>
        /// Assigned on the UI thread inside Start; it stays null if Start is never called, and
        /// Dispose relies on that.
        /// </summary>
        public MainForm MainForm { get; private set; }
        Thread Thread;

        static Gate()
        {
            // Runs once per process. The synchronized wrapper serializes writes that come from
            // background threads such as the timers and the server.
            Console.SetOut(TextWriter.Synchronized(Output));
        }

        public Gate()
        {
            // Reset would reload what an earlier test saved, so every setting is set to its default here.
            foreach (SettingsProperty Property in Properties.Settings.Default.Properties)
                Properties.Settings.Default[Property.Name] = TypeDescriptor.GetConverter(Property.PropertyType).ConvertFromInvariantString((string)Property.DefaultValue);
            // Uses the GATE_DB environment variable when it is set, otherwise the database named
            // gate.
            Config.Connection.Databasename = Environment.GetEnvironmentVariable("GATE_DB") ?? "gate";
            // FreePort binds to port 0 on loopback, reads the port the system gave and releases
            // it, so the program can listen there.
            Config.Gate.RemotePort = FreePort(SocketType.Stream, ProtocolType.Tcp);
            // Both the gate and the lock bus get the same UDP port; FingerPrint sends to it.
            Config.Gate.NetPort = Config.Lock.NetPort = FreePort(SocketType.Dgram, ProtocolType.Udp);
            // Restart identity makes ids start again from 1 in each test. Cascade also empties the
            // tables that reference these. Users is not truncated, so the configured login still
            // works.
            Sql("truncate salons, members, plannings, time_tables, registers, rollcalls, lockers, lock_histories, activities, fingerprints restart identity cascade");
            lock (Output) Output.GetStringBuilder().Clear();
            // These two are static and would otherwise keep data from an earlier test.
            RollCallHelper.Member = null;
            RollCallHelper.Salons = null;
        }

        /// <summary>
        /// Signs in and shows the tray window; returns once MainForm_Shown has started the devices.
        /// </summary>
        public MainForm Start()
        {
            // Needs a users row matching Config.Login in the test database; otherwise the assert
            // fails before any window opens.
            Log.User User = Log.User.Login(Database, Config.Login.Username, Config.Login.Password);
            Assert.NotNull(User);
            ManualResetEvent Shown = new ManualResetEvent(false);
            // The form is created on this new thread, so that thread owns it and runs its message
            // loop. The Shown handler is attached before Application.Run, so the event cannot be
            // missed.
            Thread = new Thread(() =>
            {
                MainForm = new MainForm(User);
                MainForm.Shown += (Sender, E) => Shown.Set();
                Application.Run(MainForm);
            });
            // Windows Forms expects a single-threaded apartment on the thread that runs its
            // windows.
            Thread.SetApartmentState(ApartmentState.STA);
            Thread.Start();
            // Waits at most 30 seconds for the window to be shown.
            Assert.True(Shown.WaitOne(30000));
            return MainForm;
        }

        public void Dispose()
        {
            // Nothing to close when Start never ran.
            if (MainForm == null) return;
            if (!MainForm.IsDisposed)
                Ui(() =>
                {
                    // Copies OpenForms into a list first, because closing a form removes it from
                    // that collection during the loop. Closing MainForm ends Application.Run, so
                    // the UI thread can finish.
                    foreach (Form Form in Application.OpenForms.Cast<Form>().ToList()) Form.Close();
                });
            // Gives the UI thread up to 10 seconds to end.
            Thread.Join(10000);
        }

        #region Club data

        public static Log.Database Database
        {
            // Each read makes a new Log.Database for the same host, database and gate user that
            // Sql uses.
            get { return new Log.Database("127.0.0.1", Config.Connection.Databasename, "gate", "gate"); }
        }

        /// <summary>
        /// Runs Text with Values as @p0, @p1, ... and gives the first column of the first row.
        /// </summary>
        public static object Sql(string Text, params object[] Values)
        {
            using (NpgsqlConnection Connection = new NpgsqlConnection("Host=127.0.0.1;Username=gate;Password=gate;Database=" + Config.Connection.Databasename))
            using (NpgsqlCommand Command = new NpgsqlCommand(Text, Connection))
            {
                Connection.Open();
                // Names the values p0, p1 and so on, in order, to match @p0, @p1 in Text.
                for (int i = 0; i < Values.Length; i++) Command.Parameters.AddWithValue("p" + i, Values[i]);
                // Gives null when the query returns no row. count(*) comes back as a long, which
                // is why tests compare it with 1L or 0L.
                return Command.ExecuteScalar();
            }
        }

        public static int Salon(string Title)
        {
            // Returning the new id lets each helper hand the key straight to the next insert; the
            // cast expects an int id column.
            return (int)Sql("insert into salons (title) values (@p0) returning salon_id", Title);
        }

        public static int Member(string Card)
        {
            // Uses a fixed first and last name, which the receipt test looks for in the printed
            // output.
            return (int)Sql("insert into members (first_name, last_name, card_id) values ('Sara', 'Ahmadi', @p0) returning member_id", Card);
        }

        /// <summary>
        /// A planning open all day, every day.
        /// </summary>
        public static int Planning(int Salon, int Max = 7, int Space = 0, bool DayChecker = false, bool AllocateLock = false)
        {
            // Values are passed as Salon, Space, Max, DayChecker, AllocateLock, so @p1 is space
            // and @p2 is max.
            int Id = (int)Sql("insert into plannings (salon_id, title, sport, coach, space, max, day_checker, allocate_lock) values (@p0, 'Morning', 'Swimming', 'Reza', @p1, @p2, @p3, @p4) returning planning_id", Salon, Space, Max, DayChecker, AllocateLock);
            // generate_series(0, 6) yields seven rows, one time-table entry from 00:00 to 23:59:59
            // for each day of the week.
            Sql("insert into time_tables (planning_id, day_of_week, start_time, end_time) select @p0, d, '00:00', '23:59:59' from generate_series(0, 6) d", Id);
            return Id;
        }

        /// <summary>
        /// A register running from 30 days ago to 30 days on, whose debt refuses from its end on.
        /// </summary>
        public static int Register(int Member, int Planning, int Number = 10)
        {
            // With Number left at 10, the tests expect 10 as the second field of the LOGIN and
            // LOGOUT replies.
            return (int)Sql("insert into registers (member_id, planning_id, number, start_date, date_out, log_date) values (@p0, @p1, @p2, current_date - 30, current_date + 30, current_date + 30) returning register_id", Member, Planning, Number);
        }

        public static int Locker(int Salon, int Number)
        {
            // @p1 is used twice, so each locker's relay equals its number; port and address are
            // fixed at COM1 and 1.
            return (int)Sql("insert into lockers (salon_id, number, port, address, relay) values (@p0, @p1, 'COM1', 1, @p1) returning lock_id", Salon, Number);
        }

        /// <summary>
        /// A member with a register in a salon that is this gate's first salon.
        /// </summary>
        public static int Member(out int Register, int Max = 7, int Space = 0, bool AllocateLock = false, int Number = 10)
        {
            int Salon = Gate.Salon("Pool");
            // Makes the new salon this gate's first salon, so entries for this member land there.
            Config.Gate.Salon1.ID = Salon;
            // Card 1001 is the card the tests send as LOG:1001.
            int Member = Gate.Member("1001");
            Register = Gate.Register(Member, Planning(Salon, Max, Space, false, AllocateLock), Number);
            return Member;
        }

        #endregion

        #region Devices and the club's software

        /// <summary>
        /// A fingerprint at a reader: the TIMAX datagram from the reader's address.
        /// </summary>
        public static void FingerPrint(string From, byte[] Template)
        {
            // Binds the sender to the From address with port 0, so the datagram arrives from the
            // reader's IP on some free port.
            using (UdpClient Client = new UdpClient(new IPEndPoint(IPAddress.Parse(From), 0)))
            {
                // BitConverter gives hex pairs joined by dashes, and Replace removes the dashes.
                // For bytes 1, 2, 3, 4 the payload is FINGERPRINT:01020304.
                byte[] Data = System.Text.Encoding.ASCII.GetBytes("FINGERPRINT:" + BitConverter.ToString(Template).Replace("-", ""));
                Client.Send(Data, Data.Length, new IPEndPoint(IPAddress.Loopback, Config.Gate.NetPort));
            }
        }

        /// <summary>
        /// The club's software connected to the gate's server.
        /// </summary>
        public class Club : IDisposable
        {
            TcpClient Client = new TcpClient();
            StreamReader Reader;

            public Club()
            {
                Client.Connect(IPAddress.Loopback, Config.Gate.RemotePort);
                // With a 10-second receive timeout, ReadLine fails instead of hanging when the
                // gate sends no reply.
                Client.ReceiveTimeout = 10000;
                Reader = new StreamReader(Client.GetStream());
            }

            public void Send(string Line)
            {
                // Ends each line with CRLF, as the server reads one UTF-8 line per message.
                byte[] Data = System.Text.Encoding.UTF8.GetBytes(Line + "\r\n");
                Client.GetStream().Write(Data, 0, Data.Length);
            }

            public string ReadLine()
            {
                return Reader.ReadLine();
            }

            public void Dispose()
            {
                Client.Close();
            }
        }

        #endregion

        #region Waiting and looking

        /// <summary>
        /// Checks the condition, then polls every 50 ms until it holds or the deadline passes. A
        /// condition that is already true returns at once. A condition that never holds makes a
        /// plain pause, as in WaitFor(() =&gt; false, 500).
        /// </summary>
        public static bool WaitFor(Func<bool> Condition, int Milliseconds = 8000)
        {
            DateTime End = DateTime.Now.AddMilliseconds(Milliseconds);
            while (!Condition())
            {
                if (DateTime.Now > End) return false;
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>
        /// Waits for a device line on standard output.
        /// </summary>
        public static bool Printed(string Text, int Milliseconds = 8000)
        {
            // Searches everything printed since the constructor cleared Output, not just the
            // newest line.
            return WaitFor(() => { lock (Output) return Output.ToString().Contains(Text); }, Milliseconds);
        }

        public void Ui(Action Action)
        {
            // Control.Invoke runs Action on the UI thread and waits for it; an exception thrown
            // there, such as a failed assert, comes back to the caller.
            MainForm.Invoke(Action);
        }

        /// <summary>
        /// Waits for an open window of type T.
        /// </summary>
        public T Window<T>(int Milliseconds = 8000) where T : Form
        {
            T Found = null;
            // Reads OpenForms on the UI thread on every poll and takes the first visible window of
            // type T. It gives null if none appears in time.
            WaitFor(() => { Ui(() => Found = Application.OpenForms.OfType<T>().FirstOrDefault(Form => Form.Visible)); return Found != null; }, Milliseconds);
            return Found;
        }

        public static T Field<T>(object Object, string Name)
        {
            // Object may be an instance or a Type, the second for static members. The loop climbs
            // base types because a private member declared on a base class is not found through
            // the derived type. A field is tried before a property of the same name. For a
            // field-like event, the name reaches its delegate.
            for (Type Type = Object as Type ?? Object.GetType(); Type != null; Type = Type.BaseType)
            {
                FieldInfo Field = Type.GetField(Name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (Field != null) return (T)Field.GetValue(Object is Type ? null : Object);
                PropertyInfo Property = Type.GetProperty(Name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (Property != null) return (T)Property.GetValue(Object is Type ? null : Object);
            }
            // Thrown only after every type up the chain has been searched.
            throw new MissingMemberException(Name);
        }

        /// <summary>
        /// Calls a private method; Types picks the overload.
        /// </summary>
        public static object Call(object Object, string Name, Type[] Types, params object[] Arguments)
        {
            Type Type = Object as Type ?? Object.GetType();
            // Giving the parameter types picks one overload when several share the name.
            MethodInfo Method = Type.GetMethod(Name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, Types, null);
            return Method.Invoke(Object is Type ? null : Object, Arguments);
        }

        static int FreePort(SocketType SocketType, ProtocolType ProtocolType)
        {
            using (Socket Socket = new Socket(AddressFamily.InterNetwork, SocketType, ProtocolType))
            {
                Socket.Bind(new IPEndPoint(IPAddress.Loopback, 0));
                return ((IPEndPoint)Socket.LocalEndPoint).Port;
            }
        }

        #endregion
    }
}
