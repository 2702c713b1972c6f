/*
 * Holds four kinds of phone settings as string-valued records built on PhoneBase: hold and park,
 * voice, information display server, and maintenance. Each record keeps every setting in a private
 * field that starts as string.Empty. Each setting is exposed through a property whose setter calls
 * NotifyPropertyChanged only when the new text differs from the stored text. Update copies a
 * record of the same type into this one and sets IsChangedValue, and Clone builds a new record
 * with the same values. IsUpdate merges IsDifference results against an earlier record passed as
 * org, so a clone taken before edits can serve as that baseline.
 */
using System;

namespace SIPManager.EDIT
{
    /// <summary>
    /// Record of hold and park settings: hold_type, twenty-four park group strings, hold_pick_up,
    /// hold_transfer, hold_transfer2, hold_time and park_time. The park groups are compared through
    /// their own private helper, DiffCheckParkGrp. That lets IsUpdateHoldGrp answer whether the
    /// park group list alone changed, while IsUpdate covers every hold setting.
    /// </summary>
    public class HoldInformation : PhoneBase
    {
        /// <summary>
        /// Backing fields start as string.Empty rather than null. Because of that, the
        /// constructor's later assignments of "" to these properties find no difference and raise
        /// no notification.
        /// </summary>
        private string hold_typeValue = string.Empty;

        public string hold_type
        {
            get
            {
                return hold_typeValue;
            }
            set
            {
                // String != compares content, not references. Setting "abc" over a stored "abc" is
                // skipped, while "ABC" over "abc" is stored and notified because the comparison is
                // case-sensitive. Assigning null over the empty default counts as a change and
                // stores null. Every property declared in this document's four classes uses this
                // same guard.
                if (value != this.hold_typeValue)
                {
                    this.hold_typeValue = value;
                    // The name passed is a literal string equal to the property's own name.
                    // Renaming the property leaves this string unchanged unless it is edited along
                    // with it.
                    NotifyPropertyChanged("hold_type");
                }
            }
        }

        /// <summary>
        /// First of twenty-four park group slots, park_grp1 through park_grp24, each with its own
        /// field and property rather than a collection. Adding a slot means touching the field, the
        /// property, the constructor, Update, Clone and DiffCheckParkGrp, or the new slot will be
        /// skipped by copying and comparison.
        /// </summary>
        private string park_grp1Value = string.Empty;

        public string park_grp1
        {
            get
            {
                return park_grp1Value;
            }
            set
            {
                if (value != this.park_grp1Value)
                {
                    this.park_grp1Value = value;
                    NotifyPropertyChanged("park_grp1");
                }
            }
        }

        private string park_grp2Value = string.Empty;

        public string park_grp2
        {
            get
            {
                return park_grp2Value;
            }
            set
            {
                if (value != this.park_grp2Value)
                {
                    this.park_grp2Value = value;
                    NotifyPropertyChanged("park_grp2");
                }
            }
        }

        private string park_grp3Value = string.Empty;

        public string park_grp3
        {
            get
            {
                return park_grp3Value;
            }
            set
            {
                if (value != this.park_grp3Value)
                {
                    this.park_grp3Value = value;
                    NotifyPropertyChanged("park_grp3");
                }
            }
        }

        private string park_grp4Value = string.Empty;

        public string park_grp4
        {
            get
            {
                return park_grp4Value;
            }
            set
            {
                if (value != this.park_grp4Value)
                {
                    this.park_grp4Value = value;
                    NotifyPropertyChanged("park_grp4");
                }
            }
        }

        private string park_grp5Value = string.Empty;

        public string park_grp5
        {
            get
            {
                return park_grp5Value;
            }
            set
            {
                if (value != this.park_grp5Value)
                {
                    this.park_grp5Value = value;
                    NotifyPropertyChanged("park_grp5");
                }
            }
        }

        private string park_grp6Value = string.Empty;

        public string park_grp6
        {
            get
            {
                return park_grp6Value;
            }
            set
            {
                if (value != this.park_grp6Value)
                {
                    this.park_grp6Value = value;
                    NotifyPropertyChanged("park_grp6");
                }
            }
        }

        private string park_grp7Value = string.Empty;

        public string park_grp7
        {
            get
            {
                return park_grp7Value;
            }
            set
            {
                if (value != this.park_grp7Value)
                {
                    this.park_grp7Value = value;
                    NotifyPropertyChanged("park_grp7");
                }
            }
        }

        private string park_grp8Value = string.Empty;

        public string park_grp8
        {
            get
            {
                return park_grp8Value;
            }
            set
            {
                if (value != this.park_grp8Value)
                {
                    this.park_grp8Value = value;
                    NotifyPropertyChanged("park_grp8");
                }
            }
        }

        private string park_grp9Value = string.Empty;

        public string park_grp9
        {
            get
            {
                return park_grp9Value;
            }
            set
            {
                if (value != this.park_grp9Value)
                {
                    this.park_grp9Value = value;
                    NotifyPropertyChanged("park_grp9");
                }
            }
        }

        private string park_grp10Value = string.Empty;

        public string park_grp10
        {
            get
            {
                return park_grp10Value;
            }
            set
            {
                if (value != this.park_grp10Value)
                {
                    this.park_grp10Value = value;
                    NotifyPropertyChanged("park_grp10");
                }
            }
        }

        private string park_grp11Value = string.Empty;

        public string park_grp11
        {
            get
            {
                return park_grp11Value;
            }
            set
            {
                if (value != this.park_grp11Value)
                {
                    this.park_grp11Value = value;
                    NotifyPropertyChanged("park_grp11");
                }
            }
        }

        private string park_grp12Value = string.Empty;

        public string park_grp12
        {
            get
            {
                return park_grp12Value;
            }
            set
            {
                if (value != this.park_grp12Value)
                {
                    this.park_grp12Value = value;
                    NotifyPropertyChanged("park_grp12");
                }
            }
        }

        private string park_grp13Value = string.Empty;

