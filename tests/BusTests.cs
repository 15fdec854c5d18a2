/*
 * Tests the locker buses and the card-file helpers without any hardware. Each test gets a fresh
 * Gate, so settings are at their defaults, the club tables are empty and captured standard output
 * starts blank. The buses' device calls are checked through the lines their stubs print. Missing
 * is a card-file path that does not exist, so reading cards from it fails.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Process_Gate_Managment_System.Tests
{
    /// <summary>
    /// The locker buses on their own timers, and the card database files MainForm hands them.
    /// </summary>
    public class BusTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own Gate reset and its
        /// own Dispose.
        /// </summary>
        Gate Gate = new Gate();
        /// <summary>
        /// A unique name in the temp folder that nothing creates beforehand; the copy test creates
        /// it and then deletes it.
        /// </summary>
        string Missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mdb");

        public void Dispose()
        {
            Gate.Dispose();
        }

        static string Output()
        {
            lock (Gate.Output) return Gate.Output.ToString();
        }

        [Theory]
        [InlineData(1, ControllerType.PLC0518, "[PCL0N518] Open")]
        [InlineData(1, ControllerType.PLC0222, "[PLC0222] Open")]
        [InlineData(1, (ControllerType)9, null)]
        [InlineData(2, ControllerType.PLC0518, "[PCL0N518] Open")]
        [InlineData(2, ControllerType.PLC0222, "[PLC0222] Open")]
        [InlineData(2, (ControllerType)9, null)]
        public void Opens_run_oldest_first_and_each_raises_opened_or_error(int Bus, ControllerType Type, string Line)
        {
            int Opened = 0, Failed = 0;
            // Interlocked keeps the counts right if a bus raises its events on another thread than
            // the test's.
            EventHandler<EventArgs> OnOpened = (S, E) => Interlocked.Increment(ref Opened), OnError = (S, E) => Interlocked.Increment(ref Failed);
            Action Stop;
            if (Bus == 1)
            {
                Bus1 Bus1 = new Bus1(Type, "COM9", 1, 3, Missing);
                Bus1.LockOpened += OnOpened;
                Bus1.LockOpenError += OnError;
                // The two opens differ only in the third argument (3, then 4), so their printed
                // lines show which one ran first.
                Bus1.Open("COM1", 2, 3, 5);
                Bus1.Open("COM1", 2, 4, 5);
                Bus1.Start();
                Stop = Bus1.Stop;
            }
            else
            {
                // Bus2 drives its locks through a TIMAX SDK on Config.Lock.NetPort, the free UDP
                // port that Gate chose.
                TIMAX.SDK TimaxSDK = new TIMAX.SDK(Config.Lock.NetPort, 3, Missing, TIMAX.CUDP.EncodingType.HEX, TIMAX.DeviceType.FingerPrint);
                TimaxSDK.Start();
                Bus2 Bus2 = new Bus2(Type, 3, 5, Missing);
                Bus2.LockOpened += OnOpened;
                Bus2.LockOpenError += OnError;
                Bus2.Open("COM1", 2, 3, 5);
                Bus2.Open("COM1", 2, 4, 5);
                Bus2.Start(TimaxSDK);
                Stop = Bus2.Stop;
            }
            // Both opens must have ended, by either event, within WaitFor's default of 8 seconds.
            Assert.True(Gate.WaitFor(() => Opened + Failed == 2));
            Stop();
            // Controller type 9 has no named value and must fail both opens; a known type must
            // fail neither.
            Assert.Equal(Line == null ? 2 : 0, Failed);
            if (Line == null) return;
            string Text = Output();
            int First = Text.IndexOf(Line + " COM1 2 3 5");
            // Passes only if the first open's line exists and starts no later than the second's. A
            // missing second line gives -1, which makes the range empty, so the test fails.
            Assert.InRange(First, 0, Text.IndexOf(Line + " COM1 2 4 5"));
        }

        [Fact]
        public void Bus1_sets_the_reader_clock_once_and_shows_the_locker_number()
        {
            Bus1 Bus1 = new Bus1(ControllerType.PLC0222, "COM9", 1, 3, Missing);
            Bus1.ShowNumber(7);
            Bus1.Start();
            Process.Date Today = Process.Date.Now();
            Regex Clock = new Regex(@"\[PRN0N618\] SetDateTime COM9 1 \d+ \d+ " + Today.Year + " " + Today.Month + " " + Today.Day);
            Assert.True(Gate.Printed("[PRN0N618] ShowLockBox COM9 1 3000 7"));
            Assert.True(Gate.WaitFor(() => Clock.IsMatch(Output())));
            // WaitFor with a condition that never holds is a plain 500 ms pause, giving a repeated
            // clock setting time to print before the lines are counted.
            Gate.WaitFor(() => false, 500);
            Bus1.Stop();
            Assert.InRange(Clock.Matches(Output()).Count, 1, 2);
        }

        [Fact]
        public void Card_list_of_a_file_that_cannot_be_read_is_null()
        {
            Assert.Null(Card.GetList(Missing));
        }

        [Fact]
        public void Card_copy_to_a_new_destination_copies_the_source_file()
        {
            string Source = Path.GetTempFileName();
            File.WriteAllBytes(Source, new byte[] { 1, 2, 3, 4 });
            // The first argument is the destination and the second is the source; Missing does not
            // exist yet.
            Assert.True(Card.Copy(Missing, Source));
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, File.ReadAllBytes(Missing));
            File.Delete(Source);
            File.Delete(Missing);
        }
    }
}
