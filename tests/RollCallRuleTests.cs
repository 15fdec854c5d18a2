/*
 * Checks RollCallHelper's entry rules against a live database. It covers register status codes,
 * the message and alert for each refusal, closing a visit on exit, the wait before re-entry,
 * locker allocation and release, and the clips spoken for sessions and an end date. Each test
 * seeds salons, members, plannings, registers, rollcalls and locker histories through Gate's SQL,
 * with dates and times set relative to today and the clock. It then calls a helper directly, or
 * through Validate using the running program's server and form helper. Private helpers are reached
 * by Call, which chooses the overload from the arguments' runtime types.
 */
using System;
using System.Linq;
using System.Threading;
using Xunit;

namespace Process_Gate_Managment_System.Tests
{
    /// <summary>
    /// The rules of RollCallHelper that entry, refusal and exit rest on.
    /// </summary>
    public class RollCallRuleTests : IDisposable
    {
        Gate Gate = new Gate();

        public void Dispose()
        {
            Gate.Dispose();
        }

        [Theory]
        [InlineData(1, true, true, 2, 0, 100)]
        [InlineData(2, false, true, 2, 0, 100)]
        [InlineData(3, false, false, 2, 0, 100)]
        [InlineData(4, false, false, 3, 0, 100)]
        [InlineData(0, false, false, 3, 1, 100)]
        [InlineData(0, false, false, 3, 0, -50)]
        public void Register_status_is_the_first_rule_that_fails(byte Code, bool OtherDay, bool DayChecker, int Max, int LogDate, int Balance)
        {
            // The rows differ one condition at a time. Leaving today out of the timetable gives 1,
            // a day-checked planning already used today gives 2, and two visits this week against
            // Max 2 gives 3. Raising Max to 3 leaves 4, which goes away when the log date moves a
            // day ahead or the balance is -50.
            int Planning = Gate.Planning(Gate.Salon("Pool"), Max, 0, DayChecker);
            int Register = Gate.Register(Gate.Member("1001"), Planning);
            Gate.Sql("update members set balance = @p0", Balance);
            Gate.Sql("update registers set log_date = current_date + @p0", LogDate);
            if (OtherDay) Gate.Sql("delete from time_tables where day_of_week = @p0", (int)DateTime.Now.DayOfWeek);
            // The register began 30 days ago, so this week began 2 days ago.
            foreach (int Day in new[] { -3, -2, 0 }) Rollcall(Register, Day, 2, 1);
            // Both out values are dropped; only the returned code is compared.
            Assert.Equal(Code, RollCallHelper.GetRegisterStatus(Log.Register.GetById(Gate.Database, Register), Gate.Database, out _, out _));
        }