        public string park_grp13
        {
            get
            {
                return park_grp13Value;
            }
            set
            {
                if (value != this.park_grp13Value)
                {
                    this.park_grp13Value = value;
                    NotifyPropertyChanged("park_grp13");
                }
            }
        }

        private string park_grp14Value = string.Empty;

        public string park_grp14
        {
            get
            {
                return park_grp14Value;
            }
            set
            {
                if (value != this.park_grp14Value)
                {
                    this.park_grp14Value = value;
                    NotifyPropertyChanged("park_grp14");
                }
            }
        }

        private string park_grp15Value = string.Empty;

        public string park_grp15
        {
            get
            {
                return park_grp15Value;
            }
            set
            {
                if (value != this.park_grp15Value)
                {
                    this.park_grp15Value = value;
                    NotifyPropertyChanged("park_grp15");
                }
            }
        }

        private string park_grp16Value = string.Empty;

        public string park_grp16
        {
            get
            {
                return park_grp16Value;
            }
            set
            {
                if (value != this.park_grp16Value)
                {
                    this.park_grp16Value = value;
                    NotifyPropertyChanged("park_grp16");
                }
            }
        }

        private string park_grp17Value = string.Empty;

        public string park_grp17
        {
            get
            {
                return park_grp17Value;
            }
            set
            {
                if (value != this.park_grp17Value)
                {
                    this.park_grp17Value = value;
                    NotifyPropertyChanged("park_grp17");
                }
            }
        }

        private string park_grp18Value = string.Empty;

        public string park_grp18
        {
            get
            {
                return park_grp18Value;
            }
            set
            {
                if (value != this.park_grp18Value)
                {
                    this.park_grp18Value = value;
                    NotifyPropertyChanged("park_grp18");
                }
            }
        }

        private string park_grp19Value = string.Empty;

        public string park_grp19
        {
            get
            {
                return park_grp19Value;
            }
            set
            {
                if (value != this.park_grp19Value)
                {
                    this.park_grp19Value = value;
                    NotifyPropertyChanged("park_grp19");
                }
            }
        }

        private string park_grp20Value = string.Empty;

        public string park_grp20
        {
            get
            {
                return park_grp20Value;
            }
            set
            {
                if (value != this.park_grp20Value)
                {
                    this.park_grp20Value = value;
                    NotifyPropertyChanged("park_grp20");
                }
            }
        }

        private string park_grp21Value = string.Empty;

        public string park_grp21
        {
            get
            {
                return park_grp21Value;
            }
            set
            {
                if (value != this.park_grp21Value)
                {
                    this.park_grp21Value = value;
                    NotifyPropertyChanged("park_grp21");
                }
            }
        }

        private string park_grp22Value = string.Empty;

        public string park_grp22
        {
            get
            {
                return park_grp22Value;
            }
            set
            {
                if (value != this.park_grp22Value)
                {
                    this.park_grp22Value = value;
                    NotifyPropertyChanged("park_grp22");
                }
            }
        }

        private string park_grp23Value = string.Empty;

        public string park_grp23
        {
            get
            {
                return park_grp23Value;
            }
            set
            {
                if (value != this.park_grp23Value)
                {
                    this.park_grp23Value = value;
                    NotifyPropertyChanged("park_grp23");
                }
            }
        }

        private string park_grp24Value = string.Empty;

        public string park_grp24
        {
            get
            {
                return park_grp24Value;
            }
            set
            {
                if (value != this.park_grp24Value)
                {
                    this.park_grp24Value = value;
                    NotifyPropertyChanged("park_grp24");
                }
            }
        }

        private string hold_pick_upValue = string.Empty;

        public string hold_pick_up
        {
            get
            {
                return hold_pick_upValue;
            }
            set
            {
                if (value != this.hold_pick_upValue)
                {
                    this.hold_pick_upValue = value;
                    NotifyPropertyChanged("hold_pick_up");
                }
            }
        }

        private string hold_transferValue = string.Empty;

        public string hold_transfer
        {
            get
            {
                return hold_transferValue;
            }
            set
            {
                if (value != this.hold_transferValue)
                {
                    this.hold_transferValue = value;
                    NotifyPropertyChanged("hold_transfer");
                }
            }
        }

        /// <summary>
        /// Times are kept as text like every other setting, so no numeric range is enforced here.
        /// To the setter, "30" and "030" are different values and both are stored as given.
        /// </summary>
        private string hold_timeValue = string.Empty;

        public string hold_time
        {
            get
            {
                return hold_timeValue;
            }
            set
            {
                if (value != this.hold_timeValue)
                {
                    this.hold_timeValue = value;
                    NotifyPropertyChanged("hold_time");
                }
            }
        }

        private string park_timeValue = string.Empty;

        public string park_time
        {
            get
            {
                return park_timeValue;
            }
            set
            {
                if (value != this.park_timeValue)
                {
                    this.park_timeValue = value;
                    NotifyPropertyChanged("park_time");
                }
            }
        }

        private string hold_transfer2Value = string.Empty;

        public string hold_transfer2
        {
            get
            {
                return hold_transfer2Value;
            }
            set
            {
                if (value != this.hold_transfer2Value)
                {
                    this.hold_transfer2Value = value;
                    NotifyPropertyChanged("hold_transfer2");
                }
            }
        }

        /// <summary>
        /// Sets the five PhoneBase members and all thirty hold settings to the empty string. For
        /// the hold settings this matches the field defaults, so those setters see no change and
        /// raise nothing. data_index, item_no, status, extension and mac_adr are PhoneBase members
        /// whose setters are defined there.
        /// </summary>
        public HoldInformation()
        {
            this.data_index = "";
            this.item_no = "";
            this.status = "";
            this.extension = "";
            this.mac_adr = "";
            this.hold_type = "";
            this.park_grp1 = "";
            this.park_grp2 = "";
            this.park_grp3 = "";
            this.park_grp4 = "";
            this.park_grp5 = "";
            this.park_grp6 = "";
            this.park_grp7 = "";
            this.park_grp8 = "";
            this.park_grp9 = "";
            this.park_grp10 = "";
            this.park_grp11 = "";
            this.park_grp12 = "";
            this.park_grp13 = "";
            this.park_grp14 = "";
            this.park_grp15 = "";
            this.park_grp16 = "";
            this.park_grp17 = "";
            this.park_grp18 = "";
            this.park_grp19 = "";
            this.park_grp20 = "";
            this.park_grp21 = "";
            this.park_grp22 = "";
            this.park_grp23 = "";
            this.park_grp24 = "";
            this.hold_pick_up = "";
            this.hold_transfer = "";
            this.hold_time = "";
            this.park_time = "";
            this.hold_transfer2 = "";
        }

