/*
 * Drives the running tray program through its own buttons, its club socket, the gate and locker
 * fingerprint readers and the keyboard hook. It then checks the device commands printed, the
 * message windows opened and the rows written. Each test sets Config or the database first, then
 * calls Gate.Start, then acts on the UI thread through Gate.Ui or BeginInvoke. Password-guarded
 * buttons go through Click, which posts the click so the modal PasswordForm can be found while it
 * blocks. Enter then fills and accepts that form, and Open chains the two to reach the window
 * behind it.
 */
using Process_Gate_Managment_System.Forms.Main;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace Process_Gate_Managment_System.Tests
{
    /// <summary>
    /// The jobs an operator starts by hand at the tray window, and those the club's software, the locker reader and
    /// the timers start.
    /// </summary>
    public class OperatorJobTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own fixture, and
        /// Dispose releases it afterwards.
        /// </summary>
        Gate Gate = new Gate();

        public void Dispose()
        {
            Gate.Dispose();
        }

        /// <summary>
        /// Clicks a tray window button that sits behind the password; the click's ShowDialog would block Ui.
        /// </summary>
        static PasswordForm Click(Gate Gate, string Button)
        {
            // BeginInvoke only posts the click, so this thread returns while ShowDialog holds the
            // UI thread, and Window then waits for the PasswordForm it shows.
            Gate.MainForm.BeginInvoke(new Action(() => Gate.Field<Button>(Gate.MainForm, Button).PerformClick()));
            return Gate.Window<PasswordForm>();
        }

        static void Enter(Gate Gate, PasswordForm Password, string Text)
        {
            // Both steps run in one UI call, so the text is in place before AcceptBtn reads it.
            Gate.Ui(() => { Gate.Field<TextBox>(Password, "PasswordTxt").Text = Text; Gate.Field<Button>(Password, "AcceptBtn").PerformClick(); });
        }

        static T Open<T>(Gate Gate, string Button) where T : Form
        {
            // The configured password passes the check, so the guarded window opens and Window<T>
            // can return it.
            Enter(Gate, Click(Gate, Button), Config.Login.Password);
            return Gate.Window<T>();
        }

        static bool Shown(Gate Gate, string Message)
        {
            // Polls the open MessageForm windows on the UI thread and copies the answer out
            // through the captured Found; true once any of them carries Message.
            return Gate.WaitFor(() => { bool Found = false; Gate.Ui(() => Found = Application.OpenForms.OfType<Forms.MessageForm>().Any(F => Gate.Field<string>(F, "Message") == Message)); return Found; });
        }

        [Fact]
        public void Open_gate_button_opens_the_chosen_door_after_the_right_password()
        {
            Gate.Start();
            PasswordForm Password = Click(Gate, "OpenGateBtn");
            // A wrong password must produce no GateForm within the short wait of 500 and must
            // leave the same PasswordForm open for another try.
            Enter(Gate, Password, "wrong");
            Assert.Null(Gate.Window<Forms.Main.GateForm>(500));
            Assert.Same(Password, Gate.Window<PasswordForm>());
            Enter(Gate, Password, Config.Login.Password);
            Forms.Main.GateForm GateForm = Gate.Window<Forms.Main.GateForm>();
            Gate.Ui(() => Gate.Field<Button>(GateForm, "Door2Btn").PerformClick());
            // Door2Btn is expected to set relay 2 at the gate address 127.0.0.2.
            Assert.True(Gate.Printed("[TIMAX] SetRelay 2 127.0.0.2 3"));
        }

        [Fact]
        public void Open_locker_button_lists_the_lock_salons_lockers_and_opens_the_chosen_one()
        {
            // Lockers 6 and 7 are in the lock salon and 8 is in another salon, so the list must
            // hold only 6 and 7. Locker 7 gets address 2 and relay 12, so its Open command shows
            // those columns are used.
            Config.Lock.Salon = Gate.Salon("Pool");
            Gate.Locker(Config.Lock.Salon, 6);
            Gate.Sql("update lockers set address = 2, relay = 12 where lock_id = @p0", Gate.Locker(Config.Lock.Salon, 7));
            Gate.Locker(Gate.Salon("Gym"), 8);
            Gate.Start();
            ListView List = Gate.Field<ListView>(Open<CategoryForm>(Gate, "OpenLockBtn"), "ListView");
            // Selecting the second item is what opens locker 7. The assertions below then check
            // for an activity row of type 0 with details 7, the open command and the message.
            Gate.Ui(() => { Assert.Equal(new[] { "6", "7" }, List.Items.Cast<ListViewItem>().Select(Item => Item.Text)); List.Items[1].Selected = true; });
            Assert.Equal("7", Gate.Sql("select details from activities where type = 0 and table_name = 'Lock'"));
            Assert.True(Gate.Printed("[PCL0N518] Open COM1 2 12 3"));
            Assert.True(Shown(Gate, "قفل باز شد!"));
        }

        [Fact]
        public void Fingerprint_at_the_locker_reader_shows_and_opens_the_members_locker()
        {
            int Member = Gate.Member("1001");
            Config.Lock.Salon = Gate.Salon("Pool");
            int Locker = Gate.Locker(Config.Lock.Salon, 7);
            // A delivery today ties locker 7 to the member. The fingerprint row stores, in base64,
            // the same four bytes the reader will send.
            Gate.Sql("insert into lock_histories (lock_id, member_id, delivery_date, delivery_time) values (@p0, @p1, current_date, '08:00')", Locker, Member);
            Gate.Sql("insert into fingerprints (member_id, data) values (@p0, @p1)", Member, Convert.ToBase64String(new byte[] { 1, 2, 3, 4 }));
            Gate.Start();
            // A condition that never holds makes WaitFor a plain pause of 500, giving the started
            // program time to listen before the reader sends.
            Gate.WaitFor(() => false, 500);
            Gate.FingerPrint(Config.Lock.IP, new byte[] { 1, 2, 3, 4 });
            Assert.True(Gate.Printed("[TIMAX] ShowAlert رختکن :  7 127.0.0.3 3000"));
            // With no address or relay set on this locker, the expected command uses 1 and the
            // locker number 7.
            Assert.True(Gate.Printed("[PCL0N518] Open COM1 1 7 3"));
            Assert.True(Shown(Gate, "قفل باز شد!"));
        }

        [Fact]
        public void Club_scans_a_card_instead_of_a_rollcall()
        {
            Gate.Member(out _);
            Gate.Start();
            using (var Club = new Gate.Club())
            {
                // Two rounds of SCANCARD followed by LOG: each round must be answered once with
                // the card, and neither may add a rollcall.
                for (int i = 0; i < 2; i++) { Club.Send("SCANCARD"); Club.Send("LOG:1001"); }
                Assert.Equal("CARD:::1001", Club.ReadLine());
                Assert.Equal("CARD:::1001", Club.ReadLine());
            }
            Assert.Equal(0L, Gate.Sql("select count(*) from rollcalls"));
        }

        [Fact]
        public void Club_scans_a_fingerprint_at_the_gate()
        {
            Gate.Start();
            using (var Club = new Gate.Club())
            {
                Club.Send("SCANFINGERPRINT");
                Gate.WaitFor(() => false, 500);
                // The print comes from the gate reader, not the lock reader. The reply carries the
                // bytes as base64, AQIDBA== for 1,2,3,4, followed by 1.
                Gate.FingerPrint(Config.Gate.IP, new byte[] { 1, 2, 3, 4 });
                Assert.Equal("FINGERPRINT:::AQIDBA==:::1", Club.ReadLine());
            }
        }

        [Fact]
        public void Club_is_told_on_connect_that_the_serial_gate_is_disconnected()
        {
            // With Device set to 1, the first line a connecting club reads is DEVICE:DISCONNECTED.
            Config.Gate.Device = 1;
            Gate.Start();
            using (var Club = new Gate.Club())
                Assert.Equal("DEVICE:DISCONNECTED", Club.ReadLine());
        }

        [Fact]
        public void Sound_settings_are_accepted_and_saved()
        {
            Gate.Start();
            Forms.Configuration.SoundForm SoundForm = Open<Forms.Configuration.SoundForm>(Gate, "SoundConfigurationBtn");
            Gate.Ui(() =>
            {
                ComboBox Login = Gate.Field<ComboBox>(SoundForm, "LoginCmb");
                // Picks the last entry. The forms save index + 1 (SoundForm stores index 4 as 5),
                // so an expected 8 means the list holds eight entries.
                Login.SelectedIndex = Login.Items.Count - 1;
                Gate.Field<Button>(SoundForm, "AcceptBtn").PerformClick();
            });
            // Reload re-reads the stored settings, so the check sees what Accept saved rather than
            // only the values in memory.
            Properties.Settings.Default.Reload();
            Assert.Equal(8, Config.Sound.Login);
        }

        [Fact]
        public void Update_device_copies_the_chosen_card_file()
        {
            // The source has a different name in a random temp folder, so the copy named Cards.mdb
            // beside the program can be told apart from it.
            string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string File = Path.Combine(Folder, "Cards1.mdb");
            string Copied = Path.Combine(Application.StartupPath, "Cards.mdb");
            Directory.CreateDirectory(Folder);
            System.IO.File.WriteAllBytes(File, new byte[] { 1, 2, 3 });
            try
            {
                Gate.Start();
                // Posted like the password clicks, because the file dialog it opens is modal.
                Gate.MainForm.BeginInvoke(new Action(() => Gate.Field<Button>(Gate.MainForm, "UpdateBtn").PerformClick()));
                Form Dialog = null;
                // The open-file dialog appears as a form whose type is nested in CommonDialog. Its
                // owner field holds the dialog object, whose file name box and open button are set
                // next.
                Assert.True(Gate.WaitFor(() => { Gate.Ui(() => Dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(F => F.GetType().DeclaringType == typeof(CommonDialog))); return Dialog != null; }));
                Gate.Ui(() =>
                {
                    object FileDialog = Gate.Field<object>(Dialog, "owner");
                    Gate.Field<ComboBox>(FileDialog, "fileNameComboBox").Text = File;
                    Gate.Field<Button>(FileDialog, "openSaveButton").PerformClick();
                });
                Assert.True(Gate.WaitFor(() => System.IO.File.Exists(Copied)));
                Assert.Equal(new byte[] { 1, 2, 3 }, System.IO.File.ReadAllBytes(Copied));
                // Once the file is copied, UpdateForm must close on its own.
                Assert.True(Gate.WaitFor(() => { bool Open = true; Gate.Ui(() => Open = Application.OpenForms.OfType<UpdateForm>().Any()); return !Open; }));
            }
            finally
            {
                // Runs even when an assertion fails, removing both the copy beside the program and
                // the temp folder.
                System.IO.File.Delete(Copied);
                Directory.Delete(Folder, true);
            }
        }

        [Fact]
        public void Network_watch_restarts_the_adapter_when_the_gate_does_not_answer()
        {
            try
            {
                // Makes the Linux host ignore ping requests, so the gate address gives no reply;
                // the finally block turns replies back on.
                System.IO.File.WriteAllText("/proc/sys/net/ipv4/icmp_echo_ignore_all", "1");
                Gate.Start();
                // The watch takes a while to notice the silence, hence the longer wait of 15000.
                Assert.True(Gate.Printed("[PowerShell] Restart-NetAdapter -Name Ethernet", 15000));
            }
            finally
            {
                System.IO.File.WriteAllText("/proc/sys/net/ipv4/icmp_echo_ignore_all", "0");
            }
        }

        [Fact]
        public void Tray_icon_shows_the_window_leaving_hides_it_and_exit_closes_the_program()
        {
            MainForm MainForm = Gate.Start();
            Rectangle Area = Screen.PrimaryScreen.WorkingArea;
            Gate.Ui(() =>
            {
                // Calls the handlers directly instead of moving focus. Losing focus hides the
                // window, and a tray click shows it again in the bottom-right corner of the
                // working area.
                Gate.Call(MainForm, "OnDeactivate", new[] { typeof(EventArgs) }, EventArgs.Empty);
                Assert.False(MainForm.Visible);
                Gate.Call(MainForm, "NotifyIcon_Click", new[] { typeof(object), typeof(EventArgs) }, null, EventArgs.Empty);
                Assert.True(MainForm.Visible);
                Assert.Equal(new Point(Area.Width - MainForm.Width, Area.Height - MainForm.Height), MainForm.Location);
                Gate.Field<Button>(MainForm, "ExitBtn").PerformClick();
            });
            // After ExitBtn the window is disposed and the tray icon is hidden. The club port is
            // closed too, so a new Club connection throws SocketException.
            Assert.True(MainForm.IsDisposed);
            Assert.False(Gate.Field<NotifyIcon>(MainForm, "NotifyIcon").Visible);
            Assert.Throws<SocketException>(() => new Gate.Club());
        }

        [Fact]
        public void Club_commands_and_a_short_key_open_doors_and_a_locker()
        {
            Config.Lock.Salon = Gate.Salon("Pool");
            int Locker = Gate.Locker(Config.Lock.Salon, 7);
            // F3 is bound to salon 3, whose DoorIndex of 4 is expected to become relay 4.
            Config.Gate.Salon3.Shortkey = "F3";
            Config.Gate.Salon3.DoorIndex = 4;
            Gate.Start();
            using (var Club = new Gate.Club())
            {
                // OPEN is expected to set relay 1, and LOCK: followed by a locker id opens that
                // locker.
                Club.Send("OPEN");
                Assert.True(Gate.Printed("[TIMAX] SetRelay 1 127.0.0.2 3"));
                Club.Send("LOCK:" + Locker);
                Assert.True(Gate.Printed("[PCL0N518] Open COM1 1 7 3"));
                Assert.True(Shown(Gate, "قفل باز شد!"));
            }
            // Reads the keyboard hook's static handler by reflection and raises an F3 press the
            // way the hook would.
            var Pressed = Gate.Field<EventHandler>(typeof(Process.KeyboardListener), "s_KeyEventHandler");
            Pressed(null, new Process.KeyboardListener.UniversalKeyEventArgs(Keys.F3));
            Assert.True(Gate.Printed("[TIMAX] SetRelay 4 127.0.0.2 3"));
        }
    }
}
