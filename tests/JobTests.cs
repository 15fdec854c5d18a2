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
        Gate Gate = new Gate();

        public void Dispose()
        {
            Gate.Dispose();
        }

        [Fact]
        public void Start_shows_this_gates_salons_and_card_count()
        {
            Config.Gate.Salon2.ID = Gate.Salon("Gym");
            var MainForm = Gate.Start();
            Assert.Equal("Gym", Gate.Field<Label>(MainForm, "Salon2ValueLbl").Text);
            Assert.Equal("", Gate.Field<Label>(MainForm, "Salon1ValueLbl").Text);
            Assert.Equal("0", Gate.Field<Label>(MainForm, "CardValueLbl").Text);
            Assert.True(Gate.Printed("[TIMAX] SetTitle"));
        }

        [Fact]
        public void Entry_by_fingerprint_at_the_gate_lets_the_member_in()
        {
            int Member = Gate.Member(out int Register, AllocateLock: true);
            Config.Lock.Salon = Config.Gate.Salon1.ID;
            Config.Lock.AllocateType = 2;
            int Locker = Gate.Locker(Config.Lock.Salon, 7);
            Config.RollCall.InformationType = 1;
            Config.RollCall.InformationDetails = 3;
            Gate.Sql("insert into fingerprints (member_id, data) values (@p0, @p1)", Member, Convert.ToBase64String(new byte[] { 1, 2, 3, 4 }));
            Gate.Start();
            using (var Club = new Gate.Club())
            {
                Gate.WaitFor(() => false, 500);
                Gate.FingerPrint(Config.Gate.IP, new byte[] { 1, 2, 3, 4 });
                Assert.StartsWith("LOGIN:::" + Register + ":::10:::9:::", Club.ReadLine());
            }
            Assert.Equal(1L, Gate.Sql("select count(*) from rollcalls where register_id = @p0 and logout_time = '00:00'", Register));
            Assert.Equal(Locker, Gate.Sql("select lock_id from lock_histories where member_id = @p0 and return_date is null", Member));
            Assert.True(Gate.Printed("[TIMAX] ShowAlert لطفا وارد شوید 127.0.0.2"));
            Assert.True(Gate.Printed("[TIMAX] SetRelay 1 127.0.0.2 3"));
            Assert.True(Gate.Printed("[TIMAX] ShowAlert ج : 9 127.0.0.2"));
            Assert.NotNull(Gate.Window<Forms.RollCallForm>());
        }
    }
}