        /// <summary>
        /// Copies the settings of another HoldInformation into this one and sets IsChangedValue.
        /// With isCopyAndPaste false, the source's mac_adr and extension are copied as well. With
        /// true, this record keeps its own, so pasting from a record whose extension is "201" onto
        /// one whose extension is "305" changes the hold settings while the target still reads
        /// "305". data_index, item_no and status are never copied by this method.
        /// </summary>
        public override void Update(object obj, bool isCopyAndPaste = false)
        {
            // A null source is ignored: no setting changes and IsChangedValue keeps whatever value
            // it had.
            if (obj != null)
            {
                try
                {
                    // The cast throws, and the catch below takes it, when obj is another record
                    // type.
                    HoldInformation holdInformation = (HoldInformation)obj;

                    if (isCopyAndPaste == false)
                    {
                        this.mac_adr = holdInformation.mac_adr;
                        this.extension = holdInformation.extension;
                    }
                    // Each assignment goes through the property setter, so only settings whose
                    // text differs raise a notification. Copying an identical record raises none
                    // but still reaches the IsChangedValue assignment below.
                    this.hold_type = holdInformation.hold_type;
                    this.park_grp1 = holdInformation.park_grp1;
                    this.park_grp2 = holdInformation.park_grp2;
                    this.park_grp3 = holdInformation.park_grp3;
                    this.park_grp4 = holdInformation.park_grp4;
                    this.park_grp5 = holdInformation.park_grp5;
                    this.park_grp6 = holdInformation.park_grp6;
                    this.park_grp7 = holdInformation.park_grp7;
                    this.park_grp8 = holdInformation.park_grp8;
                    this.park_grp9 = holdInformation.park_grp9;
                    this.park_grp10 = holdInformation.park_grp10;
                    this.park_grp11 = holdInformation.park_grp11;
                    this.park_grp12 = holdInformation.park_grp12;
                    this.park_grp13 = holdInformation.park_grp13;
                    this.park_grp14 = holdInformation.park_grp14;
                    this.park_grp15 = holdInformation.park_grp15;
                    this.park_grp16 = holdInformation.park_grp16;
                    this.park_grp17 = holdInformation.park_grp17;
                    this.park_grp18 = holdInformation.park_grp18;
                    this.park_grp19 = holdInformation.park_grp19;
                    this.park_grp20 = holdInformation.park_grp20;
                    this.park_grp21 = holdInformation.park_grp21;
                    this.park_grp22 = holdInformation.park_grp22;
                    this.park_grp23 = holdInformation.park_grp23;
                    this.park_grp24 = holdInformation.park_grp24;
                    this.hold_pick_up = holdInformation.hold_pick_up;
                    this.hold_transfer = holdInformation.hold_transfer;
                    this.hold_time = holdInformation.hold_time;
                    this.park_time = holdInformation.park_time;
                    this.hold_transfer2 = holdInformation.hold_transfer2;

                    // Set after every successful copy whether or not any value actually differed.
                    // It records that Update ran with a usable source, not that content changed;
                    // IsUpdate against a baseline is what tells whether values differ.
                    this.IsChangedValue = true;
                }
                catch (InvalidCastException e)
                {
                    // The cast is the first statement in the try, so a source of the wrong type
                    // fails before any assignment. The exception text goes to the console and this
                    // record keeps every earlier value; no partial copy is left behind.
                    Console.WriteLine(e.ToString());
                }
            }
        }

        /// <summary>
        /// Returns a new HoldInformation carrying the same data_index, item_no, status, mac_adr,
        /// extension and all thirty hold settings. The constructor first empties everything and the
        /// object initializer then overwrites it. Strings are immutable, so sharing them between
        /// the two records keeps later edits on either one separate. IsChangedValue is not copied,
        /// so the clone holds whatever a new instance starts with. The result is typed object and
        /// must be cast back before its members can be read.
        /// </summary>
        public override object Clone()
        {
            return new HoldInformation()
            {
                data_index = this.data_index,
                item_no = this.item_no,
                status = this.status,
                mac_adr = this.mac_adr,
                extension = this.extension,
                hold_type = this.hold_type,
                park_grp1 = this.park_grp1,
                park_grp2 = this.park_grp2,
                park_grp3 = this.park_grp3,
                park_grp4 = this.park_grp4,
                park_grp5 = this.park_grp5,
                park_grp6 = this.park_grp6,
                park_grp7 = this.park_grp7,
                park_grp8 = this.park_grp8,
                park_grp9 = this.park_grp9,
                park_grp10 = this.park_grp10,
                park_grp11 = this.park_grp11,
                park_grp12 = this.park_grp12,
                park_grp13 = this.park_grp13,
                park_grp14 = this.park_grp14,
                park_grp15 = this.park_grp15,
                park_grp16 = this.park_grp16,
                park_grp17 = this.park_grp17,
                park_grp18 = this.park_grp18,
                park_grp19 = this.park_grp19,
                park_grp20 = this.park_grp20,
                park_grp21 = this.park_grp21,
                park_grp22 = this.park_grp22,
                park_grp23 = this.park_grp23,
                park_grp24 = this.park_grp24,
                hold_pick_up = this.hold_pick_up,
                hold_transfer = this.hold_transfer,
                hold_time = this.hold_time,
                park_time = this.park_time,
                hold_transfer2 = this.hold_transfer2
            };
        }

