/*
 * Opens each configuration window through MainForm.ShowForm on the UI thread, edits its controls
 * by field name, clicks Accept or Cancel and compares the stored application settings. Settings
 * flattens every property into one name-sorted name=value string, so a single equality shows
 * whether anything was written. RefusesThenSaves expects an incomplete Accept to keep the window
 * and that string, and a complete Accept to close the window. Reload then re-reads the saved
 * values before the Config checks.
 */
using Process_Gate_Managment_System.Forms.Configuration;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Process_Gate_Managment_System.Tests
{
    /// <summary>
    /// The settings windows as the tray menu opens them (past the password): Accept saves only a complete form.
    /// </summary>
    public class SettingsWindowTests : IDisposable
    {
        Gate Gate = new Gate();

        public void Dispose()
        {
            Gate.Dispose();
        }

        #region Helpers

        static string Settings()
        {
            // Sorting by name keeps the string stable between calls, so two snapshots can be
            // compared directly.
            return string.Join("|", Properties.Settings.Default.Properties.Cast<SettingsProperty>().OrderBy(P => P.Name).Select(P => P.Name + "=" + Properties.Settings.Default[P.Name]));
        }

        Form Show(Type Type)
        {
            Form Form = null;
            // Form is assigned inside the UI call and read after Ui returns. The window is built
            // with MainForm as its constructor argument.
            Gate.Ui(() => Gate.MainForm.ShowForm(Form = (Form)Activator.CreateInstance(Type, Gate.MainForm), false));
            return Form;
        }

        /// <summary>
        /// Sets the controls, clicks Button on the UI thread and tells whether the window is still open.
        /// </summary>
        bool Click(Form Form, Action Set, string Button = "AcceptBtn")
        {
            Gate.Ui(() => { Set(); Gate.Field<Button>(Form, Button).PerformClick(); });
            // Read after the click; a window that closed reports IsDisposed, so a live window
            // means Accept refused.
            return !Form.IsDisposed;
        }

        /// <summary>
        /// Accept with Incomplete set keeps the window and the settings; then Accept with Complete set saves and closes.
        /// </summary>
        void RefusesThenSaves(Form Form, Action Incomplete, Action Complete)
        {
            string Before = Settings();
            Assert.True(Click(Form, Incomplete));
            Assert.Equal(Before, Settings());
            Assert.False(Click(Form, Complete));
            Properties.Settings.Default.Reload();
        }

        static ComboBox Cmb(Form Form, string Name)
        {
            return Gate.Field<ComboBox>(Form, Name);
        }

        static TextBox Txt(Form Form, string Name)
        {
            return Gate.Field<TextBox>(Form, Name);
        }

        #endregion

        [Fact]
        public void GateForm_needs_the_network_port_of_a_TIMAX_device()
        {
            Gate.Start();
            Form Form = Show(typeof(GateForm));
            // An empty network port is the incomplete case.
            RefusesThenSaves(Form, () => Txt(Form, "NetPortTxt").Text = "", () =>
            {
                Txt(Form, "NetPortTxt").Text = "6001";
                Txt(Form, "IPTxt").Text = "127.0.0.9";
                // Index 2 is expected to be saved as 5.
                Cmb(Form, "MessageTimeCmb").SelectedIndex = 2;
            });
            Assert.Equal(6001, Config.Gate.NetPort);
            Assert.Equal("127.0.0.9", Config.Gate.IP);
            Assert.Equal(5, Config.Gate.MessageTime);
        }

        [Fact]
        public void GateForm_shows_and_keeps_a_stored_salon_with_a_high_id()
        {
            int Salon = 0;
            // Five salons are made, and the fifth one's id is expected to be 5. The combo box must
            // show Salon 5 and Accept must keep that id.
            for (int i = 1; i <= 5; i++) Salon = Gate.Salon("Salon " + i);
            Config.Gate.Salon1.ID = Salon;
            Gate.Start();
            Form Form = Show(typeof(GateForm));
            string Shown = null;
            Gate.Ui(() => Shown = Cmb(Form, "Salon1NameCmb").Text);
            Assert.Equal("Salon 5", Shown);
            // Only the short key and print choices are set, and Accept must still close.
            Assert.False(Click(Form, () =>
            {
                Cmb(Form, "Salon1ShortKeyCmb").SelectedIndex = 1;
                Cmb(Form, "Salon1PrintFishCmb").SelectedIndex = 1;
            }));
            Assert.Equal(5, Config.Gate.Salon1.ID);
        }

        [Fact]
        public void RollCallForm_needs_each_choice()
        {
            Gate.Start();
            Form Form = Show(typeof(Forms.Configuration.RollCallForm));
            // Clearing DebtValidation is the incomplete case. In the complete case the indexes map
            // to saved values as 1 to 1, 2 to 5, 3 to 3, 1 to false and 2 to 2.
            RefusesThenSaves(Form, () => Cmb(Form, "DebtValidationCmb").SelectedIndex = -1, () =>
            {
                Cmb(Form, "ShowInformationTypeCmb").SelectedIndex = 1;
                Cmb(Form, "ShowInformationTimeCmb").SelectedIndex = 2;
                Cmb(Form, "InformationDetailsCmb").SelectedIndex = 3;
                Cmb(Form, "DebtValidationCmb").SelectedIndex = 1;
                Cmb(Form, "LogoutTimeoutCmb").SelectedIndex = 2;
            });
            Assert.Equal(1, Config.RollCall.InformationType);
            Assert.Equal(5, Config.RollCall.InformationTime);
            Assert.Equal(3, Config.RollCall.InformationDetails);
            Assert.False(Config.RollCall.DebtValidation);
            Assert.Equal(2, Config.RollCall.LogoutTimeout);
        }

        [Fact]
        public void SoundForm_needs_the_login_and_logout_sounds()
        {
            Gate.Start();
            Form Form = Show(typeof(SoundForm));
            // Login cleared is the incomplete case. Indexes 4 and 6 are saved as 5 and 7.
            RefusesThenSaves(Form, () => Cmb(Form, "LoginCmb").SelectedIndex = -1, () =>
            {
                Cmb(Form, "LoginCmb").SelectedIndex = 4;
                Cmb(Form, "LogoutCmb").SelectedIndex = 6;
            });
            Assert.Equal(5, Config.Sound.Login);
            Assert.Equal(7, Config.Sound.Logout);
        }

        [Fact]
        public void ReciptForm_needs_the_header_and_footer()
        {
            Gate.Start();
            Form Form = Show(typeof(ReciptForm));
            // A header alone is refused; adding the footer completes the form, and the header
            // typed first is saved.
            RefusesThenSaves(Form, () => Txt(Form, "HeaderTxt").Text = "Welcome", () => Txt(Form, "FooterTxt").Text = "Goodbye");
            Assert.Equal("Welcome", Config.Receipt.Header);
            Assert.Equal("Goodbye", Config.Receipt.Footer);
        }

        [Fact]
        public void LockForm_needs_the_lockers_salon()
        {
            int Salon = Gate.Salon("Pool");
            Gate.Start();
            Form Form = Show(typeof(LockForm));
            // A freshly opened form with no salon chosen is refused. Index 1 is expected to be
            // Pool, the only salon made.
            RefusesThenSaves(Form, () => { }, () =>
            {
                Cmb(Form, "SalonCmb").SelectedIndex = 1;
                Txt(Form, "OpenTimeTxt").Text = "9";
            });
            Assert.Equal(Salon, Config.Lock.Salon);
            Assert.Equal(9, Config.Lock.OpenTime);
        }

        [Fact]
        public void Accept_keeps_the_settings_it_only_read()
        {
            Gate.Start();
            // As at a first start: no user.config, so every setting is read from its default.
            foreach (string UserConfig in Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "user.config", SearchOption.AllDirectories))
                if (UserConfig.Contains(typeof(Gate).Assembly.GetName().Name + "_")) File.Delete(UserConfig);
            // Reload picks up the defaults now that the user.config files are gone.
            Properties.Settings.Default.Reload();
            // These values are only read by the window, never edited, and must survive the save
            // unchanged.
            string Servername = Config.Connection.Servername, Databasename = Config.Connection.Databasename, Username = Config.Login.Username;
            Form Form = Show(typeof(ReciptForm));
            Assert.False(Click(Form, () => { Txt(Form, "HeaderTxt").Text = "Welcome"; Txt(Form, "FooterTxt").Text = "Goodbye"; }));
            Properties.Settings.Default.Reload();
            Assert.Equal(Servername, Config.Connection.Servername);
            Assert.Equal(Databasename, Config.Connection.Databasename);
            Assert.Equal(Username, Config.Login.Username);
        }

        [Theory]
        [InlineData(typeof(GateForm), "MessageTimeCmb")]
        [InlineData(typeof(Forms.Configuration.RollCallForm), "DebtValidationCmb")]
        [InlineData(typeof(SoundForm), "LoginCmb")]
        [InlineData(typeof(ReciptForm), "HeaderTxt")]
        [InlineData(typeof(LockForm), "OpenTimeTxt")]
        public void Cancel_closes_the_window_and_drops_the_edits(Type Type, string Name)
        {
            Gate.Start();
            string Before = Settings();
            Form Form = Show(Type);
            Assert.False(Click(Form, () =>
            {
                Control Control = Gate.Field<Control>(Form, Name);
                // Combo boxes pick index 1 and other controls get the text 9, then Cancel must
                // close the window and leave the settings string as it was.
                if (Control is ComboBox ComboBox) ComboBox.SelectedIndex = 1;
                else Control.Text = "9";
            }, "CancelBtn"));
            Assert.Equal(Before, Settings());
        }
    }
}