        /// <summary>
        /// Each level also carries every later fault, and the registers are made from the last-ranked refusal to the first.
        /// </summary>
        [Theory]
        [InlineData(0, "عضویت شناسایی نشد!", "عضویت شناسایی نشد")]
        [InlineData(1, "عضویت غیرفعال می باشد!", "عضویت غیرفعال می باشد")]
        [InlineData(2, "اعتبار بیمه ورزشی موجود نیست!", "تاریخ بیمه معتبر نمی باشد")]
        [InlineData(3, "به بوفه بدهکار می باشید!", "به بوفه بدهکار می باشید")]
        [InlineData(4, "شما بدهکار می باشید!", "شما بدهکار می باشید")]
        [InlineData(5, "اعتبار موجود نیست!", "اعتبار موجود نیست")]
        [InlineData(6, "در زمان تعیین شده وارد شوید!", "در زمان تعیین شده وارد شوید")]
        [InlineData(7, "زمان پرداخت بدهی به پایان رسیده است!", "شما بدهکار می باشید!")]
        [InlineData(8, "شما امروز وارد شده اید!", "شما امروز وارد شده اید")]
        [InlineData(9, "اعتبار هفتگی موجود نیست!", "اعتبار هفتگی موجود نیست")]
        public void Validation_reports_only_the_first_refusal(int Level, string Text, string Alert)
        {
            // Gate salon 1 is pointed at the new salon, so Validation judges entry into it.
            int Salon = Config.Gate.Salon1.ID = Gate.Salon("Pool"), Member = Gate.Member("1001");
            // Level 3, for example, sets enabled true, insurance a day ahead, shop_enabled false
            // and balance 100. The shop fault is therefore the first one met.
            Gate.Sql("update members set enabled = @p1, insurance_expiration = current_date + @p2, shop_enabled = @p3, balance = @p4 where member_id = @p0", Member, Level > 1, Level > 2 ? 1 : -1, Level > 3, Level > 7 ? 0 : 100);
            // Debt checks are on for levels 0 to 4 and off from 5, so the higher levels are judged
            // by their registers.
            Config.RollCall.DebtValidation = Level <= 4;
            if (Level > 5)
            {
                // Level 9 gets only a Max 1 planning already used today. Level 8 adds a
                // day-checked planning used today, 7 adds a register logged today, and 6 adds a
                // planning without today in its timetable. Levels up to 5 get no register.
                Rollcall(Gate.Register(Member, Gate.Planning(Salon, Max: 1)), 0, 2, 1);
                if (Level <= 8) Rollcall(Gate.Register(Member, Gate.Planning(Salon, DayChecker: true)), 0, 2, 1);
                if (Level <= 7) Gate.Sql("update registers set log_date = current_date where register_id = @p0", Gate.Register(Member, Gate.Planning(Salon)));
                if (Level <= 6)
                {
                    int Planning = Gate.Planning(Salon);
                    Gate.Register(Member, Planning);
                    Gate.Sql("delete from time_tables where planning_id = @p0 and day_of_week = @p1", Planning, (int)DateTime.Now.DayOfWeek);
                }
            }
            // Counted before Start, so the last assertion shows that a refusal adds no rollcall.
            object Rollcalls = Gate.Sql("select count(*) from rollcalls");
            Gate.Start();
            // Level 0 uses card 1002, which no member has.
            Validate(Level == 0 ? "1002" : "1001");
            Assert.Equal(Text, Gate.Field<string>(Gate.Window<Forms.MessageForm>(), "Message"));
            Assert.True(Gate.Printed("[TIMAX] ShowAlert " + Alert + " 127.0.0.2 3000"));
            Assert.Equal(Rollcalls, Gate.Sql("select count(*) from rollcalls"));
        }

        [Theory]
        [InlineData(9, 1)]
        [InlineData(10, 1)]
        [InlineData(150, 3)]
        public void Exit_after_10_minutes_closes_the_visit_and_charges_each_full_space(int Minutes, long Rollcalls)
        {
            // Skipped early in the day, because the rollcall is placed minutes back on today's
            // date; 150 minutes needs at least 152 minutes past midnight.
            if (DateTime.Now.TimeOfDay.TotalMinutes < Minutes + 2) return;
            int Member = Gate.Member(out int Register, Max: 1, Space: 1);
            // One visit a day and one a week: the member inside must still be let out.
            Gate.Sql("update plannings set day_checker = true");
            // A locker held in gate salon 1 lets the test see its return_date filled when the
            // visit closes.
            Hand(Gate.Locker(Config.Gate.Salon1.ID, 5), Member);
            Rollcall(Register, 0, Minutes, -1);
            Gate.Start();
            // Under 10 minutes nothing closes. At 10 minutes one rollcall remains and the LOGOUT
            // line's fourth field is 10 - 1 = 9; at 150 minutes three rollcalls are expected and
            // the field is 10 - 3 = 7.
            bool Closes = Minutes >= 10;
            // Validation waits until the server reports the club connection, so the LOGOUT line is
            // sent only once the club is there to read it.
            var Connected = new ManualResetEvent(false);
            Gate.MainForm.Server.ClientConnected += Socket => Connected.Set();
            using (var Club = new Gate.Club())
            {
                Assert.True(Connected.WaitOne(8000));
                Validate();
                if (Closes) Assert.StartsWith("LOGOUT:::" + Register + ":::10:::" + (10 - Rollcalls) + ":::", Club.ReadLine());
            }
            Assert.Equal(Rollcalls, Gate.Sql("select count(*) from rollcalls"));
            Assert.Equal(Closes ? 0L : 1L, Gate.Sql("select count(*) from rollcalls where logout_time = '00:00'"));
            Assert.Equal(!Closes, Gate.Sql("select return_date is null from lock_histories"));
            // When nothing closes, no relay 2 command may appear within the shorter wait of 1500.
            Assert.Equal(Closes, Gate.Printed("[TIMAX] SetRelay 2 127.0.0.2 3", Closes ? 8000 : 1500));
        }