        /// <summary>
        /// Compares all twenty-four park groups with org and merges the IsDifference results with
        /// bitwise OR, so the result is zero only when every comparison returned zero. Compound OR
        /// evaluates its right side each time, so all twenty-four comparisons run even after one
        /// reports a difference. Both IsUpdate and IsUpdateHoldGrp call this, so they share one
        /// park group rule. A null org throws NullReferenceException at the first org access.
        /// </summary>
        private int DiffCheckParkGrp(HoldInformation org)
        {
            int result = 0;

            result |= IsDifference(this.park_grp1, org.park_grp1);
            result |= IsDifference(this.park_grp2, org.park_grp2);
            result |= IsDifference(this.park_grp3, org.park_grp3);
            result |= IsDifference(this.park_grp4, org.park_grp4);
            result |= IsDifference(this.park_grp5, org.park_grp5);
            result |= IsDifference(this.park_grp6, org.park_grp6);
            result |= IsDifference(this.park_grp7, org.park_grp7);
            result |= IsDifference(this.park_grp8, org.park_grp8);
            result |= IsDifference(this.park_grp9, org.park_grp9);
            result |= IsDifference(this.park_grp10, org.park_grp10);
            result |= IsDifference(this.park_grp11, org.park_grp11);
            result |= IsDifference(this.park_grp12, org.park_grp12);
            result |= IsDifference(this.park_grp13, org.park_grp13);
            result |= IsDifference(this.park_grp14, org.park_grp14);
            result |= IsDifference(this.park_grp15, org.park_grp15);
            result |= IsDifference(this.park_grp16, org.park_grp16);
            result |= IsDifference(this.park_grp17, org.park_grp17);
            result |= IsDifference(this.park_grp18, org.park_grp18);
            result |= IsDifference(this.park_grp19, org.park_grp19);
            result |= IsDifference(this.park_grp20, org.park_grp20);
            result |= IsDifference(this.park_grp21, org.park_grp21);
            result |= IsDifference(this.park_grp22, org.park_grp22);
            result |= IsDifference(this.park_grp23, org.park_grp23);
            result |= IsDifference(this.park_grp24, org.park_grp24);

            // Only zero versus nonzero matters to the callers. Which park group differed is not
            // kept once the results are merged.
            return result;
        }

