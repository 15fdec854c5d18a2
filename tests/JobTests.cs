/*
 * Each test builds the club rows it needs with Gate's helpers, adjusts Config and starts the
 * program through Gate.Start. It then acts the way a member or device would: a LOG line from the
 * club's software, a fingerprint datagram, a device event raised directly, or a click on a window.
 * It checks the reply line, the rollcall and locker rows, the device lines on standard output, and
 * the window labels it reads by reflection.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Process_Gate_Managment_System.Tests
{
    /// <summary>
    /// One test for each job of the gate, started where the program starts it.
    /// </summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// A new Gate for each test resets settings, tables and output before the test body runs.
        /// </summary>
        Gate Gate = new Gate();

        public void Dispose()
        {
            Gate.Dispose();
        }

        [Fact]
        public void Start_shows_this_gates_salons_and_card_count()
        {
            // Only the second salon is configured, so the first salon label must stay empty.
            Config.Gate.Salon2.ID = Gate.Salon("Gym");
            var MainForm = Gate.Start();
            Assert.Equal("Gym", Gate.Field<Label>(MainForm, "Salon2ValueLbl").Text);
            Assert.Equal("", Gate.Field<Label>(MainForm, "Salon1ValueLbl").Text);
            Assert.Equal("0", Gate.Field<Label>(MainForm, "CardValueLbl").Text);
            // The TIMAX stub prints SetTitle once the reader has been set up at start.
            Assert.True(Gate.Printed("[TIMAX] SetTitle"));
        }

        [Fact]
        public void Entry_by_fingerprint_at_the_gate_lets_the_member_in()
        {
            // AllocateLock on the planning, together with the lock settings below, makes entry
            // hand out a locker.
            int Member = Gate.Member(out int Register, AllocateLock: true);
            Config.Lock.Salon = Config.Gate.Salon1.ID;
            Config.Lock.AllocateType = 2;
            int Locker = Gate.Locker(Config.Lock.Salon, 7);
            Config.RollCall.InformationType = 1;
            Config.RollCall.InformationDetails = 3;
            // Another member's fingerprint row holds data that is not valid Base64, so matching
            // must get past a row it cannot read.
            Gate.Sql("insert into fingerprints (member_id, data) values (@p0, 'unreadable')", Gate.Member("1002"));
            // The member's stored template is the Base64 of bytes 1 to 4, the same bytes the
            // datagram carries below.
            Gate.Sql("insert into fingerprints (member_id, data) values (@p0, @p1)", Member, Convert.ToBase64String(new byte[] { 1, 2, 3, 4 }));
            Gate.Start();
            using (var Club = new Gate.Club())
            {
                // A 500 ms pause before the fingerprint is sent.
                Gate.WaitFor(() => false, 500);
                Gate.FingerPrint(Config.Gate.IP, new byte[] { 1, 2, 3, 4 });
                // 10 is the register's default Number from Gate.Register.
                Assert.StartsWith("LOGIN:::" + Register + ":::10:::9:::", Club.ReadLine());
            }
            // An open rollcall is one whose logout_time is still '00:00'.
            Assert.Equal(1L, Gate.Sql("select count(*) from rollcalls where register_id = @p0 and logout_time = '00:00'", Register));
            // Locker 7, the only one in the salon, must now be held with no return date.
            Assert.Equal(Locker, Gate.Sql("select lock_id from lock_histories where member_id = @p0 and return_date is null", Member));
            Assert.True(Gate.Printed("[TIMAX] ShowAlert لطفا وارد شوید 127.0.0.2"));
            Assert.True(Gate.Printed("[TIMAX] SetRelay 1 127.0.0.2 3"));
            Assert.True(Gate.Printed("[TIMAX] ShowAlert ج : 9 127.0.0.2"));
            Assert.NotNull(Gate.Window<Forms.RollCallForm>());
        }

        /// <summary>
        /// Card 9999 belongs to no member.
        /// </summary>
        [Fact]
        public void Refusal_of_an_unknown_card_from_the_clubs_software_shows_why()
        {
            Gate.Start();
            using (var Club = new Gate.Club())
                Club.Send("LOG:9999");
            Assert.Equal("عضویت شناسایی نشد!", Gate.Field<Label>(Gate.Window<Forms.MessageForm>(), "MessageLbl").Text);
            Assert.True(Gate.Printed("[TIMAX] ShowAlert عضویت شناسایی نشد 127.0.0.2 3000"));
            // A refused card must leave no rollcall row.
            Assert.Equal(0L, Gate.Sql("select count(*) from rollcalls"));
        }

        [Fact]
        public void Exit_closes_the_rollcall_frees_the_locker_and_opens_the_door()
        {
            // Skipped before 00:16: a login 15 minutes earlier would wrap to the previous evening
            // on the time-of-day clock. For example, at 00:10 it would be 23:55, later than now.
            if (DateTime.Now.TimeOfDay < TimeSpan.FromMinutes(16)) return;
            int Member = Gate.Member(out int Register);
            // Opens a rollcall that began 15 minutes ago, so the next LOG for this card is an
            // exit.
            Gate.Sql("insert into rollcalls (register_id, date, login_time) values (@p0, current_date, localtime(0) - interval '15 minutes')", Register);
            Config.Lock.Salon = Config.Gate.Salon1.ID;
            int Locker = Gate.Locker(Config.Lock.Salon, 7);
            // Hands locker 7 to the member, so the exit has a locker to take back.
            Gate.Sql("insert into lock_histories (lock_id, member_id, delivery_date, delivery_time) values (@p0, @p1, current_date, localtime(0))", Locker, Member);
            Gate.Start();
            using (var Club = new Gate.Club())
            {
                Club.Send("LOG:1001");
                Assert.StartsWith("LOGOUT:::" + Register + ":::10:::9:::", Club.ReadLine());
            }
            // No open rollcall and no unreturned locker may remain after the exit.
            Assert.Equal(0L, Gate.Sql("select count(*) from rollcalls where logout_time = '00:00'"));
            Assert.Equal(0L, Gate.Sql("select count(*) from lock_histories where return_date is null"));
            Assert.True(Gate.Printed("[TIMAX] SetRelay 2 127.0.0.2 3"));
            Assert.Equal("لطفا خارج شوید", Gate.Field<Label>(Gate.Window<Forms.RollCallForm>(), "TitleLbl").Text);
        }

        [Fact]
        public void Salon_chosen_on_the_device_goes_on_to_entry_in_that_salon()
        {
            // Device 2 makes the gate ask for the salon on the PRL0HA216V2 device.
            Config.Gate.Device = 2;
            int Member = Gate.Member(out int Register);
            Config.Gate.Salon2.ID = Gate.Salon("Gym");
            int Gym = Gate.Register(Member, Gate.Planning(Config.Gate.Salon2.ID));
            var MainForm = Gate.Start();
            using (var Club = new Gate.Club())
            {
                Club.Send("LOG:1001");
                // The stub prints both salon titles, Pool first, because the member has a register
                // in each.
                Assert.True(Gate.Printed("[PRL0HA216V2] ShowSelection Forward Second2 Pool|Gym"));
                // Field reads the event's delegate by its name, so the test can raise the
                // selection event as the device would.
                var Selected = Gate.Field<EventHandler<PRL0HA216V2.ButtonEventArgs>>(MainForm.PRL0HA216V2SDK, "SelectionResultReceived");
                // Button value 2 chooses the second listed salon, Gym, so entry must use the Gym
                // register.
                Selected(MainForm.PRL0HA216V2SDK, new PRL0HA216V2.ButtonEventArgs { Button = (PRL0HA216V2.Button)2 });
                Assert.StartsWith("LOGIN:::" + Gym + ":::", Club.ReadLine());
            }
            Assert.Equal(Gym, Gate.Sql("select register_id from rollcalls"));
            Assert.NotNull(Gate.Window<Forms.RollCallForm>());
        }

        [Fact]
        public void Register_chosen_in_the_registers_window_goes_on_to_entry()
        {
            int Member = Gate.Member(out int Register);
            // A second register in the same salon makes the gate ask which one to use.
            int Second = Gate.Register(Member, Gate.Planning(Config.Gate.Salon1.ID));
            Gate.Start();
            using (var Club = new Gate.Club())
            {
                Club.Send("LOG:1001");
                var Window = Gate.Window<Forms.RegistersForm>();
                // Selecting the second row, on the UI thread, must start entry with the second
                // register.
                Gate.Ui(() => Gate.Field<ListView>(Window, "ListView").Items[1].Selected = true);
                Assert.StartsWith("LOGIN:::" + Second + ":::", Club.ReadLine());
            }
            Assert.Equal(Second, Gate.Sql("select register_id from rollcalls"));
        }

        [Fact]
        public void Locker_picked_on_the_rollcall_window_is_handed_to_the_member()
        {
            int Member = Gate.Member(out int Register, AllocateLock: true);
            Gate.Locker(Config.Gate.Salon1.ID, 7);
            int Locker = Gate.Locker(Config.Gate.Salon1.ID, 8);
            Gate.Start();
            using (var Club = new Gate.Club())
                Club.Send("LOG:1001");
            var Window = Gate.Window<Forms.RollCallForm>();
            var List = Gate.Field<ListView>(Window, "ListView");
            // Both free lockers, 7 and 8, are offered.
            Gate.Ui(() => Assert.Equal(2, List.Items.Count));
            // BeginInvoke does not wait, so the test thread is not held if the selection handler
            // blocks, for example on a modal window.
            Gate.MainForm.BeginInvoke(new Action(() => List.Items[1].Selected = true));
            var Alert = Gate.Window<Forms.Main.AlertForm>();
            // Pressing yes on the confirmation hands out the locker chosen in the second row.
            Gate.Ui(() => Gate.Field<Button>(Alert, "YesBtn").PerformClick());
            // Sql returns a boxed int here; Equals with an object compares it with the locker id
            // by value.
            Assert.True(Gate.WaitFor(() => Locker.Equals(Gate.Sql("select lock_id from lock_histories where member_id = @p0 and return_date is null", Member))));
        }

        [Fact]
        public void Member_who_holds_a_locker_is_offered_no_other_on_the_rollcall_window()
        {
            int Member = Gate.Member(out int Register, AllocateLock: true);
            int Held = Gate.Locker(Config.Gate.Salon1.ID, 7);
            Gate.Locker(Config.Gate.Salon1.ID, 8);
            Gate.Sql("insert into lock_histories (lock_id, member_id, delivery_date, delivery_time) values (@p0, @p1, current_date, localtime(0))", Held, Member);
            Gate.Start();
            using (var Club = new Gate.Club())
                Club.Send("LOG:1001");
            var Window = Gate.Window<Forms.RollCallForm>();
            Gate.Ui(() =>
            {
                // The window shows the locker already held instead of offering another.
                Assert.Equal("7", Gate.Field<Label>(Window, "LockValueLbl").Text);
                Assert.False(Gate.Field<ListView>(Window, "ListView").Visible);
            });
        }

        [Fact]
        public void Receipt_is_printed_after_entry_in_a_salon_set_to_print()
        {
            Gate.Member(out int Register);
            // Setting PrintFish to 1 turns on receipt printing for the first salon. The report
            // stub then writes the filled template to standard output, where Printed can find the
            // header and the member's name.
            Config.Gate.Salon1.PrintFish = 1;
            Config.Receipt.Header = "Club header";
            Gate.Start();
            using (var Club = new Gate.Club())
                Club.Send("LOG:1001");
            Assert.True(Gate.Printed("Club header"));
            Assert.True(Gate.Printed("Sara Ahmadi"));
        }

        [Fact]
        public void Automatic_exit_closes_rollcalls_open_past_the_timeout()
        {
            // Skipped before 01:11, for the same wrap-around reason as the exit test, with a
            // 70-minute offset.
            if (DateTime.Now.TimeOfDay < TimeSpan.FromMinutes(71)) return;
            Config.RollCall.LogoutTimeout = 1;
            int Member = Gate.Member(out int Register);
            int Locker = Gate.Locker(Config.Gate.Salon1.ID, 7);
            // This rollcall is 70 minutes old and is expected to close. The other member's
            // rollcall, 30 minutes old, is expected to stay open.
            Gate.Sql("insert into rollcalls (register_id, date, login_time) values (@p0, current_date, localtime(0) - interval '70 minutes')", Register);
            Gate.Sql("insert into lock_histories (lock_id, member_id, delivery_date, delivery_time) values (@p0, @p1, current_date, localtime(0))", Locker, Member);
            int Other = Gate.Member("1002");
            int OtherRegister = Gate.Register(Other, Gate.Planning(Config.Gate.Salon1.ID));
            Gate.Sql("insert into rollcalls (register_id, date, login_time) values (@p0, current_date, localtime(0) - interval '30 minutes')", OtherRegister);
            Gate.Sql("insert into lock_histories (lock_id, member_id, delivery_date, delivery_time) values (@p0, @p1, current_date, localtime(0))", Gate.Locker(Config.Gate.Salon1.ID, 8), Other);
            Gate.Start();
            // Waits until exactly one open rollcall is left, since the automatic exit runs on its
            // own after start.
            Assert.True(Gate.WaitFor(() => 1L.Equals(Gate.Sql("select count(*) from rollcalls where logout_time = '00:00'"))));
            Assert.Equal(OtherRegister, Gate.Sql("select register_id from rollcalls where logout_time = '00:00'"));
            // Closing the old rollcall must also return that member's locker.
            Assert.Equal(0L, Gate.Sql("select count(*) from lock_histories where member_id = @p0 and return_date is null", Member));
        }
    }
}