        [Theory]
        [InlineData(9, 1, 1L, 0L)]
        [InlineData(10, 1, 2L, 1L)]
        [InlineData(10, 0, 2L, 0L)]
        public void Entry_waits_10_minutes_after_the_last_exit_and_type_0_closes_at_once(int Minutes, int Type, long Rollcalls, long Open)
        {
            // The last visit began Minutes + 1 ago, so the day must be at least Minutes + 3
            // minutes old.
            if (DateTime.Now.TimeOfDay.TotalMinutes < Minutes + 3) return;
            Gate.Member(out int Register);
            Config.Gate.Salon1.RollCallType = Type;
            // Entered Minutes + 1 ago and left Minutes ago. With Minutes 9 the gap is one minute
            // short of 10, so no new rollcall is written.
            Rollcall(Register, 0, Minutes + 1, Minutes);
            Gate.Start();
            Validate();
            Assert.Equal(Rollcalls, Gate.Sql("select count(*) from rollcalls"));
            // With type 0 the new rollcall is closed at once, so none is left at 00:00; with type
            // 1 it stays open.
            Assert.Equal(Open, Gate.Sql("select count(*) from rollcalls where logout_time = '00:00'"));
            Assert.Equal(Rollcalls == 2, Gate.Printed("[TIMAX] SetRelay 1 127.0.0.2 3", Rollcalls == 2 ? 8000 : 1500));
        }

        [Theory]
        [InlineData(0, false, true, 0, 4)]
        [InlineData(1, true, false, 1, 3)]
        [InlineData(2, true, false, 2, 3)]
        [InlineData(2, true, false, 0, 0)]
        public void AllocateLock_gives_the_held_locker_else_a_free_enabled_one(int Type, bool Status, bool Held, int Free, int Expected)
        {
            int Member = Gate.Member(out int Register), Salon = Config.Gate.Salon1.ID;
            Config.Lock.AllocateType = Type;
            Config.Lock.Status = Status;
            // Locker 1 is held by another member and locker 2 is disabled, so neither may be
            // given. Lockers 3 up to 2 + Free are free.
            Hand(Gate.Locker(Salon, 1), Gate.Member("1002"));
            Gate.Sql("update lockers set enabled = false where lock_id = @p0", Gate.Locker(Salon, 2));
            for (int Number = 3; Number < 3 + Free; Number++) Gate.Locker(Salon, Number);
            // When Held, the member also has locker 1 in Gym and locker 4 here. The Gym locker
            // must not be returned, because it is in another salon.
            if (Held)
            {
                Hand(Gate.Locker(Gate.Salon("Gym"), 1), Member);
                Hand(Gate.Locker(Salon, 4), Member);
            }
            // AllocateLock is private and is reached by reflection with the salon, register and
            // member.
            var Lock = (Log.Lock)Call("AllocateLock", Gate.Database, Log.Salon.GetById(Gate.Database, Salon), Log.Register.GetById(Gate.Database, Register), Find());
            Assert.Equal(Expected, Lock?.Number ?? 0);
            // Sums the numbers of the member's unreturned lockers in this salon, so exactly the
            // expected locker is held. That is 4 when already held, 3 when newly handed, and 0
            // when none is free.
            Assert.Equal((long)Expected, Gate.Sql("select coalesce(sum(number), 0) from lock_histories join lockers using (lock_id) where member_id = @p0 and salon_id = @p1 and return_date is null", Member, Salon));
        }