        /// <summary>
        /// Reports whether any hold setting differs from org: hold_type, the park groups,
        /// hold_pick_up, both hold transfers, hold_time and park_time. mac_adr, extension, status,
        /// data_index and item_no are not compared, so records that differ only there give false.
        /// If IsDifference returns 1 for park_grp5 and 0 everywhere else, DiffCheckParkGrp returns
        /// 1, result becomes 0 | 1 = 1, and the method returns true.
        /// </summary>
        public bool IsUpdate(HoldInformation org)
        {
            int result = 0;

            result |= IsDifference(this.hold_type, org.hold_type);
            // The park group comparison is merged as a single value, so this method learns only
            // that at least one group differed.
            result |= DiffCheckParkGrp(org);
            result |= IsDifference(this.hold_pick_up, org.hold_pick_up);
            result |= IsDifference(this.hold_transfer, org.hold_transfer);
            result |= IsDifference(this.hold_time, org.hold_time);
            result |= IsDifference(this.park_time, org.park_time);
            result |= IsDifference(this.hold_transfer2, org.hold_transfer2);

            // A result of zero means every comparison returned zero. Any set bit, from any field,
            // leads to true.
            if(result == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Narrower check that looks only at the park groups through the shared helper. A record
        /// whose hold_time alone changed gives true from IsUpdate but false here, while one whose
        /// park_grp12 changed gives true from both.
        /// </summary>
        public bool IsUpdateHoldGrp(HoldInformation org)
        {
            if (DiffCheckParkGrp(org) == 0)
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Record of voice settings: dakind_on, the paired multi, jitter and dtmf_sending_set values,
    /// pbtime, pbminimum, tx_level, side_tone, st_level, hfsnd_level and hfrcv_level. It follows
    /// the same field, Update, Clone and IsUpdate pattern as HoldInformation. There is no separate
    /// sub-check for any group of settings.
    /// </summary>
    public class VoiceInformation : PhoneBase
    {
        private string dakind_onValue = string.Empty;

        public string dakind_on
        {
            get
            {
                return dakind_onValue;
            }
            set
            {
                if (value != this.dakind_onValue)
                {
                    this.dakind_onValue = value;
                    NotifyPropertyChanged("dakind_on");
                }
            }
        }

        /// <summary>
        /// multi711 and multi729A, jitter711 and jitter729A, and dtmf_sending_set711 and
        /// dtmf_sending_set729 come in pairs. The last pair uses the suffix 729 rather than 729A,
        /// so a name built from the suffix 729A would not find dtmf_sending_set729.
        /// </summary>
        private string multi711Value = string.Empty;

        public string multi711
        {
            get
            {
                return multi711Value;
            }
            set
            {
                if (value != this.multi711Value)
                {
                    this.multi711Value = value;
                    NotifyPropertyChanged("multi711");
                }
            }
        }

        private string multi729AValue = string.Empty;

        public string multi729A
        {
            get
            {
                return multi729AValue;
            }
            set
            {
                if (value != this.multi729AValue)
                {
                    this.multi729AValue = value;
                    NotifyPropertyChanged("multi729A");
                }
            }
        }

        private string jitter711Value = string.Empty;

        public string jitter711
        {
            get
            {
                return jitter711Value;
            }
            set
            {
                if (value != this.jitter711Value)
                {
                    this.jitter711Value = value;
                    NotifyPropertyChanged("jitter711");
                }
            }
        }

        private string jitter729AValue = string.Empty;

        public string jitter729A
        {
            get
            {
                return jitter729AValue;
            }
            set
            {
                if (value != this.jitter729AValue)
                {
                    this.jitter729AValue = value;
                    NotifyPropertyChanged("jitter729A");
                }
            }
        }

        private string pbtimeValue = string.Empty;

        public string pbtime
        {
            get
            {
                return pbtimeValue;
            }
            set
            {
                if (value != this.pbtimeValue)
                {
                    this.pbtimeValue = value;
                    NotifyPropertyChanged("pbtime");
                }
            }
        }

        private string pbminimumValue = string.Empty;

        public string pbminimum
        {
            get
            {
                return pbminimumValue;
            }
            set
            {
                if (value != this.pbminimumValue)
                {
                    this.pbminimumValue = value;
                    NotifyPropertyChanged("pbminimum");
                }
            }
        }

        private string dtmf_sending_set711Value = string.Empty;

        public string dtmf_sending_set711
        {
            get
            {
                return dtmf_sending_set711Value;
            }
            set
            {
                if (value != this.dtmf_sending_set711Value)
                {
                    this.dtmf_sending_set711Value = value;
                    NotifyPropertyChanged("dtmf_sending_set711");
                }
            }
        }

        private string dtmf_sending_set729Value = string.Empty;

        public string dtmf_sending_set729
        {
            get
            {
                return dtmf_sending_set729Value;
            }
            set
            {
                if (value != this.dtmf_sending_set729Value)
                {
                    this.dtmf_sending_set729Value = value;
                    NotifyPropertyChanged("dtmf_sending_set729");
                }
            }
        }

        /// <summary>
        /// tx_level, st_level, hfsnd_level and hfrcv_level are plain strings too. No range or
        /// numeric form is checked in this class, so any text, including empty, is stored as given.
        /// </summary>
        private string tx_levelValue = string.Empty;

        public string tx_level
        {
            get
            {
                return tx_levelValue;
            }
            set
            {
                if (value != this.tx_levelValue)
                {
                    this.tx_levelValue = value;
                    NotifyPropertyChanged("tx_level");
                }
            }
        }

        private string side_toneValue = string.Empty;

        public string side_tone
        {
            get
            {
                return side_toneValue;
            }
            set
            {
                if (value != this.side_toneValue)
                {
                    this.side_toneValue = value;
                    NotifyPropertyChanged("side_tone");
                }
            }
        }

        private string st_levelValue = string.Empty;

        public string st_level
        {
            get
            {
                return st_levelValue;
            }
            set
            {
                if (value != this.st_levelValue)
                {
                    this.st_levelValue = value;
                    NotifyPropertyChanged("st_level");
                }
            }
        }

        private string hfsnd_levelValue = string.Empty;

        public string hfsnd_level
        {
            get
            {
                return hfsnd_levelValue;
            }
            set
            {
                if (value != this.hfsnd_levelValue)
                {
                    this.hfsnd_levelValue = value;
                    NotifyPropertyChanged("hfsnd_level");
                }
            }
        }

        private string hfrcv_levelValue = string.Empty;

        public string hfrcv_level
        {
            get
            {
                return hfrcv_levelValue;
            }
            set
            {
                if (value != this.hfrcv_levelValue)
                {
                    this.hfrcv_levelValue = value;
                    NotifyPropertyChanged("hfrcv_level");
                }
            }
        }

        /// <summary>
        /// Sets the five PhoneBase members and all fourteen voice settings to the empty string. The
        /// voice settings already hold string.Empty, so their setters raise nothing here.
        /// </summary>
        public VoiceInformation()
        {
            this.data_index = "";
            this.item_no = "";
            this.mac_adr = "";
            this.status = "";
            this.extension = "";
            this.dakind_on = "";
            this.multi711 = "";
            this.multi729A = "";
            this.jitter711 = "";
            this.jitter729A = "";
            this.pbtime = "";
            this.pbminimum = "";
            this.dtmf_sending_set711 = "";
            this.dtmf_sending_set729 = "";
            this.tx_level = "";
            this.side_tone = "";
            this.st_level = "";
            this.hfsnd_level = "";
            this.hfrcv_level = "";
        }

        /// <summary>
        /// Same behaviour as HoldInformation.Update. A null source is ignored, and a source of
        /// another type is written to the console and leaves this record untouched. isCopyAndPaste
        /// true keeps this record's mac_adr and extension. status, data_index and item_no are not
        /// copied. All fourteen voice settings are copied, and IsChangedValue is then set even if
        /// nothing differed.
        /// </summary>
        public override void Update(object obj, bool isCopyAndPaste = false)
        {
            if (obj != null)
            {
                try
                {
                    VoiceInformation voiceInformation = (VoiceInformation)obj;

                    // When false, this record ends up with the same mac_adr and extension as the
                    // source, on top of the voice settings.
                    if (isCopyAndPaste == false)
                    {
                        this.mac_adr = voiceInformation.mac_adr;
                        this.extension = voiceInformation.extension;
                    }
                    this.dakind_on = voiceInformation.dakind_on;
                    this.multi711 = voiceInformation.multi711;
                    this.multi729A = voiceInformation.multi729A;
                    this.jitter711 = voiceInformation.jitter711;
                    this.jitter729A = voiceInformation.jitter729A;
                    this.pbtime = voiceInformation.pbtime;
                    this.pbminimum = voiceInformation.pbminimum;

                    this.dtmf_sending_set711 = voiceInformation.dtmf_sending_set711;
                    this.dtmf_sending_set729 = voiceInformation.dtmf_sending_set729;
                    this.tx_level = voiceInformation.tx_level;
                    this.side_tone = voiceInformation.side_tone;
                    this.st_level = voiceInformation.st_level;
                    this.hfsnd_level = voiceInformation.hfsnd_level;
                    this.hfrcv_level = voiceInformation.hfrcv_level;

                    this.IsChangedValue = true;
                }
                catch (InvalidCastException e)
                {
                    // Only InvalidCastException is caught here. Any other exception raised inside
                    // the try by a setter or a notification handler passes out of Update, possibly
                    // after some settings were already copied.
                    Console.WriteLine(e.ToString());
                }
            }
        }

        /// <summary>
        /// Copies the five PhoneBase values and all fourteen voice settings into a new record. As
        /// in the other Clone methods here, IsChangedValue is left at the new instance's starting
        /// value and the result must be cast back from object.
        /// </summary>
        public override object Clone()
        {
            return new VoiceInformation()
            {
                data_index = this.data_index,
                item_no = this.item_no,
                status = this.status,
                mac_adr = this.mac_adr,
                extension = this.extension,
                dakind_on = this.dakind_on,
                multi711 = this.multi711,
                multi729A = this.multi729A,
                jitter711 = this.jitter711,
                jitter729A = this.jitter729A,
                pbtime = this.pbtime,
                pbminimum = this.pbminimum,
                dtmf_sending_set711 = this.dtmf_sending_set711,
                dtmf_sending_set729 = this.dtmf_sending_set729,
                tx_level = this.tx_level,
                side_tone = this.side_tone,
                st_level = this.st_level,
                hfsnd_level = this.hfsnd_level,
                hfrcv_level = this.hfrcv_level
            };
        }

        /// <summary>
        /// Compares all fourteen voice settings with org and returns true when any IsDifference
        /// call gives nonzero. PhoneBase members are left out, so a record whose extension changed
        /// but whose voice settings match returns false. Every comparison runs, because |=
        /// evaluates its right side each time. A null org throws NullReferenceException at the
        /// first org access.
        /// </summary>
        public bool IsUpdate(VoiceInformation org)
        {
            int result = 0;
            result |= IsDifference(this.dakind_on, org.dakind_on);
            result |= IsDifference(this.multi711, org.multi711);
            result |= IsDifference(this.multi729A, org.multi729A);
            result |= IsDifference(this.jitter711, org.jitter711);
            result |= IsDifference(this.jitter729A, org.jitter729A);
            result |= IsDifference(this.pbtime, org.pbtime);
            result |= IsDifference(this.pbminimum, org.pbminimum);

            result |= IsDifference(this.dtmf_sending_set711, org.dtmf_sending_set711);
            result |= IsDifference(this.dtmf_sending_set729, org.dtmf_sending_set729);
            result |= IsDifference(this.tx_level, org.tx_level);
            result |= IsDifference(this.side_tone, org.side_tone);
            result |= IsDifference(this.st_level, org.st_level);
            result |= IsDifference(this.hfsnd_level, org.hfsnd_level);
            result |= IsDifference(this.hfrcv_level, org.hfrcv_level);

            if (result == 0)
            {
                return false;
            }
            return true;
        }
    }
    
    /// <summary>
    /// Record of information display server settings: asp_server, asp_ipadr, asp_port, asp_id,
    /// asp_pwd and three asp_ctrlkey slots. Its Update differs from the other three here by also
    /// copying status from the source.
    /// </summary>
    public class InfoDispServerInformation : PhoneBase
    {
        private string asp_serverValue = string.Empty;

        public string asp_server
        {
            get
            {
                return asp_serverValue;
            }
            set
            {
                if (value != this.asp_serverValue)
                {
                    this.asp_serverValue = value;
                    NotifyPropertyChanged("asp_server");
                }
            }
        }

        /// <summary>
        /// asp_ipadr and the following asp_port are stored as free text. Nothing in this class
        /// checks address or port format, so empty text and out-of-range numbers are accepted, and
        /// the setter compares them purely as text.
        /// </summary>
        private string asp_ipadrValue = string.Empty;

        public string asp_ipadr
        {
            get
            {
                return asp_ipadrValue;
            }
            set
            {
                if (value != this.asp_ipadrValue)
                {
                    this.asp_ipadrValue = value;
                    NotifyPropertyChanged("asp_ipadr");
                }
            }
        }

        private string asp_portValue = string.Empty;

        public string asp_port
        {
            get
            {
                return asp_portValue;
            }
            set
            {
                if (value != this.asp_portValue)
                {
                    this.asp_portValue = value;
                    NotifyPropertyChanged("asp_port");
                }
            }
        }

        private string asp_idValue = string.Empty;

        public string asp_id
        {
            get
            {
                return asp_idValue;
            }
            set
            {
                if (value != this.asp_idValue)
                {
                    this.asp_idValue = value;
                    NotifyPropertyChanged("asp_id");
                }
            }
        }

        /// <summary>
        /// Handled like any other setting: Update copies it, Clone carries it into the new record,
        /// and IsUpdate includes it in the comparison.
        /// </summary>
        private string asp_pwdValue = string.Empty;

        public string asp_pwd
        {
            get
            {
                return asp_pwdValue;
            }
            set
            {
                if (value != this.asp_pwdValue)
                {
                    this.asp_pwdValue = value;
                    NotifyPropertyChanged("asp_pwd");
                }
            }
        }

        /// <summary>
        /// Three numbered slots, asp_ctrlkey1 to asp_ctrlkey3, each handled separately in the
        /// constructor, Update, Clone and IsUpdate. Adding a fourth means a new field and property
        /// plus edits in all four of those places.
        /// </summary>
        private string asp_ctrlkey1Value = string.Empty;

        public string asp_ctrlkey1
        {
            get
            {
                return asp_ctrlkey1Value;
            }
            set
            {
                if (value != this.asp_ctrlkey1Value)
                {
                    this.asp_ctrlkey1Value = value;
                    NotifyPropertyChanged("asp_ctrlkey1");
                }
            }
        }

        private string asp_ctrlkey2Value = string.Empty;

        public string asp_ctrlkey2
        {
            get
            {
                return asp_ctrlkey2Value;
            }
            set
            {
                if (value != this.asp_ctrlkey2Value)
                {
                    this.asp_ctrlkey2Value = value;
                    NotifyPropertyChanged("asp_ctrlkey2");
                }
            }
        }

        private string asp_ctrlkey3Value = string.Empty;

        public string asp_ctrlkey3
        {
            get
            {
                return asp_ctrlkey3Value;
            }
            set
            {
                if (value != this.asp_ctrlkey3Value)
                {
                    this.asp_ctrlkey3Value = value;
                    NotifyPropertyChanged("asp_ctrlkey3");
                }
            }
        }

        /// <summary>
        /// Empties the five PhoneBase members and the eight server settings. The server settings
        /// already start as string.Empty, so their setters see no change.
        /// </summary>
        public InfoDispServerInformation()
        {
            this.data_index = "";
            this.item_no = "";
            this.status = "";
            this.extension = "";
            this.mac_adr = "";
            this.asp_server = "";
            this.asp_ipadr = "";
            this.asp_port = "";
            this.asp_id = "";
            this.asp_pwd = "";
            this.asp_ctrlkey1 = "";
            this.asp_ctrlkey2 = "";
            this.asp_ctrlkey3 = "";
        }

        /// <summary>
        /// Works like the other Update methods in null, wrong-type and IsChangedValue handling.
        /// mac_adr and extension are copied only when isCopyAndPaste is false. status is copied
        /// from the source whether or not isCopyAndPaste is set.
        /// </summary>
        public override void Update(object obj, bool isCopyAndPaste = false)
        {
            if (obj != null)
            {
                try
                {
                    InfoDispServerInformation infoDispServerInformation = (InfoDispServerInformation)obj;

                    if (isCopyAndPaste == false)
                    {
                        this.mac_adr = infoDispServerInformation.mac_adr;
                        this.extension = infoDispServerInformation.extension;
                    }
                    // Because this sits outside the isCopyAndPaste branch, a pasted record takes
                    // on the source's status text along with its server settings.
                    this.status = infoDispServerInformation.status;
                    this.asp_server = infoDispServerInformation.asp_server;
                    this.asp_ipadr = infoDispServerInformation.asp_ipadr;
                    this.asp_port = infoDispServerInformation.asp_port;
                    this.asp_id = infoDispServerInformation.asp_id;
                    this.asp_pwd = infoDispServerInformation.asp_pwd;
                    this.asp_ctrlkey1 = infoDispServerInformation.asp_ctrlkey1;
                    this.asp_ctrlkey2 = infoDispServerInformation.asp_ctrlkey2;
                    this.asp_ctrlkey3 = infoDispServerInformation.asp_ctrlkey3;

                    this.IsChangedValue = true;
                }
                catch (InvalidCastException e)
                {
                    // The failed cast happens before any assignment, so a wrong-typed source
                    // changes neither status nor any server setting.
                    Console.WriteLine(e.ToString());
                }
            }
        }

        /// <summary>
        /// New record with the same PhoneBase values and eight server settings. IsChangedValue is
        /// not carried over.
        /// </summary>
        public override object Clone()
        {
            return new InfoDispServerInformation()
            {
                data_index = this.data_index,
                item_no = this.item_no,
                status = this.status,
                mac_adr = this.mac_adr,
                extension = this.extension,
                asp_server = this.asp_server,
                asp_ipadr = this.asp_ipadr,
                asp_port = this.asp_port,
                asp_id = this.asp_id,
                asp_pwd = this.asp_pwd,
                asp_ctrlkey1 = this.asp_ctrlkey1,
                asp_ctrlkey2 = this.asp_ctrlkey2,
                asp_ctrlkey3 = this.asp_ctrlkey3
            };
        }

        /// <summary>
        /// Compares the eight server settings with org and returns true when any IsDifference
        /// result is nonzero. status is copied by Update but not compared here, so records that
        /// differ only in status return false. If IsDifference returns 1 for asp_port and 0 for the
        /// other seven, result is 0 | 1 = 1 and the method returns true.
        /// </summary>
        public bool IsUpdate(InfoDispServerInformation org)
        {
            int result = 0;

            result |= IsDifference(this.asp_server, org.asp_server);
            result |= IsDifference(this.asp_ipadr, org.asp_ipadr);
            result |= IsDifference(this.asp_port, org.asp_port);
            result |= IsDifference(this.asp_id, org.asp_id);
            result |= IsDifference(this.asp_pwd, org.asp_pwd);
            result |= IsDifference(this.asp_ctrlkey1, org.asp_ctrlkey1);
            result |= IsDifference(this.asp_ctrlkey2, org.asp_ctrlkey2);
            result |= IsDifference(this.asp_ctrlkey3, org.asp_ctrlkey3);

            if (result == 0)
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Record of ten maintenance settings, such as ftp_pwd, lcd_mode, ftpmode, fw_ver, PhoneFile
    /// and FTP_IP_adr. Update and Clone carry all ten settings, but IsUpdate compares only seven of
    /// them.
    /// </summary>
    public class MaintenanceInformation : PhoneBase
    {
        private string ftp_pwdValue = string.Empty;

        public string ftp_pwd
        {
            get
            {
                return ftp_pwdValue;
            }
            set
            {
                if (value != this.ftp_pwdValue)
                {
                    this.ftp_pwdValue = value;
                    NotifyPropertyChanged("ftp_pwd");
                }
            }
        }

        private string attack_sensorValue = string.Empty;

        public string attack_sensor
        {
            get
            {
                return attack_sensorValue;
            }
            set
            {
                if (value != this.attack_sensorValue)
                {
                    this.attack_sensorValue = value;
                    NotifyPropertyChanged("attack_sensor");
                }
            }
        }

        private string alive_chkValue = string.Empty;

        public string alive_chk
        {
            get
            {
                return alive_chkValue;
            }
            set
            {
                if (value != this.alive_chkValue)
                {
                    this.alive_chkValue = value;
                    NotifyPropertyChanged("alive_chk");
                }
            }
        }

        private string lcd_modeValue = string.Empty;

        public string lcd_mode
        {
            get
            {
                return lcd_modeValue;
            }
            set
            {
                if (value != this.lcd_modeValue)
                {
                    this.lcd_modeValue = value;
                    NotifyPropertyChanged("lcd_mode");
                }
            }
        }

        /// <summary>
        /// fw_ver and the following PhoneFile and FTP_IP_adr are copied by Update and Clone but are
        /// not among the fields IsUpdate compares. A change to any of these three alone therefore
        /// never makes IsUpdate return true.
        /// </summary>
        private string fw_verValue = string.Empty;

        public string fw_ver
        {
            get
            {
                return fw_verValue;
            }
            set
            {
                if (value != this.fw_verValue)
                {
                    this.fw_verValue = value;
                    NotifyPropertyChanged("fw_ver");
                }
            }
        }

        private string PhoneFileValue = string.Empty;

        public string PhoneFile
        {
            get
            {
                return PhoneFileValue;
            }
            set
            {
                if (value != this.PhoneFileValue)
                {
                    this.PhoneFileValue = value;
                    NotifyPropertyChanged("PhoneFile");
                }
            }
        }

        private string FTP_IP_adrValue = string.Empty;

        public string FTP_IP_adr
        {
            get
            {
                return FTP_IP_adrValue;
            }
            set
            {
                if (value != this.FTP_IP_adrValue)
                {
                    this.FTP_IP_adrValue = value;
                    NotifyPropertyChanged("FTP_IP_adr");
                }
            }
        }

        private string ftpmodeValue = string.Empty;

        public string ftpmode
        {
            get
            {
                return ftpmodeValue;
            }
            set
            {
                if (value != this.ftpmodeValue)
                {
                    this.ftpmodeValue = value;
                    NotifyPropertyChanged("ftpmode");
                }
            }
        }

        private string serverslideValue = string.Empty;

        public string serverslide
        {
            get
            {
                return serverslideValue;
            }
            set
            {
                if (value != this.serverslideValue)
                {
                    this.serverslideValue = value;
                    NotifyPropertyChanged("serverslide");
                }
            }
        }

        private string threetalkValue = string.Empty;

        public string threetalk
        {
            get
            {
                return threetalkValue;
            }
            set
            {
                if (value != this.threetalkValue)
                {
                    this.threetalkValue = value;
                    NotifyPropertyChanged("threetalk");
                }
            }
        }

        /// <summary>
        /// Empties the five PhoneBase members and all ten maintenance settings. Each setting
        /// already holds string.Empty, so these setters raise nothing. The order of assignments
        /// differs from the field order, but each property is set on its own, so the resulting
        /// state is the same.
        /// </summary>
        public MaintenanceInformation()
        {
            this.data_index = "";
            this.item_no = "";
            this.mac_adr = "";
            this.status = "";
            this.extension = "";
            this.ftp_pwd = "";
            this.attack_sensor = "";
            this.alive_chk = "";
            this.lcd_mode = "";
            this.ftpmode = "";
            this.serverslide = "";
            this.threetalk = "";
            this.fw_ver = "";
            this.PhoneFile = "";
            this.FTP_IP_adr = "";
        }

        /// <summary>
        /// Copies all ten maintenance settings, and also mac_adr and extension unless
        /// isCopyAndPaste is true. status, data_index and item_no keep this record's values. A null
        /// source does nothing, and a source of another type is written to the console and leaves
        /// this record as it was.
        /// </summary>
        public override void Update(object obj, bool isCopyAndPaste = false)
        {
            if (obj != null)
            {
                try
                {
                    MaintenanceInformation maintenanceInformation = (MaintenanceInformation)obj;

                    if (isCopyAndPaste == false)
                    {
                        this.mac_adr = maintenanceInformation.mac_adr;
                        this.extension = maintenanceInformation.extension;
                    }
                    this.ftp_pwd = maintenanceInformation.ftp_pwd;
                    this.attack_sensor = maintenanceInformation.attack_sensor;
                    this.alive_chk = maintenanceInformation.alive_chk;
                    this.lcd_mode = maintenanceInformation.lcd_mode;
                    this.ftpmode = maintenanceInformation.ftpmode;
                    this.serverslide = maintenanceInformation.serverslide;
                    this.threetalk = maintenanceInformation.threetalk;
                    this.fw_ver = maintenanceInformation.fw_ver;
                    this.PhoneFile = maintenanceInformation.PhoneFile;
                    this.FTP_IP_adr = maintenanceInformation.FTP_IP_adr;

                    // Set after every successful copy, including one where fw_ver was the only
                    // value that changed, even though IsUpdate does not look at fw_ver.
                    this.IsChangedValue = true;
                }
                catch (InvalidCastException e)
                {
                    // The cast precedes every assignment, so reaching this catch means no
                    // maintenance setting was changed by this call.
                    Console.WriteLine(e.ToString());
                }
            }
        }

        /// <summary>
        /// New record with the same PhoneBase values and all ten maintenance settings.
        /// IsChangedValue keeps the new instance's starting value, and callers cast the returned
        /// object back.
        /// </summary>
        public override object Clone()
        {
            return new MaintenanceInformation()
            {
                data_index = this.data_index,
                item_no = this.item_no,
                status = this.status,
                mac_adr = this.mac_adr,
                extension = this.extension,
                ftp_pwd = this.ftp_pwd,
                attack_sensor = this.attack_sensor,
                alive_chk = this.alive_chk,
                lcd_mode = this.lcd_mode,
                ftpmode = this.ftpmode,
                serverslide = this.serverslide,
                threetalk = this.threetalk,
                fw_ver = this.fw_ver,
                PhoneFile = this.PhoneFile,
                FTP_IP_adr = this.FTP_IP_adr
            };
        }

        /// <summary>
        /// Compares seven maintenance settings with org, ftp_pwd through threetalk, and returns
        /// true when any IsDifference result is nonzero. fw_ver, PhoneFile, FTP_IP_adr and the
        /// PhoneBase members are outside this check. If IsDifference returns 0 for the first six
        /// and 1 for threetalk, result becomes 0 | 1 = 1 and the method returns true. If it returns
        /// 0 for all seven, result stays 0 and the method returns false. A null org throws
        /// NullReferenceException at the first org access.
        /// </summary>
        public bool IsUpdate(MaintenanceInformation org)
        {
            int result = 0;

            result |= IsDifference(this.ftp_pwd, org.ftp_pwd);
            result |= IsDifference(this.attack_sensor, org.attack_sensor);
            result |= IsDifference(this.alive_chk, org.alive_chk);
            result |= IsDifference(this.lcd_mode, org.lcd_mode);
            result |= IsDifference(this.ftpmode, org.ftpmode);
            result |= IsDifference(this.serverslide, org.serverslide);
            result |= IsDifference(this.threetalk, org.threetalk);

            if (result == 0)
            {
                return false;
            }
            return true;
        }
    }
}
