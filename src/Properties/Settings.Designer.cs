namespace Process_Gate_Managment_System.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string ConnectionServername
        {
            get { return ((string)(this["ConnectionServername"])); }
            set { this["ConnectionServername"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("gate")]
        public string ConnectionDatabasename
        {
            get { return ((string)(this["ConnectionDatabasename"])); }
            set { this["ConnectionDatabasename"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("gate")]
        public string ConnectionUsername
        {
            get { return ((string)(this["ConnectionUsername"])); }
            set { this["ConnectionUsername"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Z2F0ZQ==")]
        public string ConnectionPassword
        {
            get { return ((string)(this["ConnectionPassword"])); }
            set { this["ConnectionPassword"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("admin")]
        public string LoginUsername
        {
            get { return ((string)(this["LoginUsername"])); }
            set { this["LoginUsername"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("YWRtaW4=")]
        public string LoginPassword
        {
            get { return ((string)(this["LoginPassword"])); }
            set { this["LoginPassword"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LoginRemember
        {
            get { return ((bool)(this["LoginRemember"])); }
            set { this["LoginRemember"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        public int GateDevice
        {
            get { return ((int)(this["GateDevice"])); }
            set { this["GateDevice"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GateSerialPort
        {
            get { return ((string)(this["GateSerialPort"])); }
            set { this["GateSerialPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.2")]
        public string GateIP
        {
            get { return ((string)(this["GateIP"])); }
            set { this["GateIP"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5005")]
        public int GateNetPort
        {
            get { return ((int)(this["GateNetPort"])); }
            set { this["GateNetPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string GateRemoteIP
        {
            get { return ((string)(this["GateRemoteIP"])); }
            set { this["GateRemoteIP"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public int GateRemotePort
        {
            get { return ((int)(this["GateRemotePort"])); }
            set { this["GateRemotePort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int GateLockControllerType
        {
            get { return ((int)(this["GateLockControllerType"])); }
            set { this["GateLockControllerType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GateLockControllerPort
        {
            get { return ((string)(this["GateLockControllerPort"])); }
            set { this["GateLockControllerPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int GateMessageTime
        {
            get { return ((int)(this["GateMessageTime"])); }
            set { this["GateMessageTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int GateReadCardTime
        {
            get { return ((int)(this["GateReadCardTime"])); }
            set { this["GateReadCardTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int GateSalon1ID
        {
            get { return ((int)(this["GateSalon1ID"])); }
            set { this["GateSalon1ID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int GateSalon1Door
        {
            get { return ((int)(this["GateSalon1Door"])); }
            set { this["GateSalon1Door"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int GateSalon1OpenDoorTime
        {
            get { return ((int)(this["GateSalon1OpenDoorTime"])); }
            set { this["GateSalon1OpenDoorTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int GateSalon1RollCallType
        {
            get { return ((int)(this["GateSalon1RollCallType"])); }
            set { this["GateSalon1RollCallType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GateSalon1Shortkey
        {
            get { return ((string)(this["GateSalon1Shortkey"])); }
            set { this["GateSalon1Shortkey"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int GateSalon1PrintFish
        {
            get { return ((int)(this["GateSalon1PrintFish"])); }
            set { this["GateSalon1PrintFish"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int GateSalon2ID
        {
            get { return ((int)(this["GateSalon2ID"])); }
            set { this["GateSalon2ID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int GateSalon2Door
        {
            get { return ((int)(this["GateSalon2Door"])); }
            set { this["GateSalon2Door"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int GateSalon2OpenDoorTime
        {
            get { return ((int)(this["GateSalon2OpenDoorTime"])); }
            set { this["GateSalon2OpenDoorTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int GateSalon2RollCallType
        {
            get { return ((int)(this["GateSalon2RollCallType"])); }
            set { this["GateSalon2RollCallType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GateSalon2Shortkey
        {
            get { return ((string)(this["GateSalon2Shortkey"])); }
            set { this["GateSalon2Shortkey"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int GateSalon2PrintFish
        {
            get { return ((int)(this["GateSalon2PrintFish"])); }
            set { this["GateSalon2PrintFish"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int GateSalon3ID
        {
            get { return ((int)(this["GateSalon3ID"])); }
            set { this["GateSalon3ID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int GateSalon3Door
        {
            get { return ((int)(this["GateSalon3Door"])); }
            set { this["GateSalon3Door"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int GateSalon3OpenDoorTime
        {
            get { return ((int)(this["GateSalon3OpenDoorTime"])); }
            set { this["GateSalon3OpenDoorTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int GateSalon3RollCallType
        {
            get { return ((int)(this["GateSalon3RollCallType"])); }
            set { this["GateSalon3RollCallType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GateSalon3Shortkey
        {
            get { return ((string)(this["GateSalon3Shortkey"])); }
            set { this["GateSalon3Shortkey"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int GateSalon3PrintFish
        {
            get { return ((int)(this["GateSalon3PrintFish"])); }
            set { this["GateSalon3PrintFish"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int GateSalon4ID
        {
            get { return ((int)(this["GateSalon4ID"])); }
            set { this["GateSalon4ID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int GateSalon4Door
        {
            get { return ((int)(this["GateSalon4Door"])); }
            set { this["GateSalon4Door"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int GateSalon4OpenDoorTime
        {
            get { return ((int)(this["GateSalon4OpenDoorTime"])); }
            set { this["GateSalon4OpenDoorTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int GateSalon4RollCallType
        {
            get { return ((int)(this["GateSalon4RollCallType"])); }
            set { this["GateSalon4RollCallType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GateSalon4Shortkey
        {
            get { return ((string)(this["GateSalon4Shortkey"])); }
            set { this["GateSalon4Shortkey"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int GateSalon4PrintFish
        {
            get { return ((int)(this["GateSalon4PrintFish"])); }
            set { this["GateSalon4PrintFish"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int RollCallLogoutTimeout
        {
            get { return ((int)(this["RollCallLogoutTimeout"])); }
            set { this["RollCallLogoutTimeout"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int RollCallComputerMessageTime
        {
            get { return ((int)(this["RollCallComputerMessageTime"])); }
            set { this["RollCallComputerMessageTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool RollCallDebtValidation
        {
            get { return ((bool)(this["RollCallDebtValidation"])); }
            set { this["RollCallDebtValidation"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool RollCallShopValidation
        {
            get { return ((bool)(this["RollCallShopValidation"])); }
            set { this["RollCallShopValidation"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool RollCallInsuranceValidation
        {
            get { return ((bool)(this["RollCallInsuranceValidation"])); }
            set { this["RollCallInsuranceValidation"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RollCallInformationType
        {
            get { return ((int)(this["RollCallInformationType"])); }
            set { this["RollCallInformationType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int RollCallInformationTime
        {
            get { return ((int)(this["RollCallInformationTime"])); }
            set { this["RollCallInformationTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RollCallInformationDetails
        {
            get { return ((int)(this["RollCallInformationDetails"])); }
            set { this["RollCallInformationDetails"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int SoundVolume
        {
            get { return ((int)(this["SoundVolume"])); }
            set { this["SoundVolume"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SoundLogin
        {
            get { return ((int)(this["SoundLogin"])); }
            set { this["SoundLogin"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int SoundLogout
        {
            get { return ((int)(this["SoundLogout"])); }
            set { this["SoundLogout"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LockStatus
        {
            get { return ((bool)(this["LockStatus"])); }
            set { this["LockStatus"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LockSystemMessageStatus
        {
            get { return ((bool)(this["LockSystemMessageStatus"])); }
            set { this["LockSystemMessageStatus"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int LockAllocateType
        {
            get { return ((int)(this["LockAllocateType"])); }
            set { this["LockAllocateType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int LockType
        {
            get { return ((int)(this["LockType"])); }
            set { this["LockType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LockReaderPort
        {
            get { return ((string)(this["LockReaderPort"])); }
            set { this["LockReaderPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.3")]
        public string LockIP
        {
            get { return ((string)(this["LockIP"])); }
            set { this["LockIP"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5005")]
        public int LockNetPort
        {
            get { return ((int)(this["LockNetPort"])); }
            set { this["LockNetPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int LockReaderAddress
        {
            get { return ((int)(this["LockReaderAddress"])); }
            set { this["LockReaderAddress"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int LockOpenTime
        {
            get { return ((int)(this["LockOpenTime"])); }
            set { this["LockOpenTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int LockSalonID
        {
            get { return ((int)(this["LockSalonID"])); }
            set { this["LockSalonID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReceiptHeader
        {
            get { return ((string)(this["ReceiptHeader"])); }
            set { this["ReceiptHeader"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReceiptFooter
        {
            get { return ((string)(this["ReceiptFooter"])); }
            set { this["ReceiptFooter"] = value; }
        }
    }
}