        [Theory]
        [InlineData(true, true, 2)]
        [InlineData(false, true, 0)]
        [InlineData(true, false, 0)]
        public void FreeLock_frees_the_members_enabled_locker_in_the_salon(bool Held, bool Enabled, int Expected)
        {
            // The member always holds Gym locker 1, while locker 2 here is held only when Held,
            // and it is disabled unless Enabled.
            int Member = Gate.Member(out int Register), Lock = Gate.Locker(Config.Gate.Salon1.ID, 2);
            Hand(Gate.Locker(Gate.Salon("Gym"), 1), Member);
            Gate.Sql("update lockers set enabled = @p1 where lock_id = @p0", Lock, Enabled);
            if (Held) Hand(Lock, Member);
            var Freed = (Log.Lock)Call("FreeLock", Gate.Database, Log.Salon.GetById(Gate.Database, Config.Gate.Salon1.ID), Find());
            Assert.Equal(Expected, Freed?.Number ?? 0);
            // Sums the numbers of unreturned lockers across all salons. It is 1 when locker 2 was
            // freed or never held, and 1 + 2 = 3 when a held but disabled locker 2 stays out.
            Assert.Equal(Held && Expected == 0 ? 3L : 1L, Gate.Sql("select sum(number) from lock_histories join lockers using (lock_id) where member_id = @p0 and return_date is null", Member));
        }

        #region Helpers

        /// <summary>
        /// Looks the member up by card id; card 1002 finds none in tests that made only 1001.
        /// </summary>
        static Log.Member Find(string Card = "1001")
        {
            return Log.Member.GetByCardId(Gate.Database, Card);
        }

        void Validate(string Card = "1001")
        {
            RollCallHelper.Validation(Gate.MainForm.Server, Gate.MainForm.FormHelper, Gate.Database, Find(Card));
        }

        /// <summary>
        /// Each argument's type is read from its value, so no argument may be null.
        /// </summary>
        static object Call(string Name, params object[] Arguments)
        {
            return Gate.Call(typeof(RollCallHelper), Name, Arguments.Select(Argument => Argument.GetType()).ToArray(), Arguments);
        }

        /// <summary>
        /// A rollcall on today + Day, entered LoginAgo minutes ago and left LogoutAgo minutes ago (still inside when negative).
        /// </summary>
        static void Rollcall(int Register, int Day, int LoginAgo, int LogoutAgo)
        {
            // Minutes are subtracted from localtime as intervals. A negative LogoutAgo stores
            // '00:00', which the tests count as still inside.
            Gate.Sql("insert into rollcalls (register_id, date, login_time, logout_time) values (@p0, current_date + @p1, localtime - @p2 * interval '1 minute', case when @p3 < 0 then '00:00' else localtime - @p3 * interval '1 minute' end)", Register, Day, LoginAgo, LogoutAgo);
        }

        static void Hand(int Lock, int Member)
        {
            // Delivered now with return_date left null, so the locker counts as held.
            Gate.Sql("insert into lock_histories (lock_id, member_id, delivery_date, delivery_time) values (@p0, @p1, current_date, localtime)", Lock, Member);
        }

        #endregion

        [Fact]
        public void Spoken_sessions_and_end_date_name_their_clips()
        {
            // With no date only the count and session clips come back. With a date, ExpireDate
            // follows and then the day, month and year clips: Date(1403, 5, 20) gives 20, Months\5
            // and 1403.
            string Sounds = System.Windows.Forms.Application.StartupPath + @"\Sounds\";
            Assert.Equal(new[] { Sounds + @"Numbers\12.mp3", Sounds + @"Info\Session.mp3" }, SoundHelper.GenerateSessionAndExpireDate(null, 12));
            Assert.Equal(new[] { Sounds + @"Numbers\12.mp3", Sounds + @"Info\Session.mp3", Sounds + @"Info\ExpireDate.mp3", Sounds + @"Numbers\20.mp3", Sounds + @"Months\5.mp3", Sounds + @"Numbers\1403.mp3" }, SoundHelper.GenerateSessionAndExpireDate(new Process.Date(1403, 5, 20), 12));
        }
    }
}
