/*
 * Edits the gate settings held in Config.Gate through a borderless, top-most dialog. The settings
 * cover the reader device, its serial port or network address, a lock controller, a server
 * address, message and card-read times, and up to four halls, each on its own tab. On Load the
 * port and hall lists are filled first, then FillField copies stored values into the controls, so
 * the lists exist before any entry is selected. Accept checks the required controls and only
 * writes the values back and calls Config.Save when every check passes. Most numeric settings are
 * stored as a combo index plus an offset, and the load code reverses the same offsets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Log;
using Process;
using Process_Gate_Managment_System.Forms.Main;
using Process_Gate_Managment_System.Helpers;
using Process_Gate_Managment_System.Properties;

namespace Process_Gate_Managment_System.Forms.Configuration
{
	/// <summary>
	/// The edited values live only in the controls until Accept copies them into the shared
	/// Config.Gate object. Closing by Cancel, the Escape key or losing focus leaves Config.Gate as
	/// it was.
	/// </summary>
	public class GateForm : Form
	{
		#region Declarations

		private Panel MainPanel;
		private Panel HeaderPanel;
		private PictureBox BannerBox;
		private Button CancelBtn;
		private Button AcceptBtn;
		private Panel Panel;
		private Label ReadCardTimeLbl;
		private ComboBox MessageTimeCmb;
		private Label MessageTimeLbl;
		private TextBox NetPortTxt;
		private Label NetPortLbl;
		private ComboBox PortCmb;
		private Label PortLbl;
		private TabControl TabControl;
		private TabPage TabPage1;
		private TabPage TabPage2;
		private TabPage TabPage3;
		private TabPage TabPage4;
		private ComboBox Salon1ShortKeyCmb;
		private Label Salon1ShortKeyLbl;
		private ComboBox Salon1RollCallTypeCmb;
		private Label Salon1RollCallTypeLbl;
		private ComboBox Salon1OpenDoorTimeCmb;
		private Label Salon1OpenDoorTimeLbl;
		private ComboBox Salon1PrintFishCmb;
		private Label Salon1PrintFishLbl;
		private ComboBox Salon1DoorCmb;
		private Label Salon1DoorLbl;
		private ComboBox Salon1NameCmb;
		private Label Salon1NameLbl;
		private ComboBox Salon2ShortKeyCmb;
		private Label Salon2ShortKeyLbl;
		private ComboBox Salon2RollCallTypeCmb;
		private Label Salon2RollCallTypeLbl;
		private ComboBox Salon2OpenDoorTimeCmb;
		private Label Salon2OpenDoorTimeLbl;
		private ComboBox Salon2PrintFishCmb;
		private Label Salon2PrintFishLbl;
		private ComboBox Salon2DoorCmb;
		private Label Salon2DoorLbl;
		private ComboBox Salon2NameCmb;
		private Label Salon2NameLbl;
		private ComboBox Salon3ShortKeyCmb;
		private Label Salon3ShortKeyLbl;
		private ComboBox Salon3RollCallTypeCmb;
		private Label Salon3RollCallTypeLbl;
		private ComboBox Salon3OpenDoorTimeCmb;
		private Label Salon3OpenDoorTimeLbl;
		private ComboBox Salon3PrintFishCmb;
		private Label Salon3PrintFishLbl;
		private ComboBox Salon3DoorCmb;
		private Label Salon3DoorLbl;
		private ComboBox Salon3NameCmb;
		private Label Salon3NameLbl;
		private ComboBox Salon4ShortKeyCmb;
		private Label Salon4ShortKeyLbl;
		private ComboBox Salon4RollCallTypeCmb;
		private Label Salon4RollCallTypeLbl;
		private ComboBox Salon4OpenDoorTimeCmb;
		private Label Salon4OpenDoorTimeLbl;
		private ComboBox Salon4PrintFishCmb;
		private Label Salon4PrintFishLbl;
		private ComboBox Salon4DoorCmb;
		private Label Salon4DoorLbl;
		private ComboBox Salon4NameCmb;
		private Label Salon4NameLbl;
		private ComboBox DeviceCmb;
		private Label DeviceLbl;
		private ComboBox ReadCardTimeCmb;
		private TextBox IPTxt;
		private Label IPLbl;
		/// <summary>
		/// The owning main form. FillSalons reads the database through it, so it must be set before
		/// the form loads.
		/// </summary>
		public MainForm MainForm
		{
			get;
			set;
		}
		/// <summary>
		/// Designer component container. InitializeComponent never assigns it, so Dispose skips it
		/// while it is null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private TextBox RemotePortTxt;
		private Label RemotePortLbl;
		private TextBox RemoteIPTxt;
		private Label RemoteIPLbl;
		private ComboBox ControllerTypeCmb;
		private Label ControllerTypeLbl;
		private Label ControllerPortLbl;
		private ComboBox ControllerPortCmb;
		#endregion

		#region Constructor

		/// <summary>
		/// Stores the owner before the controls are built. The database lookup that needs it runs
		/// later, in the Load handler.
		/// </summary>
		public GateForm(MainForm MainForm)
		{
			this.MainForm = MainForm;
			InitializeComponent();
		}
		#endregion

		#region Functions

		/// <summary>
		/// Adds each serial port name found on the machine to both the reader port combo and the
		/// controller port combo. The null check lets the loop run zero times when no array comes
		/// back. For example, with COM1 and COM3 present, each list gets those two entries in the
		/// order returned.
		/// </summary>
		private void FillPort()
		{
			String[] Ports = SerialPort.GetPortNames();
			for (int i = 0; Ports != null && i < Ports.Length; i++)
			{
				PortCmb.Items.Add(Ports[i]);
				ControllerPortCmb.Items.Add(Ports[i]);
			}
		}
		/// <summary>
		/// Puts a blank entry with Id 0 at index 0 of each hall combo, then adds one entry per hall
		/// in the same order in all four lists. Index 0 is the no-hall choice: Accept skips that
		/// tab's checks and stores Id 0, and the SelectedIndexChanged handlers clear the tab when
		/// it is chosen.
		/// </summary>
		private void FillSalons()
		{
			Salon[] Salons = Salon.GetList(MainForm.GetDatabase());
			Salon1NameCmb.Items.Add(new Item("", 0));
			Salon2NameCmb.Items.Add(new Item("", 0));
			Salon3NameCmb.Items.Add(new Item("", 0));
			Salon4NameCmb.Items.Add(new Item("", 0));
			for (int i = 0; Salons != null && i < Salons.Length; i++)
			{
				Salon1NameCmb.Items.Add(new Item(Salons[i].Title, Salons[i].SalonId));
				Salon2NameCmb.Items.Add(new Item(Salons[i].Title, Salons[i].SalonId));
				Salon3NameCmb.Items.Add(new Item(Salons[i].Title, Salons[i].SalonId));
				Salon4NameCmb.Items.Add(new Item(Salons[i].Title, Salons[i].SalonId));
			}
		}
		/// <summary>
		/// Copies Config.Gate into the controls. Any exception inside the try is swallowed, so
		/// SetSalon still runs afterwards.
		/// </summary>
		private void FillField()
		{
			try
			{
				// This is set first because its SelectedIndexChanged handler enables or clears the
				// port, IP and controller controls. The values written on the following lines
				// survive only because they come after it. A stored device outside 0 to 8 gives
				// -1, meaning no selection.
				DeviceCmb.SelectedIndex = (Config.Gate.Device >= 0 && Config.Gate.Device <= 8 ? Config.Gate.Device : -1);
				PortCmb.Text = Config.Gate.SerialPort;
				IPTxt.Text = Config.Gate.IP;
				ControllerTypeCmb.SelectedIndex = Config.Gate.ControllerType;
				ControllerPortCmb.Text = Config.Gate.ControllerPort;
				RemoteIPTxt.Text = Config.Gate.RemoteIP;
				RemotePortTxt.Text = Config.Gate.RemotePort.ToString();
				NetPortTxt.Text = Config.Gate.NetPort.ToString();
				// Reverses the +3 offset that Accept applies. A stored 5 selects index 2, the
				// third entry, and a stored value of 0 or less selects nothing.
				MessageTimeCmb.SelectedIndex = (Config.Gate.MessageTime > 0 ? Config.Gate.MessageTime - 3 : -1);
				// Maps a stored read time back to its list position. Values 3 to 10 seconds sit at
				// indexes 0 to 7, then 30, 60, 300 and 600 sit at 8 to 11; for example, 60 selects
				// index 9.
				switch (Config.Gate.ReadCardTime)
				{
					case 3:
						ReadCardTimeCmb.SelectedIndex = 0;
						break;
					case 4:
						ReadCardTimeCmb.SelectedIndex = 1;
						break;
					case 5:
						ReadCardTimeCmb.SelectedIndex = 2;
						break;
					case 6:
						ReadCardTimeCmb.SelectedIndex = 3;
						break;
					case 7:
						ReadCardTimeCmb.SelectedIndex = 4;
						break;
					case 8:
						ReadCardTimeCmb.SelectedIndex = 5;
						break;
					case 9:
						ReadCardTimeCmb.SelectedIndex = 6;
						break;
					case 10:
						ReadCardTimeCmb.SelectedIndex = 7;
						break;
					case 30:
						ReadCardTimeCmb.SelectedIndex = 8;
						break;
					case 60:
						ReadCardTimeCmb.SelectedIndex = 9;
						break;
					case 300:
						ReadCardTimeCmb.SelectedIndex = 10;
						break;
					case 600:
						ReadCardTimeCmb.SelectedIndex = 11;
						break;
				}
				ReadCardTimeCmb.SelectedIndex = (Config.Gate.ReadCardTime > 0 ? Config.Gate.ReadCardTime - 3 : -1);
			}
			catch
			{
			}

			// This call is outside the try, so the hall tabs are filled even when a line above
			// throws.
			SetSalon();
		}
		/// <summary>
		/// Every failed check sets Error, but only the first failing control gets focus, because
		/// each later check tests Error before calling Focus. Any failure only beeps and keeps the
		/// form open, with Config.Gate untouched.
		/// </summary>
		private void Accept()
		{
			Boolean Error = false;
			if (DeviceCmb.SelectedIndex == -1)
			{
				if (!Error)
					DeviceCmb.Focus();
				Error = true;
			}
			else if (DeviceCmb.SelectedIndex <= 5)
			{
				if (PortCmb.SelectedIndex == -1)
				{
					if (!Error)
						PortCmb.Focus();
					Error = true;
				}
			}
			else if (DeviceCmb.SelectedIndex == 6)
			{
				if (String.IsNullOrEmpty(IPTxt.Text))
				{
					if (!Error)
						IPTxt.Focus();
					Error = true;
				}


				if (String.IsNullOrEmpty(NetPortTxt.Text))
				{
					if (!Error)
						NetPortTxt.Focus();
					Error = true;
				}
			}
			// Controller types 1 to 3 must have a controller port chosen.
			if (ControllerTypeCmb.SelectedIndex >= 1 && ControllerTypeCmb.SelectedIndex <= 3)
			{
				if (ControllerPortCmb.SelectedIndex == -1)
				{
					if (!Error)
						ControllerPortCmb.Focus();
					Error = true;
				}
			}
			if (MessageTimeCmb.SelectedIndex == -1)
			{
				if (!Error)
					MessageTimeCmb.Focus();
				Error = true;
			}
			if (ReadCardTimeCmb.SelectedIndex == -1)
			{
				if (!Error)
					ReadCardTimeCmb.Focus();
				Error = true;
			}
		
			// The door, open time, shortcut key, roll-call type and print option are required only
			// when a real hall (index above 0) is picked. Tabs 2 to 4 repeat the same pattern.
			if (Salon1NameCmb.SelectedIndex > 0)
			{
				if (Salon1DoorCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon1DoorCmb.Focus();
					Error = true;
				}
				if (Salon1OpenDoorTimeCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon1OpenDoorTimeCmb.Focus();
					Error = true;
				}
				if (Salon1ShortKeyCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon1ShortKeyCmb.Focus();
					Error = true;
				}
				if (Salon1RollCallTypeCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon1RollCallTypeCmb.Focus();
					Error = true;
				}
				if (Salon1PrintFishCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon1PrintFishCmb.Focus();
					Error = true;
				}
			}
			if (Salon2NameCmb.SelectedIndex > 0)
			{
				if (Salon2DoorCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon2DoorCmb.Focus();
					Error = true;
				}
				if (Salon2OpenDoorTimeCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon2OpenDoorTimeCmb.Focus();
					Error = true;
				}
				if (Salon2ShortKeyCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon2ShortKeyCmb.Focus();
					Error = true;
				}
				if (Salon2RollCallTypeCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon2RollCallTypeCmb.Focus();
					Error = true;
				}
				if (Salon2PrintFishCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon2PrintFishCmb.Focus();
					Error = true;
				}
			}

			if (Salon3NameCmb.SelectedIndex > 0)
			{
				if (Salon3DoorCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon3DoorCmb.Focus();
					Error = true;
				}
				if (Salon3OpenDoorTimeCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon3OpenDoorTimeCmb.Focus();
					Error = true;
				}
				if (Salon3ShortKeyCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon3ShortKeyCmb.Focus();
					Error = true;
				}
				if (Salon3RollCallTypeCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon3RollCallTypeCmb.Focus();
					Error = true;
				}
				if (Salon3PrintFishCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon3PrintFishCmb.Focus();
					Error = true;
				}
			}
			if (Salon4NameCmb.SelectedIndex > 0)
			{
				if (Salon4DoorCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon4DoorCmb.Focus();
					Error = true;
				}
				if (Salon4OpenDoorTimeCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon4OpenDoorTimeCmb.Focus();
					Error = true;
				}
				if (Salon4ShortKeyCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon4ShortKeyCmb.Focus();
					Error = true;
				}
				if (Salon4RollCallTypeCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon4RollCallTypeCmb.Focus();
					Error = true;
				}
				if (Salon4PrintFishCmb.SelectedIndex == -1)
				{
					if (!Error)
						Salon4PrintFishCmb.Focus();
					Error = true;
				}
			}
			if (Error)
				System.Media.SystemSounds.Beep.Play();
			else
			{
				// The device is stored as its raw list index, so reordering DeviceCmb's items
				// changes what stored numbers mean.
				Config.Gate.Device = DeviceCmb.SelectedIndex;
				Config.Gate.SerialPort = PortCmb.Text;

				Int32 NetPort;
				// TryParse leaves 0 for empty or unparsable text, and that 0 is then stored as the
				// port. For example, the cleared network port box of a serial device saves 0.
				Int32.TryParse(NetPortTxt.Text, out NetPort);

				Int32 RemotePort;
				Int32.TryParse(RemotePortTxt.Text, out RemotePort);

				Config.Gate.ControllerType = ControllerTypeCmb.SelectedIndex;
				Config.Gate.ControllerPort = ControllerPortCmb.Text;
				Config.Gate.RemoteIP = RemoteIPTxt.Text;
				Config.Gate.RemotePort = RemotePort;
				Config.Gate.NetPort = NetPort;
				Config.Gate.IP = IPTxt.Text;
				// Adds 3 to the index: index 0 saves 3 and the last entry, index 7, saves 10.
				Config.Gate.MessageTime = MessageTimeCmb.SelectedIndex + 3;

				// Inverse of FillField's read-time mapping; for example, index 10 saves 300. If no
				// case matches, the previous value stays, but validation has already required a
				// selection.
				switch (ReadCardTimeCmb.SelectedIndex)
				{
					case 0:
						Config.Gate.ReadCardTime = 3;
						break;
					case 1:
						Config.Gate.ReadCardTime = 4;
						break;
					case 2:
						Config.Gate.ReadCardTime = 5;
						break;
					case 3:
						Config.Gate.ReadCardTime = 6;
						break;
					case 4:
						Config.Gate.ReadCardTime = 7;
						break;
					case 5:
						Config.Gate.ReadCardTime = 8;
						break;
					case 6:
						Config.Gate.ReadCardTime = 9;
						break;
					case 7:
						Config.Gate.ReadCardTime = 10;
						break;
					case 8:
						Config.Gate.ReadCardTime = 30;
						break;
					case 9:
						Config.Gate.ReadCardTime = 60;
						break;
					case 10:
						Config.Gate.ReadCardTime = 300;
						break;
					case 11:
						Config.Gate.ReadCardTime = 600;
						break;
				}

				// The blank entry carries Id 0, so a tab without a hall saves ID 0, which SetSalon
				// then treats as no hall.
				Config.Gate.Salon1.ID = (Salon1NameCmb.SelectedIndex != -1 ? ((Item)Salon1NameCmb.SelectedItem).Id : 0);
				// Doors are stored one-based. No door selected gives -1 + 1 = 0.
				Config.Gate.Salon1.DoorIndex = Salon1DoorCmb.SelectedIndex + 1;
				// The shortcut is stored as the selected entry's text rather than its index.
				Config.Gate.Salon1.Shortkey = Salon1ShortKeyCmb.Text;
				Config.Gate.Salon1.PrintFish = Salon1PrintFishCmb.SelectedIndex;
				// Uses the same +3 offset as the message time, with -1 meaning unset.
				Config.Gate.Salon1.Time = (Salon1OpenDoorTimeCmb.SelectedIndex != -1 ? Salon1OpenDoorTimeCmb.SelectedIndex + 3 : -1);
				Config.Gate.Salon1.RollCallType = Salon1RollCallTypeCmb.SelectedIndex;

				Config.Gate.Salon2.ID = (Salon2NameCmb.SelectedIndex != -1 ? ((Item)Salon2NameCmb.SelectedItem).Id : 0);
				Config.Gate.Salon2.DoorIndex = Salon2DoorCmb.SelectedIndex + 1;
				Config.Gate.Salon2.Shortkey = Salon2ShortKeyCmb.Text;
				Config.Gate.Salon2.PrintFish = Salon2PrintFishCmb.SelectedIndex;
				Config.Gate.Salon2.Time = (Salon2OpenDoorTimeCmb.SelectedIndex != -1 ? Salon2OpenDoorTimeCmb.SelectedIndex + 3 : -1);
				Config.Gate.Salon2.RollCallType = Salon2RollCallTypeCmb.SelectedIndex;

				Config.Gate.Salon3.ID = (Salon3NameCmb.SelectedIndex != -1 ? ((Item)Salon3NameCmb.SelectedItem).Id : 0);
				Config.Gate.Salon3.DoorIndex = Salon3DoorCmb.SelectedIndex + 1;
				Config.Gate.Salon3.Shortkey = Salon3ShortKeyCmb.Text;
				Config.Gate.Salon3.PrintFish = Salon3PrintFishCmb.SelectedIndex;
				Config.Gate.Salon3.Time = (Salon3OpenDoorTimeCmb.SelectedIndex != -1 ? Salon3OpenDoorTimeCmb.SelectedIndex + 3 : -1);
				Config.Gate.Salon3.RollCallType = Salon3RollCallTypeCmb.SelectedIndex;

				Config.Gate.Salon4.ID = (Salon4NameCmb.SelectedIndex != -1 ? ((Item)Salon4NameCmb.SelectedItem).Id : 0);
				Config.Gate.Salon4.DoorIndex = Salon4DoorCmb.SelectedIndex + 1;
				Config.Gate.Salon4.Shortkey = Salon4ShortKeyCmb.Text;
				Config.Gate.Salon4.PrintFish = Salon4PrintFishCmb.SelectedIndex;
				Config.Gate.Salon4.Time = (Salon4OpenDoorTimeCmb.SelectedIndex != -1 ? Salon4OpenDoorTimeCmb.SelectedIndex + 3 : -1);
				Config.Gate.Salon4.RollCallType = Salon4RollCallTypeCmb.SelectedIndex;

				// Persists the values just written before the dialog closes.
				Config.Save();

				Close();
			}
		}
		/// <summary>
		/// Closes without touching Config.Gate, so all edits are dropped.
		/// </summary>
		private void Cancel()
		{
			Close();
		}

		/// <summary>
		/// Accepts only values inside each list's range: door 1 to 4, print option 0 to 3, open
		/// time 3 to 10 and roll-call type 0 to 1. Any other value leaves that control unselected.
		/// </summary>
		private void SetSalon()
		{
			// Only a stored hall ID is looked up; 0 means no hall.
			if (Config.Gate.Salon1.ID >= 1)
			{
				// A linear search by Id. The blank entry has Id 0 and can never match an ID of 1
				// or more, so this never triggers the tab-clearing handler. An ID no longer
				// present in the database leaves the name unselected.
				for (int i = 0; i < Salon1NameCmb.Items.Count; i++)
					if (((Item)Salon1NameCmb.Items[i]).Id == Config.Gate.Salon1.ID)
					{
						Salon1NameCmb.SelectedIndex = i;
						break;
					}
			}
			if (Config.Gate.Salon1.DoorIndex >= 1 && Config.Gate.Salon1.DoorIndex <= 4)
				Salon1DoorCmb.SelectedIndex = Config.Gate.Salon1.DoorIndex - 1;

			// Setting Text on a drop-down list selects the entry whose text matches.
			Salon1ShortKeyCmb.Text = Config.Gate.Salon1.Shortkey;

			if (Config.Gate.Salon1.PrintFish >= 0 && Config.Gate.Salon1.PrintFish <= 3)
				Salon1PrintFishCmb.SelectedIndex = Config.Gate.Salon1.PrintFish;

			if (Config.Gate.Salon1.Time >= 3 && Config.Gate.Salon1.Time <= 10)
				Salon1OpenDoorTimeCmb.SelectedIndex = Config.Gate.Salon1.Time - 3;

			if (Config.Gate.Salon1.RollCallType >= 0 && Config.Gate.Salon1.RollCallType <= 1)
				Salon1RollCallTypeCmb.SelectedIndex = Config.Gate.Salon1.RollCallType;

			if (Config.Gate.Salon2.ID >= 1)
			{
				for (int i = 0; i < Salon2NameCmb.Items.Count; i++)
					if (((Item)Salon2NameCmb.Items[i]).Id == Config.Gate.Salon2.ID)
					{
						Salon2NameCmb.SelectedIndex = i;
						break;
					}
			}
			if (Config.Gate.Salon2.DoorIndex >= 1 && Config.Gate.Salon2.DoorIndex <= 4)
				Salon2DoorCmb.SelectedIndex = Config.Gate.Salon2.DoorIndex - 1;

			Salon2ShortKeyCmb.Text = Config.Gate.Salon2.Shortkey;

			if (Config.Gate.Salon2.PrintFish >= 0 && Config.Gate.Salon2.PrintFish <= 3)
				Salon2PrintFishCmb.SelectedIndex = Config.Gate.Salon2.PrintFish;

			if (Config.Gate.Salon2.Time >= 3 && Config.Gate.Salon2.Time <= 10)
				Salon2OpenDoorTimeCmb.SelectedIndex = Config.Gate.Salon2.Time - 3;

			if (Config.Gate.Salon2.RollCallType >= 0 && Config.Gate.Salon2.RollCallType <= 1)
				Salon2RollCallTypeCmb.SelectedIndex = Config.Gate.Salon2.RollCallType;

			if (Config.Gate.Salon3.ID >= 1)
			{
				for (int i = 0; i < Salon3NameCmb.Items.Count; i++)
					if (((Item)Salon3NameCmb.Items[i]).Id == Config.Gate.Salon3.ID)
					{
						Salon3NameCmb.SelectedIndex = i;
						break;
					}
			}
			if (Config.Gate.Salon3.DoorIndex >= 1 && Config.Gate.Salon3.DoorIndex <= 4)
				Salon3DoorCmb.SelectedIndex = Config.Gate.Salon3.DoorIndex - 1;

			Salon3ShortKeyCmb.Text = Config.Gate.Salon3.Shortkey;
	
			if (Config.Gate.Salon3.PrintFish >= 0 && Config.Gate.Salon3.PrintFish <= 3)
				Salon3PrintFishCmb.SelectedIndex = Config.Gate.Salon3.PrintFish;

			if (Config.Gate.Salon3.Time >= 3 && Config.Gate.Salon3.Time <= 10)
				Salon3OpenDoorTimeCmb.SelectedIndex = Config.Gate.Salon3.Time - 3;

			if (Config.Gate.Salon3.RollCallType >= 0 && Config.Gate.Salon3.RollCallType <= 1)
				Salon3RollCallTypeCmb.SelectedIndex = Config.Gate.Salon3.RollCallType;

			if (Config.Gate.Salon4.ID >= 1)
			{
				for (int i = 0; i < Salon4NameCmb.Items.Count; i++)
					if (((Item)Salon4NameCmb.Items[i]).Id == Config.Gate.Salon4.ID)
					{
						Salon4NameCmb.SelectedIndex = i;
						break;
					}
			}
			if (Config.Gate.Salon4.DoorIndex >= 1 && Config.Gate.Salon4.DoorIndex <= 4)
				Salon4DoorCmb.SelectedIndex = Config.Gate.Salon4.DoorIndex - 1;

			Salon4ShortKeyCmb.Text = Config.Gate.Salon4.Shortkey;
			if (Config.Gate.Salon4.PrintFish >= 0 && Config.Gate.Salon4.PrintFish <= 3)
				Salon4PrintFishCmb.SelectedIndex = Config.Gate.Salon4.PrintFish;

			if (Config.Gate.Salon4.Time >= 3 && Config.Gate.Salon4.Time <= 10)
				Salon4OpenDoorTimeCmb.SelectedIndex = Config.Gate.Salon4.Time - 3;

			if (Config.Gate.Salon4.RollCallType >= 0 && Config.Gate.Salon4.RollCallType <= 1)
				Salon4RollCallTypeCmb.SelectedIndex = Config.Gate.Salon4.RollCallType;
	
		}
		#endregion

		#region Events

		/// <summary>
		/// Order matters here: the port and hall lists must be filled before FillField selects
		/// entries in them.
		/// </summary>
		private void GateForm_Load(Object sender, EventArgs e)
		{
			FillPort();
			FillSalons();
			FillField();
		}
		/// <summary>
		/// Losing focus closes the dialog, so switching to another window discards any unsaved
		/// edits.
		/// </summary>
		private void GateForm_Deactivate(Object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Marks every key except digits and control keys such as Backspace as handled, so those
		/// other characters never reach the box.
		/// </summary>
		private void NetPortTxt_KeyPress(Object sender, KeyPressEventArgs e)
		{
			e.Handled = !(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar));
		}

		private void AcceptBtn_Click(Object sender, EventArgs e)
		{
			Accept();
		}
		private void CancelBtn_Click(Object sender, EventArgs e)
		{
			Cancel();
		}

		/// <summary>
		/// Choosing the blank hall clears every other field on the tab. Accept then checks none of
		/// them and saves door 0, open time -1, and -1 for print option and roll-call type.
		/// </summary>
		private void Salon1NameCmb_SelectedIndexChanged(Object sender, EventArgs e)
		{
			if (Salon1NameCmb.SelectedIndex == 0)
			{
				Salon1DoorCmb.SelectedIndex = -1;
				Salon1OpenDoorTimeCmb.SelectedIndex = -1;
				Salon1ShortKeyCmb.SelectedIndex = -1;
				Salon1RollCallTypeCmb.SelectedIndex = -1;
				Salon1PrintFishCmb.SelectedIndex = -1;
			}
		}
		private void Salon2NameCmb_SelectedIndexChanged(Object sender, EventArgs e)
		{
			if (Salon2NameCmb.SelectedIndex == 0)
			{
				Salon2DoorCmb.SelectedIndex = -1;
				Salon2OpenDoorTimeCmb.SelectedIndex = -1;
				Salon2ShortKeyCmb.SelectedIndex = -1;
				Salon2RollCallTypeCmb.SelectedIndex = -1;
				Salon2PrintFishCmb.SelectedIndex = -1;
			}
		}
		private void Salon3NameCmb_SelectedIndexChanged(Object sender, EventArgs e)
		{
			if (Salon3NameCmb.SelectedIndex == 0)
			{
				Salon3DoorCmb.SelectedIndex = -1;
				Salon3OpenDoorTimeCmb.SelectedIndex = -1;
				Salon3ShortKeyCmb.SelectedIndex = -1;
				Salon3RollCallTypeCmb.SelectedIndex = -1;
				Salon3PrintFishCmb.SelectedIndex = -1;
			}
		}
		private void Salon4NameCmb_SelectedIndexChanged(Object sender, EventArgs e)
		{
			if (Salon4NameCmb.SelectedIndex == 0)
			{
				Salon4DoorCmb.SelectedIndex = -1;
				Salon4OpenDoorTimeCmb.SelectedIndex = -1;
				Salon4ShortKeyCmb.SelectedIndex = -1;
				Salon4RollCallTypeCmb.SelectedIndex = -1;
				Salon4PrintFishCmb.SelectedIndex = -1;
			}
		}

		/// <summary>
		/// The serial port is usable for devices 0 to 5, while the IP, network port and both
		/// controller fields are usable only for device 6. Each control that is turned off is also
		/// cleared, so Accept saves no leftover value for it. RemoteIP and RemotePort stay editable
		/// for every device.
		/// </summary>
		private void DeviceCmb_SelectedIndexChanged(object sender, EventArgs e)
		{
			PortCmb.Enabled = (DeviceCmb.SelectedIndex >= 0 && DeviceCmb.SelectedIndex <= 5);
			IPTxt.Enabled = (DeviceCmb.SelectedIndex == 6);
			NetPortTxt.Enabled = (DeviceCmb.SelectedIndex == 6);
			ControllerTypeCmb.Enabled = (DeviceCmb.SelectedIndex == 6);
			ControllerPortCmb.Enabled = (DeviceCmb.SelectedIndex == 6);

			if (!PortCmb.Enabled)
			{
				PortCmb.SelectedIndex = -1;
			}
			if (!IPTxt.Enabled)
			{
				IPTxt.Text = "";
			}
			if (!NetPortTxt.Enabled)
			{
				NetPortTxt.Text = "";
			}
			if (!ControllerTypeCmb.Enabled)
			{
				ControllerTypeCmb.SelectedIndex = -1;
			}
			if (!ControllerPortCmb.Enabled)
			{
				ControllerPortCmb.SelectedIndex = -1;
			}
		}
		/// <summary>
		/// Controller type 0 takes no port, so any chosen port is dropped. Accept likewise demands
		/// a port only for types 1 to 3.
		/// </summary>
		private void ControllerTypeCmb_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (ControllerTypeCmb.SelectedIndex == 0)
			{
				ControllerPortCmb.SelectedIndex = -1;
			}
		}
		#endregion

		#region Designer Section

		/// <summary>
		/// Disposes the designer container when called with disposing true, then lets the base form
		/// release its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a header with a banner, a panel holding the device, port, address and time
		/// controls above four hall tabs, and Accept and Cancel buttons set as the form's Enter and
		/// Escape buttons. It also hooks the Load, Deactivate, KeyPress and SelectedIndexChanged
		/// handlers. The item lists set here fix the index meanings that Accept and FillField
		/// depend on, so changing their order changes what stored numbers mean.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GateForm));
			this.MainPanel = new System.Windows.Forms.Panel();
			this.Panel = new System.Windows.Forms.Panel();
			this.ControllerPortLbl = new System.Windows.Forms.Label();
			this.ControllerPortCmb = new System.Windows.Forms.ComboBox();
			this.ControllerTypeCmb = new System.Windows.Forms.ComboBox();
			this.ControllerTypeLbl = new System.Windows.Forms.Label();
			this.RemoteIPTxt = new System.Windows.Forms.TextBox();
			this.RemoteIPLbl = new System.Windows.Forms.Label();
			this.RemotePortTxt = new System.Windows.Forms.TextBox();
			this.RemotePortLbl = new System.Windows.Forms.Label();
			this.IPTxt = new System.Windows.Forms.TextBox();
			this.IPLbl = new System.Windows.Forms.Label();
			this.DeviceCmb = new System.Windows.Forms.ComboBox();
			this.DeviceLbl = new System.Windows.Forms.Label();
			this.ReadCardTimeCmb = new System.Windows.Forms.ComboBox();
			this.ReadCardTimeLbl = new System.Windows.Forms.Label();
			this.MessageTimeCmb = new System.Windows.Forms.ComboBox();
			this.MessageTimeLbl = new System.Windows.Forms.Label();
			this.NetPortTxt = new System.Windows.Forms.TextBox();
			this.NetPortLbl = new System.Windows.Forms.Label();
			this.PortCmb = new System.Windows.Forms.ComboBox();
			this.PortLbl = new System.Windows.Forms.Label();
			this.TabControl = new System.Windows.Forms.TabControl();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.Salon1ShortKeyCmb = new System.Windows.Forms.ComboBox();
			this.Salon1ShortKeyLbl = new System.Windows.Forms.Label();
			this.Salon1RollCallTypeCmb = new System.Windows.Forms.ComboBox();
			this.Salon1RollCallTypeLbl = new System.Windows.Forms.Label();
			this.Salon1OpenDoorTimeCmb = new System.Windows.Forms.ComboBox();
			this.Salon1OpenDoorTimeLbl = new System.Windows.Forms.Label();
			this.Salon1PrintFishCmb = new System.Windows.Forms.ComboBox();
			this.Salon1PrintFishLbl = new System.Windows.Forms.Label();
			this.Salon1DoorCmb = new System.Windows.Forms.ComboBox();
			this.Salon1DoorLbl = new System.Windows.Forms.Label();
			this.Salon1NameCmb = new System.Windows.Forms.ComboBox();
			this.Salon1NameLbl = new System.Windows.Forms.Label();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.Salon2ShortKeyCmb = new System.Windows.Forms.ComboBox();
			this.Salon2ShortKeyLbl = new System.Windows.Forms.Label();
			this.Salon2RollCallTypeCmb = new System.Windows.Forms.ComboBox();
			this.Salon2RollCallTypeLbl = new System.Windows.Forms.Label();
			this.Salon2OpenDoorTimeCmb = new System.Windows.Forms.ComboBox();
			this.Salon2OpenDoorTimeLbl = new System.Windows.Forms.Label();
			this.Salon2PrintFishCmb = new System.Windows.Forms.ComboBox();
			this.Salon2PrintFishLbl = new System.Windows.Forms.Label();
			this.Salon2DoorCmb = new System.Windows.Forms.ComboBox();
			this.Salon2DoorLbl = new System.Windows.Forms.Label();
			this.Salon2NameCmb = new System.Windows.Forms.ComboBox();
			this.Salon2NameLbl = new System.Windows.Forms.Label();
			this.TabPage3 = new System.Windows.Forms.TabPage();
			this.Salon3ShortKeyCmb = new System.Windows.Forms.ComboBox();
			this.Salon3ShortKeyLbl = new System.Windows.Forms.Label();
			this.Salon3RollCallTypeCmb = new System.Windows.Forms.ComboBox();
			this.Salon3RollCallTypeLbl = new System.Windows.Forms.Label();
			this.Salon3OpenDoorTimeCmb = new System.Windows.Forms.ComboBox();
			this.Salon3OpenDoorTimeLbl = new System.Windows.Forms.Label();
			this.Salon3PrintFishCmb = new System.Windows.Forms.ComboBox();
			this.Salon3PrintFishLbl = new System.Windows.Forms.Label();
			this.Salon3DoorCmb = new System.Windows.Forms.ComboBox();
			this.Salon3DoorLbl = new System.Windows.Forms.Label();
			this.Salon3NameCmb = new System.Windows.Forms.ComboBox();
			this.Salon3NameLbl = new System.Windows.Forms.Label();
			this.TabPage4 = new System.Windows.Forms.TabPage();
			this.Salon4ShortKeyCmb = new System.Windows.Forms.ComboBox();
			this.Salon4ShortKeyLbl = new System.Windows.Forms.Label();
			this.Salon4RollCallTypeCmb = new System.Windows.Forms.ComboBox();
			this.Salon4RollCallTypeLbl = new System.Windows.Forms.Label();
			this.Salon4OpenDoorTimeCmb = new System.Windows.Forms.ComboBox();
			this.Salon4OpenDoorTimeLbl = new System.Windows.Forms.Label();
			this.Salon4PrintFishCmb = new System.Windows.Forms.ComboBox();
			this.Salon4PrintFishLbl = new System.Windows.Forms.Label();
			this.Salon4DoorCmb = new System.Windows.Forms.ComboBox();
			this.Salon4DoorLbl = new System.Windows.Forms.Label();
			this.Salon4NameCmb = new System.Windows.Forms.ComboBox();
			this.Salon4NameLbl = new System.Windows.Forms.Label();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.AcceptBtn = new System.Windows.Forms.Button();
			this.HeaderPanel = new System.Windows.Forms.Panel();
			this.BannerBox = new System.Windows.Forms.PictureBox();
			this.MainPanel.SuspendLayout();
			this.Panel.SuspendLayout();
			this.TabControl.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this.TabPage3.SuspendLayout();
			this.TabPage4.SuspendLayout();
			this.HeaderPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.BannerBox)).BeginInit();
			this.SuspendLayout();
			// 
			// MainPanel
			// 
			this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MainPanel.Controls.Add(this.Panel);
			this.MainPanel.Controls.Add(this.CancelBtn);
			this.MainPanel.Controls.Add(this.AcceptBtn);
			this.MainPanel.Controls.Add(this.HeaderPanel);
			this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainPanel.Location = new System.Drawing.Point(0, 0);
			this.MainPanel.Name = "MainPanel";
			this.MainPanel.Padding = new System.Windows.Forms.Padding(10);
			this.MainPanel.Size = new System.Drawing.Size(600, 650);
			this.MainPanel.TabIndex = 0;
			// 
			// Panel
			// 
			this.Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel.Controls.Add(this.ControllerPortLbl);
			this.Panel.Controls.Add(this.ControllerPortCmb);
			this.Panel.Controls.Add(this.ControllerTypeCmb);
			this.Panel.Controls.Add(this.ControllerTypeLbl);
			this.Panel.Controls.Add(this.RemoteIPTxt);
			this.Panel.Controls.Add(this.RemoteIPLbl);
			this.Panel.Controls.Add(this.RemotePortTxt);
			this.Panel.Controls.Add(this.RemotePortLbl);
			this.Panel.Controls.Add(this.IPTxt);
			this.Panel.Controls.Add(this.IPLbl);
			this.Panel.Controls.Add(this.DeviceCmb);
			this.Panel.Controls.Add(this.DeviceLbl);
			this.Panel.Controls.Add(this.ReadCardTimeCmb);
			this.Panel.Controls.Add(this.ReadCardTimeLbl);
			this.Panel.Controls.Add(this.MessageTimeCmb);
			this.Panel.Controls.Add(this.MessageTimeLbl);
			this.Panel.Controls.Add(this.NetPortTxt);
			this.Panel.Controls.Add(this.NetPortLbl);
			this.Panel.Controls.Add(this.PortCmb);
			this.Panel.Controls.Add(this.PortLbl);
			this.Panel.Controls.Add(this.TabControl);
			this.Panel.Location = new System.Drawing.Point(11, 87);
			this.Panel.Name = "Panel";
			this.Panel.Size = new System.Drawing.Size(577, 511);
			this.Panel.TabIndex = 0;
			this.Panel.TabStop = true;
			// 
			// ControllerPortLbl
			// 
			this.ControllerPortLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.ControllerPortLbl.AutoSize = true;
			this.ControllerPortLbl.Location = new System.Drawing.Point(184, 182);
			this.ControllerPortLbl.Name = "ControllerPortLbl";
			this.ControllerPortLbl.Size = new System.Drawing.Size(97, 14);
			this.ControllerPortLbl.TabIndex = 43;
			this.ControllerPortLbl.Text = "آدرس پورت سریال";
			// 
			// ControllerPortCmb
			// 
			this.ControllerPortCmb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.ControllerPortCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ControllerPortCmb.Enabled = false;
			this.ControllerPortCmb.FormattingEnabled = true;
			this.ControllerPortCmb.Location = new System.Drawing.Point(32, 200);
			this.ControllerPortCmb.Name = "ControllerPortCmb";
			this.ControllerPortCmb.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ControllerPortCmb.Size = new System.Drawing.Size(252, 22);
			this.ControllerPortCmb.TabIndex = 10;
			// 
			// ControllerTypeCmb
			// 
			this.ControllerTypeCmb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.ControllerTypeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ControllerTypeCmb.Enabled = false;
			this.ControllerTypeCmb.FormattingEnabled = true;
			this.ControllerTypeCmb.Items.AddRange(new object[] {
            "TIMAX",
            "PGHA0613",
            "PGHA0216",
            "PAC1117",
            "PGC0523"});
			this.ControllerTypeCmb.Location = new System.Drawing.Point(290, 200);
			this.ControllerTypeCmb.Name = "ControllerTypeCmb";
			this.ControllerTypeCmb.Size = new System.Drawing.Size(252, 22);
			this.ControllerTypeCmb.TabIndex = 9;
			this.ControllerTypeCmb.SelectedIndexChanged += new System.EventHandler(this.ControllerTypeCmb_SelectedIndexChanged);
			// 
			// ControllerTypeLbl
			// 
			this.ControllerTypeLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.ControllerTypeLbl.AutoSize = true;
			this.ControllerTypeLbl.Location = new System.Drawing.Point(481, 182);
			this.ControllerTypeLbl.Name = "ControllerTypeLbl";
			this.ControllerTypeLbl.Size = new System.Drawing.Size(58, 14);
			this.ControllerTypeLbl.TabIndex = 41;
			this.ControllerTypeLbl.Text = "کنترلر قفل";
			// 
			// RemoteIPTxt
			// 
			this.RemoteIPTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.RemoteIPTxt.Location = new System.Drawing.Point(164, 147);
			this.RemoteIPTxt.MaxLength = 15;
			this.RemoteIPTxt.Name = "RemoteIPTxt";
			this.RemoteIPTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.RemoteIPTxt.Size = new System.Drawing.Size(120, 22);
			this.RemoteIPTxt.TabIndex = 7;
			this.RemoteIPTxt.Text = "0";
			// 
			// RemoteIPLbl
			// 
			this.RemoteIPLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.RemoteIPLbl.AutoSize = true;
			this.RemoteIPLbl.Location = new System.Drawing.Point(183, 129);
			this.RemoteIPLbl.Name = "RemoteIPLbl";
			this.RemoteIPLbl.Size = new System.Drawing.Size(98, 14);
			this.RemoteIPLbl.TabIndex = 39;
			this.RemoteIPLbl.Text = "آدرس شبکه سرور";
			// 
			// RemotePortTxt
			// 
			this.RemotePortTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.RemotePortTxt.Location = new System.Drawing.Point(32, 147);
			this.RemotePortTxt.MaxLength = 5;
			this.RemotePortTxt.Name = "RemotePortTxt";
			this.RemotePortTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.RemotePortTxt.Size = new System.Drawing.Size(126, 22);
			this.RemotePortTxt.TabIndex = 8;
			this.RemotePortTxt.Text = "0";
			// 
			// RemotePortLbl
			// 
			this.RemotePortLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.RemotePortLbl.AutoSize = true;
			this.RemotePortLbl.Location = new System.Drawing.Point(96, 129);
			this.RemotePortLbl.Name = "RemotePortLbl";
			this.RemotePortLbl.Size = new System.Drawing.Size(59, 14);
			this.RemotePortLbl.TabIndex = 35;
			this.RemotePortLbl.Text = "پورت سرور";
			// 
			// IPTxt
			// 
			this.IPTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.IPTxt.Enabled = false;
			this.IPTxt.Location = new System.Drawing.Point(164, 94);
			this.IPTxt.MaxLength = 15;
			this.IPTxt.Name = "IPTxt";
			this.IPTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.IPTxt.Size = new System.Drawing.Size(120, 22);
			this.IPTxt.TabIndex = 2;
			this.IPTxt.Text = "0";
			// 
			// IPLbl
			// 
			this.IPLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.IPLbl.AutoSize = true;
			this.IPLbl.Location = new System.Drawing.Point(180, 76);
			this.IPLbl.Name = "IPLbl";
			this.IPLbl.Size = new System.Drawing.Size(101, 14);
			this.IPLbl.TabIndex = 31;
			this.IPLbl.Text = "آدرس اکسس ورود";
			// 
			// DeviceCmb
			// 
			this.DeviceCmb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.DeviceCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DeviceCmb.FormattingEnabled = true;
			this.DeviceCmb.Items.AddRange(new object[] {
            "PGHA0613",
            "PGHA0216 (V1)",
            "PGHA0216 (V2)",
            "PAC0218 (V1)",
            "PAC0218 (V2)",
            "PAC1117",
            "TIMAX"});
			this.DeviceCmb.Location = new System.Drawing.Point(32, 40);
			this.DeviceCmb.Name = "DeviceCmb";
			this.DeviceCmb.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.DeviceCmb.Size = new System.Drawing.Size(510, 22);
			this.DeviceCmb.TabIndex = 0;
			this.DeviceCmb.SelectedIndexChanged += new System.EventHandler(this.DeviceCmb_SelectedIndexChanged);
			// 
			// DeviceLbl
			// 
			this.DeviceLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.DeviceLbl.AutoSize = true;
			this.DeviceLbl.Location = new System.Drawing.Point(475, 22);
			this.DeviceLbl.Name = "DeviceLbl";
			this.DeviceLbl.Size = new System.Drawing.Size(64, 14);
			this.DeviceLbl.TabIndex = 29;
			this.DeviceLbl.Text = "نوع اکسس";
			// 
			// ReadCardTimeCmb
			// 
			this.ReadCardTimeCmb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.ReadCardTimeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ReadCardTimeCmb.FormattingEnabled = true;
			this.ReadCardTimeCmb.Items.AddRange(new object[] {
            "سه ثانیه",
            "چهار ثانیه",
            "پنج ثانیه",
            "شش  ثانیه",
            "هفت ثانیه",
            "هشت ثانیه",
            "نه ثانیه",
            "ده ثانیه",
            "سی ثانیه",
            "یک دقیقه",
            "پنج دقیقه",
            "ده دقیقه"});
			this.ReadCardTimeCmb.Location = new System.Drawing.Point(422, 147);
			this.ReadCardTimeCmb.Name = "ReadCardTimeCmb";
			this.ReadCardTimeCmb.Size = new System.Drawing.Size(120, 22);
			this.ReadCardTimeCmb.TabIndex = 5;
			// 
			// ReadCardTimeLbl
			// 
			this.ReadCardTimeLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.ReadCardTimeLbl.AutoSize = true;
			this.ReadCardTimeLbl.Location = new System.Drawing.Point(472, 129);
			this.ReadCardTimeLbl.Name = "ReadCardTimeLbl";
			this.ReadCardTimeLbl.Size = new System.Drawing.Size(67, 14);
			this.ReadCardTimeLbl.TabIndex = 27;
			this.ReadCardTimeLbl.Text = "زمان خواندن";
			// 
			// MessageTimeCmb
			// 
			this.MessageTimeCmb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.MessageTimeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MessageTimeCmb.FormattingEnabled = true;
			this.MessageTimeCmb.Items.AddRange(new object[] {
            "سه ثانیه",
            "چهار ثانیه",
            "پنج ثانیه",
            "شش  ثانیه",
            "هفت ثانیه",
            "هشت ثانیه",
            "نه ثانیه",
            "ده ثانیه"});
			this.MessageTimeCmb.Location = new System.Drawing.Point(290, 147);
			this.MessageTimeCmb.Name = "MessageTimeCmb";
			this.MessageTimeCmb.Size = new System.Drawing.Size(126, 22);
			this.MessageTimeCmb.TabIndex = 6;
			// 
			// MessageTimeLbl
			// 
			this.MessageTimeLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.MessageTimeLbl.AutoSize = true;
			this.MessageTimeLbl.Location = new System.Drawing.Point(324, 129);
			this.MessageTimeLbl.Name = "MessageTimeLbl";
			this.MessageTimeLbl.Size = new System.Drawing.Size(88, 14);
			this.MessageTimeLbl.TabIndex = 25;
			this.MessageTimeLbl.Text = "زمان نمایش پیام";
			// 
			// NetPortTxt
			// 
			this.NetPortTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.NetPortTxt.Enabled = false;
			this.NetPortTxt.Location = new System.Drawing.Point(32, 94);
			this.NetPortTxt.MaxLength = 5;
			this.NetPortTxt.Name = "NetPortTxt";
			this.NetPortTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.NetPortTxt.Size = new System.Drawing.Size(126, 22);
			this.NetPortTxt.TabIndex = 4;
			this.NetPortTxt.Text = "0";
			this.NetPortTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NetPortTxt_KeyPress);
			// 
			// NetPortLbl
			// 
			this.NetPortLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.NetPortLbl.AutoSize = true;
			this.NetPortLbl.Location = new System.Drawing.Point(126, 76);
			this.NetPortLbl.Name = "NetPortLbl";
			this.NetPortLbl.Size = new System.Drawing.Size(29, 14);
			this.NetPortLbl.TabIndex = 23;
			this.NetPortLbl.Text = "پورت";
			// 
			// PortCmb
			// 
			this.PortCmb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.PortCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PortCmb.Enabled = false;
			this.PortCmb.FormattingEnabled = true;
			this.PortCmb.Location = new System.Drawing.Point(290, 94);
			this.PortCmb.Name = "PortCmb";
			this.PortCmb.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.PortCmb.Size = new System.Drawing.Size(252, 22);
			this.PortCmb.TabIndex = 1;
			// 
			// PortLbl
			// 
			this.PortLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.PortLbl.AutoSize = true;
			this.PortLbl.Location = new System.Drawing.Point(474, 76);
			this.PortLbl.Name = "PortLbl";
			this.PortLbl.Size = new System.Drawing.Size(65, 14);
			this.PortLbl.TabIndex = 21;
			this.PortLbl.Text = "پورت سریال";
			// 
			// TabControl
			// 
			this.TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TabControl.Controls.Add(this.TabPage1);
			this.TabControl.Controls.Add(this.TabPage2);
			this.TabControl.Controls.Add(this.TabPage3);
			this.TabControl.Controls.Add(this.TabPage4);
			this.TabControl.Location = new System.Drawing.Point(32, 249);
			this.TabControl.Name = "TabControl";
			this.TabControl.RightToLeftLayout = true;
			this.TabControl.SelectedIndex = 0;
			this.TabControl.Size = new System.Drawing.Size(510, 235);
			this.TabControl.TabIndex = 11;
			// 
			// TabPage1
			// 
			this.TabPage1.Controls.Add(this.Salon1ShortKeyCmb);
			this.TabPage1.Controls.Add(this.Salon1ShortKeyLbl);
			this.TabPage1.Controls.Add(this.Salon1RollCallTypeCmb);
			this.TabPage1.Controls.Add(this.Salon1RollCallTypeLbl);
			this.TabPage1.Controls.Add(this.Salon1OpenDoorTimeCmb);
			this.TabPage1.Controls.Add(this.Salon1OpenDoorTimeLbl);
			this.TabPage1.Controls.Add(this.Salon1PrintFishCmb);
			this.TabPage1.Controls.Add(this.Salon1PrintFishLbl);
			this.TabPage1.Controls.Add(this.Salon1DoorCmb);
			this.TabPage1.Controls.Add(this.Salon1DoorLbl);
			this.TabPage1.Controls.Add(this.Salon1NameCmb);
			this.TabPage1.Controls.Add(this.Salon1NameLbl);
			this.TabPage1.Location = new System.Drawing.Point(4, 23);
			this.TabPage1.Name = "TabPage1";
			this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage1.Size = new System.Drawing.Size(502, 208);
			this.TabPage1.TabIndex = 1;
			this.TabPage1.Text = "ســالــن یــک";
			this.TabPage1.UseVisualStyleBackColor = true;
			// 
			// Salon1ShortKeyCmb
			// 
			this.Salon1ShortKeyCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon1ShortKeyCmb.FormattingEnabled = true;
			this.Salon1ShortKeyCmb.Items.AddRange(new object[] {
            "",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12",
            "DELETE",
            "INSERT",
            "HOME"});
			this.Salon1ShortKeyCmb.Location = new System.Drawing.Point(28, 95);
			this.Salon1ShortKeyCmb.Name = "Salon1ShortKeyCmb";
			this.Salon1ShortKeyCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon1ShortKeyCmb.TabIndex = 3;
			// 
			// Salon1ShortKeyLbl
			// 
			this.Salon1ShortKeyLbl.AutoSize = true;
			this.Salon1ShortKeyLbl.Location = new System.Drawing.Point(187, 77);
			this.Salon1ShortKeyLbl.Name = "Salon1ShortKeyLbl";
			this.Salon1ShortKeyLbl.Size = new System.Drawing.Size(58, 14);
			this.Salon1ShortKeyLbl.TabIndex = 35;
			this.Salon1ShortKeyLbl.Text = "کلید میانبر";
			// 
			// Salon1RollCallTypeCmb
			// 
			this.Salon1RollCallTypeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon1RollCallTypeCmb.FormattingEnabled = true;
			this.Salon1RollCallTypeCmb.Items.AddRange(new object[] {
            "ورود",
            "ورود و خروج"});
			this.Salon1RollCallTypeCmb.Location = new System.Drawing.Point(254, 150);
			this.Salon1RollCallTypeCmb.Name = "Salon1RollCallTypeCmb";
			this.Salon1RollCallTypeCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon1RollCallTypeCmb.TabIndex = 4;
			// 
			// Salon1RollCallTypeLbl
			// 
			this.Salon1RollCallTypeLbl.AutoSize = true;
			this.Salon1RollCallTypeLbl.Location = new System.Drawing.Point(425, 132);
			this.Salon1RollCallTypeLbl.Name = "Salon1RollCallTypeLbl";
			this.Salon1RollCallTypeLbl.Size = new System.Drawing.Size(46, 14);
			this.Salon1RollCallTypeLbl.TabIndex = 33;
			this.Salon1RollCallTypeLbl.Text = "نوع تردد";
			// 
			// Salon1OpenDoorTimeCmb
			// 
			this.Salon1OpenDoorTimeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon1OpenDoorTimeCmb.FormattingEnabled = true;
			this.Salon1OpenDoorTimeCmb.Items.AddRange(new object[] {
            "سه ثانیه",
            "چهار ثانیه",
            "پنج ثانیه",
            "شش  ثانیه",
            "هفت ثانیه",
            "هشت ثانیه",
            "نه ثانیه",
            "ده ثانیه"});
			this.Salon1OpenDoorTimeCmb.Location = new System.Drawing.Point(254, 95);
			this.Salon1OpenDoorTimeCmb.Name = "Salon1OpenDoorTimeCmb";
			this.Salon1OpenDoorTimeCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon1OpenDoorTimeCmb.TabIndex = 2;
			// 
			// Salon1OpenDoorTimeLbl
			// 
			this.Salon1OpenDoorTimeLbl.AutoSize = true;
			this.Salon1OpenDoorTimeLbl.Location = new System.Drawing.Point(377, 77);
			this.Salon1OpenDoorTimeLbl.Name = "Salon1OpenDoorTimeLbl";
			this.Salon1OpenDoorTimeLbl.Size = new System.Drawing.Size(94, 14);
			this.Salon1OpenDoorTimeLbl.TabIndex = 31;
			this.Salon1OpenDoorTimeLbl.Text = "زمان باز بودن درب";
			// 
			// Salon1PrintFishCmb
			// 
			this.Salon1PrintFishCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon1PrintFishCmb.FormattingEnabled = true;
			this.Salon1PrintFishCmb.Items.AddRange(new object[] {
            "",
            "هنگام ورود",
            "هنگام خروج",
            "هر دو مورد"});
			this.Salon1PrintFishCmb.Location = new System.Drawing.Point(28, 150);
			this.Salon1PrintFishCmb.Name = "Salon1PrintFishCmb";
			this.Salon1PrintFishCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon1PrintFishCmb.TabIndex = 5;
			// 
			// Salon1PrintFishLbl
			// 
			this.Salon1PrintFishLbl.AutoSize = true;
			this.Salon1PrintFishLbl.Location = new System.Drawing.Point(183, 132);
			this.Salon1PrintFishLbl.Name = "Salon1PrintFishLbl";
			this.Salon1PrintFishLbl.Size = new System.Drawing.Size(62, 14);
			this.Salon1PrintFishLbl.TabIndex = 29;
			this.Salon1PrintFishLbl.Text = "پرینت فیش";
			// 
			// Salon1DoorCmb
			// 
			this.Salon1DoorCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon1DoorCmb.FormattingEnabled = true;
			this.Salon1DoorCmb.Items.AddRange(new object[] {
            "درب یک",
            "درب دو",
            "درب سه",
            "درب چهار"});
			this.Salon1DoorCmb.Location = new System.Drawing.Point(28, 40);
			this.Salon1DoorCmb.Name = "Salon1DoorCmb";
			this.Salon1DoorCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon1DoorCmb.TabIndex = 1;
			// 
			// Salon1DoorLbl
			// 
			this.Salon1DoorLbl.AutoSize = true;
			this.Salon1DoorLbl.Location = new System.Drawing.Point(218, 22);
			this.Salon1DoorLbl.Name = "Salon1DoorLbl";
			this.Salon1DoorLbl.Size = new System.Drawing.Size(27, 14);
			this.Salon1DoorLbl.TabIndex = 25;
			this.Salon1DoorLbl.Text = "درب";
			// 
			// Salon1NameCmb
			// 
			this.Salon1NameCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon1NameCmb.FormattingEnabled = true;
			this.Salon1NameCmb.Location = new System.Drawing.Point(254, 40);
			this.Salon1NameCmb.Name = "Salon1NameCmb";
			this.Salon1NameCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon1NameCmb.TabIndex = 0;
			this.Salon1NameCmb.SelectedIndexChanged += new System.EventHandler(this.Salon1NameCmb_SelectedIndexChanged);
			// 
			// Salon1NameLbl
			// 
			this.Salon1NameLbl.AutoSize = true;
			this.Salon1NameLbl.Location = new System.Drawing.Point(418, 22);
			this.Salon1NameLbl.Name = "Salon1NameLbl";
			this.Salon1NameLbl.Size = new System.Drawing.Size(53, 14);
			this.Salon1NameLbl.TabIndex = 23;
			this.Salon1NameLbl.Text = "نام سالن";
			// 
			// TabPage2
			// 
			this.TabPage2.Controls.Add(this.Salon2ShortKeyCmb);
			this.TabPage2.Controls.Add(this.Salon2ShortKeyLbl);
			this.TabPage2.Controls.Add(this.Salon2RollCallTypeCmb);
			this.TabPage2.Controls.Add(this.Salon2RollCallTypeLbl);
			this.TabPage2.Controls.Add(this.Salon2OpenDoorTimeCmb);
			this.TabPage2.Controls.Add(this.Salon2OpenDoorTimeLbl);
			this.TabPage2.Controls.Add(this.Salon2PrintFishCmb);
			this.TabPage2.Controls.Add(this.Salon2PrintFishLbl);
			this.TabPage2.Controls.Add(this.Salon2DoorCmb);
			this.TabPage2.Controls.Add(this.Salon2DoorLbl);
			this.TabPage2.Controls.Add(this.Salon2NameCmb);
			this.TabPage2.Controls.Add(this.Salon2NameLbl);
			this.TabPage2.Location = new System.Drawing.Point(4, 23);
			this.TabPage2.Name = "TabPage2";
			this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage2.Size = new System.Drawing.Size(502, 208);
			this.TabPage2.TabIndex = 2;
			this.TabPage2.Text = "ســالــن دو";
			this.TabPage2.UseVisualStyleBackColor = true;
			// 
			// Salon2ShortKeyCmb
			// 
			this.Salon2ShortKeyCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon2ShortKeyCmb.FormattingEnabled = true;
			this.Salon2ShortKeyCmb.Items.AddRange(new object[] {
            "",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12",
            "DELETE"});
			this.Salon2ShortKeyCmb.Location = new System.Drawing.Point(28, 95);
			this.Salon2ShortKeyCmb.Name = "Salon2ShortKeyCmb";
			this.Salon2ShortKeyCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon2ShortKeyCmb.TabIndex = 3;
			// 
			// Salon2ShortKeyLbl
			// 
			this.Salon2ShortKeyLbl.AutoSize = true;
			this.Salon2ShortKeyLbl.Location = new System.Drawing.Point(187, 77);
			this.Salon2ShortKeyLbl.Name = "Salon2ShortKeyLbl";
			this.Salon2ShortKeyLbl.Size = new System.Drawing.Size(58, 14);
			this.Salon2ShortKeyLbl.TabIndex = 47;
			this.Salon2ShortKeyLbl.Text = "کلید میانبر";
			// 
			// Salon2RollCallTypeCmb
			// 
			this.Salon2RollCallTypeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon2RollCallTypeCmb.FormattingEnabled = true;
			this.Salon2RollCallTypeCmb.Items.AddRange(new object[] {
            "ورود",
            "ورود و خروج"});
			this.Salon2RollCallTypeCmb.Location = new System.Drawing.Point(254, 150);
			this.Salon2RollCallTypeCmb.Name = "Salon2RollCallTypeCmb";
			this.Salon2RollCallTypeCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon2RollCallTypeCmb.TabIndex = 4;
			// 
			// Salon2RollCallTypeLbl
			// 
			this.Salon2RollCallTypeLbl.AutoSize = true;
			this.Salon2RollCallTypeLbl.Location = new System.Drawing.Point(425, 132);
			this.Salon2RollCallTypeLbl.Name = "Salon2RollCallTypeLbl";
			this.Salon2RollCallTypeLbl.Size = new System.Drawing.Size(46, 14);
			this.Salon2RollCallTypeLbl.TabIndex = 45;
			this.Salon2RollCallTypeLbl.Text = "نوع تردد";
			// 
			// Salon2OpenDoorTimeCmb
			// 
			this.Salon2OpenDoorTimeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon2OpenDoorTimeCmb.FormattingEnabled = true;
			this.Salon2OpenDoorTimeCmb.Items.AddRange(new object[] {
            "سه ثانیه",
            "چهار ثانیه",
            "پنج ثانیه",
            "شش  ثانیه",
            "هفت ثانیه",
            "هشت ثانیه",
            "نه ثانیه",
            "ده ثانیه"});
			this.Salon2OpenDoorTimeCmb.Location = new System.Drawing.Point(254, 95);
			this.Salon2OpenDoorTimeCmb.Name = "Salon2OpenDoorTimeCmb";
			this.Salon2OpenDoorTimeCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon2OpenDoorTimeCmb.TabIndex = 2;
			// 
			// Salon2OpenDoorTimeLbl
			// 
			this.Salon2OpenDoorTimeLbl.AutoSize = true;
			this.Salon2OpenDoorTimeLbl.Location = new System.Drawing.Point(377, 77);
			this.Salon2OpenDoorTimeLbl.Name = "Salon2OpenDoorTimeLbl";
			this.Salon2OpenDoorTimeLbl.Size = new System.Drawing.Size(94, 14);
			this.Salon2OpenDoorTimeLbl.TabIndex = 43;
			this.Salon2OpenDoorTimeLbl.Text = "زمان باز بودن درب";
			// 
			// Salon2PrintFishCmb
			// 
			this.Salon2PrintFishCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon2PrintFishCmb.FormattingEnabled = true;
			this.Salon2PrintFishCmb.Items.AddRange(new object[] {
            "",
            "هنگام ورود",
            "هنگام خروج",
            "هر دو مورد"});
			this.Salon2PrintFishCmb.Location = new System.Drawing.Point(28, 150);
			this.Salon2PrintFishCmb.Name = "Salon2PrintFishCmb";
			this.Salon2PrintFishCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon2PrintFishCmb.TabIndex = 5;
			// 
			// Salon2PrintFishLbl
			// 
			this.Salon2PrintFishLbl.AutoSize = true;
			this.Salon2PrintFishLbl.Location = new System.Drawing.Point(183, 132);
			this.Salon2PrintFishLbl.Name = "Salon2PrintFishLbl";
			this.Salon2PrintFishLbl.Size = new System.Drawing.Size(62, 14);
			this.Salon2PrintFishLbl.TabIndex = 41;
			this.Salon2PrintFishLbl.Text = "پرینت فیش";
			// 
			// Salon2DoorCmb
			// 
			this.Salon2DoorCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon2DoorCmb.FormattingEnabled = true;
			this.Salon2DoorCmb.Items.AddRange(new object[] {
            "درب یک",
            "درب دو",
            "درب سه",
            "درب چهار"});
			this.Salon2DoorCmb.Location = new System.Drawing.Point(28, 40);
			this.Salon2DoorCmb.Name = "Salon2DoorCmb";
			this.Salon2DoorCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon2DoorCmb.TabIndex = 1;
			// 
			// Salon2DoorLbl
			// 
			this.Salon2DoorLbl.AutoSize = true;
			this.Salon2DoorLbl.Location = new System.Drawing.Point(218, 22);
			this.Salon2DoorLbl.Name = "Salon2DoorLbl";
			this.Salon2DoorLbl.Size = new System.Drawing.Size(27, 14);
			this.Salon2DoorLbl.TabIndex = 39;
			this.Salon2DoorLbl.Text = "درب";
			// 
			// Salon2NameCmb
			// 
			this.Salon2NameCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon2NameCmb.FormattingEnabled = true;
			this.Salon2NameCmb.Location = new System.Drawing.Point(254, 40);
			this.Salon2NameCmb.Name = "Salon2NameCmb";
			this.Salon2NameCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon2NameCmb.TabIndex = 0;
			this.Salon2NameCmb.SelectedIndexChanged += new System.EventHandler(this.Salon2NameCmb_SelectedIndexChanged);
			// 
			// Salon2NameLbl
			// 
			this.Salon2NameLbl.AutoSize = true;
			this.Salon2NameLbl.Location = new System.Drawing.Point(418, 22);
			this.Salon2NameLbl.Name = "Salon2NameLbl";
			this.Salon2NameLbl.Size = new System.Drawing.Size(53, 14);
			this.Salon2NameLbl.TabIndex = 37;
			this.Salon2NameLbl.Text = "نام سالن";
			// 
			// TabPage3
			// 
			this.TabPage3.Controls.Add(this.Salon3ShortKeyCmb);
			this.TabPage3.Controls.Add(this.Salon3ShortKeyLbl);
			this.TabPage3.Controls.Add(this.Salon3RollCallTypeCmb);
			this.TabPage3.Controls.Add(this.Salon3RollCallTypeLbl);
			this.TabPage3.Controls.Add(this.Salon3OpenDoorTimeCmb);
			this.TabPage3.Controls.Add(this.Salon3OpenDoorTimeLbl);
			this.TabPage3.Controls.Add(this.Salon3PrintFishCmb);
			this.TabPage3.Controls.Add(this.Salon3PrintFishLbl);
			this.TabPage3.Controls.Add(this.Salon3DoorCmb);
			this.TabPage3.Controls.Add(this.Salon3DoorLbl);
			this.TabPage3.Controls.Add(this.Salon3NameCmb);
			this.TabPage3.Controls.Add(this.Salon3NameLbl);
			this.TabPage3.Location = new System.Drawing.Point(4, 23);
			this.TabPage3.Name = "TabPage3";
			this.TabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage3.Size = new System.Drawing.Size(502, 208);
			this.TabPage3.TabIndex = 3;
			this.TabPage3.Text = "ســالــن سـه";
			this.TabPage3.UseVisualStyleBackColor = true;
			// 
			// Salon3ShortKeyCmb
			// 
			this.Salon3ShortKeyCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon3ShortKeyCmb.FormattingEnabled = true;
			this.Salon3ShortKeyCmb.Items.AddRange(new object[] {
            "",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12",
            "DELETE"});
			this.Salon3ShortKeyCmb.Location = new System.Drawing.Point(28, 95);
			this.Salon3ShortKeyCmb.Name = "Salon3ShortKeyCmb";
			this.Salon3ShortKeyCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon3ShortKeyCmb.TabIndex = 3;
			// 
			// Salon3ShortKeyLbl
			// 
			this.Salon3ShortKeyLbl.AutoSize = true;
			this.Salon3ShortKeyLbl.Location = new System.Drawing.Point(187, 77);
			this.Salon3ShortKeyLbl.Name = "Salon3ShortKeyLbl";
			this.Salon3ShortKeyLbl.Size = new System.Drawing.Size(58, 14);
			this.Salon3ShortKeyLbl.TabIndex = 47;
			this.Salon3ShortKeyLbl.Text = "کلید میانبر";
			// 
			// Salon3RollCallTypeCmb
			// 
			this.Salon3RollCallTypeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon3RollCallTypeCmb.FormattingEnabled = true;
			this.Salon3RollCallTypeCmb.Items.AddRange(new object[] {
            "ورود",
            "ورود و خروج"});
			this.Salon3RollCallTypeCmb.Location = new System.Drawing.Point(254, 150);
			this.Salon3RollCallTypeCmb.Name = "Salon3RollCallTypeCmb";
			this.Salon3RollCallTypeCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon3RollCallTypeCmb.TabIndex = 4;
			// 
			// Salon3RollCallTypeLbl
			// 
			this.Salon3RollCallTypeLbl.AutoSize = true;
			this.Salon3RollCallTypeLbl.Location = new System.Drawing.Point(425, 132);
			this.Salon3RollCallTypeLbl.Name = "Salon3RollCallTypeLbl";
			this.Salon3RollCallTypeLbl.Size = new System.Drawing.Size(46, 14);
			this.Salon3RollCallTypeLbl.TabIndex = 45;
			this.Salon3RollCallTypeLbl.Text = "نوع تردد";
			// 
			// Salon3OpenDoorTimeCmb
			// 
			this.Salon3OpenDoorTimeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon3OpenDoorTimeCmb.FormattingEnabled = true;
			this.Salon3OpenDoorTimeCmb.Items.AddRange(new object[] {
            "سه ثانیه",
            "چهار ثانیه",
            "پنج ثانیه",
            "شش  ثانیه",
            "هفت ثانیه",
            "هشت ثانیه",
            "نه ثانیه",
            "ده ثانیه"});
			this.Salon3OpenDoorTimeCmb.Location = new System.Drawing.Point(254, 95);
			this.Salon3OpenDoorTimeCmb.Name = "Salon3OpenDoorTimeCmb";
			this.Salon3OpenDoorTimeCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon3OpenDoorTimeCmb.TabIndex = 2;
			// 
			// Salon3OpenDoorTimeLbl
			// 
			this.Salon3OpenDoorTimeLbl.AutoSize = true;
			this.Salon3OpenDoorTimeLbl.Location = new System.Drawing.Point(377, 77);
			this.Salon3OpenDoorTimeLbl.Name = "Salon3OpenDoorTimeLbl";
			this.Salon3OpenDoorTimeLbl.Size = new System.Drawing.Size(94, 14);
			this.Salon3OpenDoorTimeLbl.TabIndex = 43;
			this.Salon3OpenDoorTimeLbl.Text = "زمان باز بودن درب";
			// 
			// Salon3PrintFishCmb
			// 
			this.Salon3PrintFishCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon3PrintFishCmb.FormattingEnabled = true;
			this.Salon3PrintFishCmb.Items.AddRange(new object[] {
            "",
            "هنگام ورود",
            "هنگام خروج",
            "هر دو مورد"});
			this.Salon3PrintFishCmb.Location = new System.Drawing.Point(28, 150);
			this.Salon3PrintFishCmb.Name = "Salon3PrintFishCmb";
			this.Salon3PrintFishCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon3PrintFishCmb.TabIndex = 5;
			// 
			// Salon3PrintFishLbl
			// 
			this.Salon3PrintFishLbl.AutoSize = true;
			this.Salon3PrintFishLbl.Location = new System.Drawing.Point(183, 132);
			this.Salon3PrintFishLbl.Name = "Salon3PrintFishLbl";
			this.Salon3PrintFishLbl.Size = new System.Drawing.Size(62, 14);
			this.Salon3PrintFishLbl.TabIndex = 41;
			this.Salon3PrintFishLbl.Text = "پرینت فیش";
			// 
			// Salon3DoorCmb
			// 
			this.Salon3DoorCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon3DoorCmb.FormattingEnabled = true;
			this.Salon3DoorCmb.Items.AddRange(new object[] {
            "درب یک",
            "درب دو",
            "درب سه",
            "درب چهار"});
			this.Salon3DoorCmb.Location = new System.Drawing.Point(28, 40);
			this.Salon3DoorCmb.Name = "Salon3DoorCmb";
			this.Salon3DoorCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon3DoorCmb.TabIndex = 1;
			// 
			// Salon3DoorLbl
			// 
			this.Salon3DoorLbl.AutoSize = true;
			this.Salon3DoorLbl.Location = new System.Drawing.Point(218, 22);
			this.Salon3DoorLbl.Name = "Salon3DoorLbl";
			this.Salon3DoorLbl.Size = new System.Drawing.Size(27, 14);
			this.Salon3DoorLbl.TabIndex = 39;
			this.Salon3DoorLbl.Text = "درب";
			// 
			// Salon3NameCmb
			// 
			this.Salon3NameCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon3NameCmb.FormattingEnabled = true;
			this.Salon3NameCmb.Location = new System.Drawing.Point(254, 40);
			this.Salon3NameCmb.Name = "Salon3NameCmb";
			this.Salon3NameCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon3NameCmb.TabIndex = 0;
			this.Salon3NameCmb.SelectedIndexChanged += new System.EventHandler(this.Salon3NameCmb_SelectedIndexChanged);
			// 
			// Salon3NameLbl
			// 
			this.Salon3NameLbl.AutoSize = true;
			this.Salon3NameLbl.Location = new System.Drawing.Point(418, 22);
			this.Salon3NameLbl.Name = "Salon3NameLbl";
			this.Salon3NameLbl.Size = new System.Drawing.Size(53, 14);
			this.Salon3NameLbl.TabIndex = 37;
			this.Salon3NameLbl.Text = "نام سالن";
			// 
			// TabPage4
			// 
			this.TabPage4.Controls.Add(this.Salon4ShortKeyCmb);
			this.TabPage4.Controls.Add(this.Salon4ShortKeyLbl);
			this.TabPage4.Controls.Add(this.Salon4RollCallTypeCmb);
			this.TabPage4.Controls.Add(this.Salon4RollCallTypeLbl);
			this.TabPage4.Controls.Add(this.Salon4OpenDoorTimeCmb);
			this.TabPage4.Controls.Add(this.Salon4OpenDoorTimeLbl);
			this.TabPage4.Controls.Add(this.Salon4PrintFishCmb);
			this.TabPage4.Controls.Add(this.Salon4PrintFishLbl);
			this.TabPage4.Controls.Add(this.Salon4DoorCmb);
			this.TabPage4.Controls.Add(this.Salon4DoorLbl);
			this.TabPage4.Controls.Add(this.Salon4NameCmb);
			this.TabPage4.Controls.Add(this.Salon4NameLbl);
			this.TabPage4.Location = new System.Drawing.Point(4, 23);
			this.TabPage4.Name = "TabPage4";
			this.TabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage4.Size = new System.Drawing.Size(502, 208);
			this.TabPage4.TabIndex = 4;
			this.TabPage4.Text = "ســالــن چـهـار";
			this.TabPage4.UseVisualStyleBackColor = true;
			// 
			// Salon4ShortKeyCmb
			// 
			this.Salon4ShortKeyCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon4ShortKeyCmb.FormattingEnabled = true;
			this.Salon4ShortKeyCmb.Items.AddRange(new object[] {
            "",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12",
            "DELETE"});
			this.Salon4ShortKeyCmb.Location = new System.Drawing.Point(28, 95);
			this.Salon4ShortKeyCmb.Name = "Salon4ShortKeyCmb";
			this.Salon4ShortKeyCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon4ShortKeyCmb.TabIndex = 3;
			// 
			// Salon4ShortKeyLbl
			// 
			this.Salon4ShortKeyLbl.AutoSize = true;
			this.Salon4ShortKeyLbl.Location = new System.Drawing.Point(187, 77);
			this.Salon4ShortKeyLbl.Name = "Salon4ShortKeyLbl";
			this.Salon4ShortKeyLbl.Size = new System.Drawing.Size(58, 14);
			this.Salon4ShortKeyLbl.TabIndex = 47;
			this.Salon4ShortKeyLbl.Text = "کلید میانبر";
			// 
			// Salon4RollCallTypeCmb
			// 
			this.Salon4RollCallTypeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon4RollCallTypeCmb.FormattingEnabled = true;
			this.Salon4RollCallTypeCmb.Items.AddRange(new object[] {
            "ورود",
            "ورود و خروج"});
			this.Salon4RollCallTypeCmb.Location = new System.Drawing.Point(254, 150);
			this.Salon4RollCallTypeCmb.Name = "Salon4RollCallTypeCmb";
			this.Salon4RollCallTypeCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon4RollCallTypeCmb.TabIndex = 4;
			// 
			// Salon4RollCallTypeLbl
			// 
			this.Salon4RollCallTypeLbl.AutoSize = true;
			this.Salon4RollCallTypeLbl.Location = new System.Drawing.Point(425, 132);
			this.Salon4RollCallTypeLbl.Name = "Salon4RollCallTypeLbl";
			this.Salon4RollCallTypeLbl.Size = new System.Drawing.Size(46, 14);
			this.Salon4RollCallTypeLbl.TabIndex = 45;
			this.Salon4RollCallTypeLbl.Text = "نوع تردد";
			// 
			// Salon4OpenDoorTimeCmb
			// 
			this.Salon4OpenDoorTimeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon4OpenDoorTimeCmb.FormattingEnabled = true;
			this.Salon4OpenDoorTimeCmb.Items.AddRange(new object[] {
            "سه ثانیه",
            "چهار ثانیه",
            "پنج ثانیه",
            "شش  ثانیه",
            "هفت ثانیه",
            "هشت ثانیه",
            "نه ثانیه",
            "ده ثانیه"});
			this.Salon4OpenDoorTimeCmb.Location = new System.Drawing.Point(254, 95);
			this.Salon4OpenDoorTimeCmb.Name = "Salon4OpenDoorTimeCmb";
			this.Salon4OpenDoorTimeCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon4OpenDoorTimeCmb.TabIndex = 2;
			// 
			// Salon4OpenDoorTimeLbl
			// 
			this.Salon4OpenDoorTimeLbl.AutoSize = true;
			this.Salon4OpenDoorTimeLbl.Location = new System.Drawing.Point(377, 77);
			this.Salon4OpenDoorTimeLbl.Name = "Salon4OpenDoorTimeLbl";
			this.Salon4OpenDoorTimeLbl.Size = new System.Drawing.Size(94, 14);
			this.Salon4OpenDoorTimeLbl.TabIndex = 43;
			this.Salon4OpenDoorTimeLbl.Text = "زمان باز بودن درب";
			// 
			// Salon4PrintFishCmb
			// 
			this.Salon4PrintFishCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon4PrintFishCmb.FormattingEnabled = true;
			this.Salon4PrintFishCmb.Items.AddRange(new object[] {
            "",
            "هنگام ورود",
            "هنگام خروج",
            "هر دو مورد"});
			this.Salon4PrintFishCmb.Location = new System.Drawing.Point(28, 150);
			this.Salon4PrintFishCmb.Name = "Salon4PrintFishCmb";
			this.Salon4PrintFishCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon4PrintFishCmb.TabIndex = 5;
			// 
			// Salon4PrintFishLbl
			// 
			this.Salon4PrintFishLbl.AutoSize = true;
			this.Salon4PrintFishLbl.Location = new System.Drawing.Point(183, 132);
			this.Salon4PrintFishLbl.Name = "Salon4PrintFishLbl";
			this.Salon4PrintFishLbl.Size = new System.Drawing.Size(62, 14);
			this.Salon4PrintFishLbl.TabIndex = 41;
			this.Salon4PrintFishLbl.Text = "پرینت فیش";
			// 
			// Salon4DoorCmb
			// 
			this.Salon4DoorCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon4DoorCmb.FormattingEnabled = true;
			this.Salon4DoorCmb.Items.AddRange(new object[] {
            "درب یک",
            "درب دو",
            "درب سه",
            "درب چهار"});
			this.Salon4DoorCmb.Location = new System.Drawing.Point(28, 40);
			this.Salon4DoorCmb.Name = "Salon4DoorCmb";
			this.Salon4DoorCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon4DoorCmb.TabIndex = 1;
			// 
			// Salon4DoorLbl
			// 
			this.Salon4DoorLbl.AutoSize = true;
			this.Salon4DoorLbl.Location = new System.Drawing.Point(218, 22);
			this.Salon4DoorLbl.Name = "Salon4DoorLbl";
			this.Salon4DoorLbl.Size = new System.Drawing.Size(27, 14);
			this.Salon4DoorLbl.TabIndex = 39;
			this.Salon4DoorLbl.Text = "درب";
			// 
			// Salon4NameCmb
			// 
			this.Salon4NameCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Salon4NameCmb.FormattingEnabled = true;
			this.Salon4NameCmb.Location = new System.Drawing.Point(254, 40);
			this.Salon4NameCmb.Name = "Salon4NameCmb";
			this.Salon4NameCmb.Size = new System.Drawing.Size(220, 22);
			this.Salon4NameCmb.TabIndex = 0;
			this.Salon4NameCmb.SelectedIndexChanged += new System.EventHandler(this.Salon4NameCmb_SelectedIndexChanged);
			// 
			// Salon4NameLbl
			// 
			this.Salon4NameLbl.AutoSize = true;
			this.Salon4NameLbl.Location = new System.Drawing.Point(418, 22);
			this.Salon4NameLbl.Name = "Salon4NameLbl";
			this.Salon4NameLbl.Size = new System.Drawing.Size(53, 14);
			this.Salon4NameLbl.TabIndex = 37;
			this.Salon4NameLbl.Text = "نام سالن";
			// 
			// CancelBtn
			// 
			this.CancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.Location = new System.Drawing.Point(96, 609);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new System.Drawing.Size(80, 28);
			this.CancelBtn.TabIndex = 2;
			this.CancelBtn.Text = "انصراف";
			this.CancelBtn.UseVisualStyleBackColor = true;
			this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
			// 
			// AcceptBtn
			// 
			this.AcceptBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.AcceptBtn.Location = new System.Drawing.Point(10, 609);
			this.AcceptBtn.Name = "AcceptBtn";
			this.AcceptBtn.Size = new System.Drawing.Size(80, 28);
			this.AcceptBtn.TabIndex = 1;
			this.AcceptBtn.Text = "تایید";
			this.AcceptBtn.UseVisualStyleBackColor = true;
			this.AcceptBtn.Click += new System.EventHandler(this.AcceptBtn_Click);
			// 
			// HeaderPanel
			// 
			this.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(145)))), ((int)(((byte)(155)))));
			this.HeaderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HeaderPanel.Controls.Add(this.BannerBox);
			this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.HeaderPanel.Location = new System.Drawing.Point(10, 10);
			this.HeaderPanel.Name = "HeaderPanel";
			this.HeaderPanel.Size = new System.Drawing.Size(578, 69);
			this.HeaderPanel.TabIndex = 2;
			// 
			// BannerBox
			// 
			this.BannerBox.Dock = System.Windows.Forms.DockStyle.Right;
			this.BannerBox.Image = global::Process_Gate_Managment_System.Properties.Resources.Baner;
			this.BannerBox.Location = new System.Drawing.Point(126, 0);
			this.BannerBox.Name = "BannerBox";
			this.BannerBox.Size = new System.Drawing.Size(450, 67);
			this.BannerBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.BannerBox.TabIndex = 9;
			this.BannerBox.TabStop = false;
			// 
			// GateForm
			// 
			this.AcceptButton = this.AcceptBtn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CancelBtn;
			this.ClientSize = new System.Drawing.Size(600, 650);
			this.Controls.Add(this.MainPanel);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(1000000, 1000000);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(600, 700);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(600, 650);
			this.Name = "GateForm";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "سیستم مدیریت تردد باشگاهی پروسس";
			this.TopMost = true;
			this.Deactivate += new System.EventHandler(this.GateForm_Deactivate);
			this.Load += new System.EventHandler(this.GateForm_Load);
			this.MainPanel.ResumeLayout(false);
			this.Panel.ResumeLayout(false);
			this.Panel.PerformLayout();
			this.TabControl.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.TabPage1.PerformLayout();
			this.TabPage2.ResumeLayout(false);
			this.TabPage2.PerformLayout();
			this.TabPage3.ResumeLayout(false);
			this.TabPage3.PerformLayout();
			this.TabPage4.ResumeLayout(false);
			this.TabPage4.PerformLayout();
			this.HeaderPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.BannerBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
