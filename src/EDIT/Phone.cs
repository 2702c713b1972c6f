using System.Windows;

namespace SIPManager.EDIT
{
    /// <summary>
    /// 1台の機器の情報
    /// </summary>
    public class Phone
    {
        /// <summary>
        /// Terminalテーブルの情報を保持する
        /// </summary>
        public TerminalInformation PhoneTerminal { get; set; }

        /// <summary>
        /// UserModeテーブルの情報を保持する
        /// </summary>
        public UserModeInformation PhoneUserMode { get; set; }

        /// <summary>
        /// Networkテーブルの情報を保持する
        /// </summary>
        public NetworkInformation PhoneNetwork { get; set; }

        /// <summary>
        /// Serverテーブルの情報を保持する
        /// </summary>
        public ServerInformation PhoneServer { get; set; }

        /// <summary>
        /// Sipテーブルの情報を保持する
        /// </summary>
        public SipInformation PhoneSip { get; set; }

        /// <summary>
        /// Outgoingテーブルの情報を保持する
        /// </summary>
        public OutgoingInformation PhoneOutgoing { get; set; }

        /// <summary>
        /// Incommingテーブルの情報を保持する
        /// </summary>
        public IncomingInformation PhoneIncoming { get; set; }

        /// <summary>
        /// Holdテーブルの情報を保持する
        /// </summary>
        public HoldInformation PhoneHold { get; set; }

        /// <summary>
        /// ProgramableKeyテーブルの情報を保持する
        /// </summary>
        public ProgramableKeyInformation PhoneProgramableKey { get; set; }

        /// <summary>
        /// Voiceテーブルの情報を保持する
        /// </summary>
        public VoiceInformation PhoneVoice { get; set; }

        /// <summary>
        /// InfoDispServerテーブルの情報を保持する
        /// </summary>
        public InfoDispServerInformation PhoneInfoDispServer { get; set; }

        /// <summary>
        /// Maintenanceテーブルの情報を保持する
        /// </summary>
        public MaintenanceInformation PhoneMaintenance { get; set; }

        /// <summary>
        /// Set value to all object property
        /// </summary>
        /// <param name="value">true or false value</param>
        public void SetAllChangedValue(bool value)
        {
            // Every table property must be non-null before this call. Each assignment notifies
            // only when that table's flag actually changes.
            this.PhoneTerminal.IsChangedValue = value;
            this.PhoneUserMode.IsChangedValue = value;
            this.PhoneNetwork.IsChangedValue = value;
            this.PhoneServer.IsChangedValue = value;
            this.PhoneSip.IsChangedValue = value;
            this.PhoneOutgoing.IsChangedValue = value;
            this.PhoneIncoming.IsChangedValue = value;
            this.PhoneHold.IsChangedValue = value;
            this.PhoneProgramableKey.IsChangedValue = value;
            this.PhoneVoice.IsChangedValue = value;
            this.PhoneInfoDispServer.IsChangedValue = value;
            this.PhoneMaintenance.IsChangedValue = value;
        }

        /// <summary>
        /// Set value to Terminal object property
        /// </summary>
        /// <param name="value">true or false value</param>
        public void SetChangedValueOfTerminal(bool value)
        {
            // Touches only the terminal table. The other tables keep their current flags.
            this.PhoneTerminal.IsChangedValue = value;
        }

        /// <summary>
        /// Update value of extension from ServerInfo object value to other object
        /// </summary>
        public void UpdateToExtensionOfServerInfo()
        {
            // The server table is the source of the extension, so it is read here and left
            // unchanged. Every other table receives the same string. A table that already holds
            // this string raises no notification.
            string extension = this.PhoneServer.extension;
            this.PhoneTerminal.extension = extension;
            this.PhoneUserMode.extension = extension;
            this.PhoneNetwork.extension = extension;
            this.PhoneSip.extension = extension;
            this.PhoneOutgoing.extension = extension;
            this.PhoneIncoming.extension = extension;
            this.PhoneHold.extension = extension;
            this.PhoneProgramableKey.extension = extension;
            this.PhoneVoice.extension = extension;
            this.PhoneInfoDispServer.extension = extension;
            this.PhoneMaintenance.extension = extension;
        }
    }
}
