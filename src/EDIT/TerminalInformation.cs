/*
 * Represents one phone through three flags (selection, copy and paste) that call
 * NotifyPropertyChanged when changed, plus auto-properties for firmware version, address, DHCP,
 * credentials and incoming, which call nothing. Update copies status and credentials from another
 * TerminalInformation, adds MAC address, IP address, firmware version and extension outside paste
 * mode, and sets IsChangedValue. Clone duplicates the identity fields, firmware version and
 * credentials.
 */
namespace SIPManager.EDIT
{
    /// <summary>
    /// TerminalInformation Class
    /// </summary>
    public class TerminalInformation : PhoneBase
    {

        #region Property

        /// <summary>
        /// A bool field defaults to false, so a new instance starts unselected.
        /// </summary>
        private bool is_selectedValue;
        /// <summary>
        /// IsSelected flag
        /// true: Selected
        /// false: Not Selected
        /// </summary>
        public bool is_selected
        {
            get
            {
                return is_selectedValue;
            }
            set
            {
                // Assigning the current value is a no-op, so toggling fires
                // NotifyPropertyChanged("is_selected") only on an actual change.
                if (value != is_selectedValue)
                {
                    is_selectedValue = value;
                    NotifyPropertyChanged("is_selected");
                }
            }
        }

        private bool copy_flagValue;
        public bool copy_flag
        {
            get
            {
                return copy_flagValue;
            }
            set
            {
                if (value != copy_flagValue)
                {
                    copy_flagValue = value;
                    NotifyPropertyChanged("copy_flag");
                }
            }
        }

        private bool paste_flagValue;
        public bool paste_flag
        {
            get
            {
                return paste_flagValue;
            }
            set
            {
                if (value != paste_flagValue)
                {
                    paste_flagValue = value;
                    NotifyPropertyChanged("paste_flag");
                }
            }
        }

        /// <summary>
        /// Auto-properties have no setter logic, so changing this value or any of the five below
        /// never calls NotifyPropertyChanged.
        /// </summary>
        public string firm_ver
        {
            get;
            set;
        } = "";

        public string incoming
        {
            get;
            set;
        } = "";

        public string ip_adr
        {
            get;
            set;
        } = "";

        public string dhcp
        {
            get;
            set;
        } = "";

        public string user_id
        {
            get;
            set;
        } = "";

        public string password
        {
            get;
            set;
        } = "";



        #endregion

        #region Constructor

        /// <summary>
        /// TerminalInformation Constructor
        /// </summary>
        public TerminalInformation()
        {
            // Set to default value
            this.is_selected = false;
            // The flags already start false and the strings already start "", so these assignments
            // change no value, and none of the three flag setters calls NotifyPropertyChanged.
            this.copy_flag = false;
            this.paste_flag = false;
            this.data_index = "";
            this.item_no = "";
            this.mac_adr = "";
            this.firm_ver = "";
            this.incoming = "";
            this.extension = "";
            this.status = "";
            this.dhcp = "";
            this.ip_adr = "";
            this.user_id = "";
            this.password = "";
        }
        #endregion

        #region public method
        /// <summary>
        /// Update from other instance
        /// </summary>
        /// <param name="obj">Class Instance</param>
        public override void Update(object obj, bool isCopyAndPaste = false)
        {
            // A null source leaves everything, including IsChangedValue, unchanged.
            if (obj != null)
            {
                try
                {
                    // The source must be a TerminalInformation. Another type throws the cast
                    // exception caught below.
                    TerminalInformation copy_src = (TerminalInformation)obj;
                    // Paste mode keeps the target's MAC address, IP address, firmware version and
                    // extension, while status, user_id and password are copied in both modes.
                    // dhcp, incoming and the three flags are never copied.
                    if (!isCopyAndPaste)
                    {
                        this.mac_adr = copy_src.mac_adr;
                        this.ip_adr = copy_src.ip_adr;
                        this.firm_ver = copy_src.firm_ver;
                        this.extension = copy_src.extension;
                    }
                    this.status = copy_src.status;
                    this.user_id = copy_src.user_id;
                    this.password = copy_src.password;
                    // Set even when the copied values were already equal.
                    this.IsChangedValue = true;
                }
                catch(System.InvalidCastException e)
                {
                    // Logged and swallowed; the cast fails before any field is written, so the
                    // instance is left as it was.
                    System.Console.WriteLine(e.ToString());
                }
            }
        }
        public override object Clone()
        {
            // Only the seven listed fields are carried over. The flags, status, incoming, dhcp and
            // ip_adr keep their constructor defaults in the clone.
            return new TerminalInformation
            {
                data_index = this.data_index,
                item_no = this.item_no,
                extension = this.extension,
                mac_adr = this.mac_adr,
                firm_ver = this.firm_ver,
                user_id = this.user_id,
                password = this.password
            };
        }

        #endregion


    }
}
