/*
 * Exposes the application's stored settings as typed static properties, grouped into receipt,
 * login, connection, gate and salon, roll call, sound and lock. Every getter reads and every
 * setter writes Properties.Settings.Default directly. A change is therefore seen at once by any
 * code reading the same setting, but it lives in memory only until Save is called. Password
 * properties pass through Process.Security's Base64 helpers on the way in and out. Two gate paths
 * are computed from the startup folder rather than stored.
 */
using System;
using System.Windows.Forms;

namespace Process_Gate_Managment_System
{
    static class Config
    {
        /// <summary>
        /// Persists every setting changed through any nested class in one call. Without it, values
        /// set here are not written back and are lost when the application exits.
        /// </summary>
        public static void Save()
        {
            Process_Gate_Managment_System.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Receipt header and footer text, stored as plain strings with no formatting or length
        /// checks.
        /// </summary>
        public class Receipt
        {
            public static string Footer
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.ReceiptFooter; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.ReceiptFooter = value; }
            }

            public static string Header
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.ReceiptHeader; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.ReceiptHeader = value; }
            }
        }
   
        /// <summary>
        /// Login values kept between sessions. Remember is a plain flag, and nothing here clears
        /// Username or Password when it is false.
        /// </summary>
        public class Login
        {
            /// <summary>
            /// Stored as plain text, unlike Password below, which goes through the encode and
            /// decode helpers.
            /// </summary>
            public static string Username
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.LoginUsername; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.LoginUsername = value; }
            }

            /// <summary>
            /// The stored setting holds whatever Process.Security.Base64Encode returns for the
            /// assigned value, and the getter runs it back through Base64Decode. Callers handle the
            /// plain text while the settings file keeps the encoded form.
            /// </summary>
            public static string Password
            {
                get { return Process.Security.Base64Decode(Process_Gate_Managment_System.Properties.Settings.Default.LoginPassword); }
                set { Process_Gate_Managment_System.Properties.Settings.Default.LoginPassword = Process.Security.Base64Encode(value); }
            }

            public static bool Remember
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.LoginRemember; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.LoginRemember = value; }
            }
        }

        /// <summary>
        /// Values describing a database connection. This class only stores them and builds no
        /// connection string from them.
        /// </summary>
        public static class Connection
        {
            public static string Servername
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.ConnectionServername; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.ConnectionServername = value; }
            }

            public static string Databasename
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.ConnectionDatabasename; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.ConnectionDatabasename = value; }
            }

            public static string Username
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.ConnectionUsername; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.ConnectionUsername = value; }
            }

            /// <summary>
            /// Uses the same encode-on-set, decode-on-get round trip as Login.Password, applied to
            /// its own ConnectionPassword setting.
            /// </summary>
            public static string Password
            {
                get { return Process.Security.Base64Decode(Process_Gate_Managment_System.Properties.Settings.Default.ConnectionPassword); }
                set { Process_Gate_Managment_System.Properties.Settings.Default.ConnectionPassword = Process.Security.Base64Encode(value); }
            }
        }


        /// <summary>
        /// Gate device and controller settings, plus four salons with identical property sets. Each
        /// salon maps to its own GateSalonN settings, so changing one salon leaves the others
        /// untouched.
        /// </summary>
        public static class Gate
        {
            /// <summary>
            /// Stored as an int with no range check; what each number selects is left to the code
            /// that reads it.
            /// </summary>
            public static int Device
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.GateDevice; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.GateDevice = value; }
            }

            /// <summary>
            /// This name and the address and port values below are stored exactly as given, with no
            /// validation of names, addresses or port ranges.
            /// </summary>
            public static string SerialPort
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSerialPort; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.GateSerialPort = value; }
            }

            /// <summary>
            /// IP with NetPort, and RemoteIP with RemotePort, are separate pairs of settings;
            /// writing one pair never changes the other.
            /// </summary>
            public static string IP
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.GateIP; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.GateIP = value; }
            }

            public static int NetPort
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.GateNetPort; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.GateNetPort = value; }
            }

            public static int RemotePort
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.GateRemotePort; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.GateRemotePort = value; }
            }

            public static string RemoteIP
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.GateRemoteIP; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.GateRemoteIP = value; }
            }

            /// <summary>
            /// Kept as an int in settings. Bus2's constructor takes a ControllerType, so this
            /// number has to be converted before it can be passed there.
            /// </summary>
            public static int ControllerType
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.GateLockControllerType; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.GateLockControllerType = value; }
            }

            /// <summary>
            /// Stored independently of SerialPort, so the lock controller and the gate device can
            /// be set to different ports.
            /// </summary>
            public static string ControllerPort
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.GateLockControllerPort; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.GateLockControllerPort = value; }
            }

            /// <summary>
            /// MessageTime and ReadCardTime are plain ints whose unit isn't fixed here. Unlike
            /// RollCall.ComputerMessageTime, no default replaces a stored zero.
            /// </summary>
            public static int MessageTime
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.GateMessageTime; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.GateMessageTime = value; }
            }

            public static int ReadCardTime
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.GateReadCardTime; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.GateReadCardTime = value; }
            }

            /// <summary>
            /// Read-only and not stored: it is Cards.mdb inside the application's startup folder,
            /// so moving the executable moves the expected file.
            /// </summary>
            public static string SourceCardsFile
            {
                get { return Application.StartupPath + "\\Cards.mdb"; }
            }

            /// <summary>
            /// Also computed from the startup folder, with no extension added to the name.
            /// </summary>
            public static string DevFile
            {
                get { return Application.StartupPath + "\\Devcon"; }
            }

            /// <summary>
            /// Salon 1's identifier, door index, door-open time, roll-call type, shortcut key and
            /// print setting. Salon2 to Salon4 repeat this shape over their own settings.
            /// </summary>
            public static class Salon1
            {
                public static int ID
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon1ID; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon1ID = value; }
                }

                /// <summary>
                /// Stored as given; nothing here checks it against the doors a controller actually
                /// has.
                /// </summary>
                public static int DoorIndex
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon1Door; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon1Door = value; }
                }

                /// <summary>
                /// Kept in settings independently of Lock.OpenTime and of the other salons' times.
                /// </summary>
                public static int Time
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon1OpenDoorTime; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon1OpenDoorTime = value; }
                }

                public static int RollCallType
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon1RollCallType; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon1RollCallType = value; }
                }

                /// <summary>
                /// A string, with no check that it is a valid key or that two salons don't share
                /// it.
                /// </summary>
                public static string Shortkey
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon1Shortkey; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon1Shortkey = value; }
                }

                /// <summary>
                /// An int setting rather than a bool, so values other than 0 and 1 are stored as
                /// given.
                /// </summary>
                public static int PrintFish
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon1PrintFish; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon1PrintFish = value; }
                }
            }
            
            /// <summary>
            /// Same members as Salon1, each reading and writing the GateSalon2 settings.
            /// </summary>
            public static class Salon2
            {
                public static int ID
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon2ID; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon2ID = value; }
                }

                public static int DoorIndex
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon2Door; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon2Door = value; }
                }

                public static int Time
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon2OpenDoorTime; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon2OpenDoorTime = value; }
                }

                public static int RollCallType
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon2RollCallType; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon2RollCallType = value; }
                }

                public static string Shortkey
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon2Shortkey; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon2Shortkey = value; }
                }

                public static int PrintFish
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon2PrintFish; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon2PrintFish = value; }
                }
            }
            
            /// <summary>
            /// Same members as Salon1, backed by the GateSalon3 settings.
            /// </summary>
            public static class Salon3
            {
                public static int ID
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon3ID; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon3ID = value; }
                }

                public static int DoorIndex
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon3Door; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon3Door = value; }
                }

                public static int Time
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon3OpenDoorTime; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon3OpenDoorTime = value; }
                }

                public static int RollCallType
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon3RollCallType; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon3RollCallType = value; }
                }

                public static string Shortkey
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon3Shortkey; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon3Shortkey = value; }
                }

                public static int PrintFish
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon3PrintFish; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon3PrintFish = value; }
                }
            }
            
            /// <summary>
            /// Same members as Salon1, backed by the GateSalon4 settings.
            /// </summary>
            public static class Salon4
            {
                public static int ID
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon4ID; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon4ID = value; }
                }

                public static int DoorIndex
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon4Door; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon4Door = value; }
                }

                public static int Time
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon4OpenDoorTime; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon4OpenDoorTime = value; }
                }

                public static int RollCallType
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon4RollCallType; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon4RollCallType = value; }
                }

                public static string Shortkey
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon4Shortkey; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon4Shortkey = value; }
                }

                public static int PrintFish
                {
                    get { return Process_Gate_Managment_System.Properties.Settings.Default.GateSalon4PrintFish; }
                    set { Process_Gate_Managment_System.Properties.Settings.Default.GateSalon4PrintFish = value; }
                }
            }




        }


        /// <summary>
        /// Roll-call options: a logout timeout, a message duration, three validation switches, and
        /// how member information is shown.
        /// </summary>
        public static class RollCall
        {
            /// <summary>
            /// Stored as an int with no unit or range enforced here. A stored zero comes back
            /// unchanged, unlike ComputerMessageTime.
            /// </summary>
            public static int LogoutTimeout
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.RollCallLogoutTimeout; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.RollCallLogoutTimeout = value; }
            }

            /// <summary>
            /// Seconds, as the rollcall settings store it (3 to 10); a stored value of 0 means unset
            /// and gives 5, while any other value is returned unchanged.
            /// </summary>
            public static int ComputerMessageTime
            {
                get
                {
                    if (Process_Gate_Managment_System.Properties.Settings.Default.RollCallComputerMessageTime == 0)
                        return 5;
                    else
                        return Process_Gate_Managment_System.Properties.Settings.Default.RollCallComputerMessageTime;
                }

                // The setter keeps the value as given, with no range check. Storing 0 makes the
                // getter report 5 again.
                set { Process_Gate_Managment_System.Properties.Settings.Default.RollCallComputerMessageTime = value; }
            }

            /// <summary>
            /// DebtValidation, ShopValidation and InsuranceValidation are independent switches;
            /// setting one leaves the others unchanged.
            /// </summary>
            public static bool DebtValidation
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.RollCallDebtValidation; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.RollCallDebtValidation = value; }
            }

            public static bool ShopValidation
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.RollCallShopValidation; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.RollCallShopValidation = value; }
            }

            public static bool InsuranceValidation
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.RollCallInsuranceValidation; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.RollCallInsuranceValidation = value; }
            }

            /// <summary>
            /// InformationType, InformationTime and InformationDetails are plain ints whose meaning
            /// is decided by the code that reads them.
            /// </summary>
            public static int InformationType
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.RollCallInformationType; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.RollCallInformationType = value; }
            }

            public static int InformationTime
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.RollCallInformationTime; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.RollCallInformationTime = value; }
            }

            public static int InformationDetails
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.RollCallInformationDetails; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.RollCallInformationDetails = value; }
            } 
        }

        /// <summary>
        /// Sound settings stored as ints. Login and Logout are read and written separately from
        /// Volume, and nothing here limits Volume to a range.
        /// </summary>
        public static class Sound
        {
            public static int Volume
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.SoundVolume; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.SoundVolume = value; }
            }

            public static int Login
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.SoundLogin; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.SoundLogin = value; }
            }

            public static int Logout
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.SoundLogout; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.SoundLogout = value; }
            }
        }

        /// <summary>
        /// Lock settings kept apart from the Gate group: status flags, reader connection details,
        /// open time, and the salon the lock belongs to.
        /// </summary>
        public static class Lock
        {
            /// <summary>
            /// Status and SystemMessageStatus are independent flags; setting one leaves the other
            /// as it was.
            /// </summary>
            public static bool Status
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.LockStatus; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.LockStatus = value; }
            }

            public static bool SystemMessageStatus
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.LockSystemMessageStatus; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.LockSystemMessageStatus = value; }
            }

            public static int AllocateType
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.LockAllocateType; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.LockAllocateType = value; }
            }

            public static int Type
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.LockType; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.LockType = value; }
            }

            /// <summary>
            /// ReaderPort, IP and NetPort are stored as given, with no check that they reach a
            /// device.
            /// </summary>
            public static string ReaderPort
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.LockReaderPort; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.LockReaderPort = value; }
            }

            public static string IP
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.LockIP; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.LockIP = value; }
            }

            public static int NetPort
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.LockNetPort; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.LockNetPort = value; }
            }

            /// <summary>
            /// Stored as an int, while Bus2.Open takes its address as a byte. Passing it there
            /// needs an explicit cast that keeps only the low 8 bits, so 300 becomes 44.
            /// </summary>
            public static int ReaderAddress
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.LockReaderAddress; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.LockReaderAddress = value; }
            }

            /// <summary>
            /// Separate from each salon's Time setting; changing one does not change the others.
            /// </summary>
            public static int OpenTime
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.LockOpenTime; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.LockOpenTime = value; }
            }

            /// <summary>
            /// Reads and writes the LockSalonID setting.
            /// </summary>
            public static int Salon
            {
                get { return Process_Gate_Managment_System.Properties.Settings.Default.LockSalonID; }
                set { Process_Gate_Managment_System.Properties.Settings.Default.LockSalonID = value; }
            }
        }


    }
}
