/*
 * Holds 36 programmable key slots for one phone record, on top of the members it takes from
 * PhoneBase. Each slot is a string property that calls NotifyPropertyChanged with its own name,
 * and only when the value assigned differs from the stored one. New instances start with every
 * slot empty. Update pulls key values from another instance, and Clone builds a new instance
 * through the same setters. IsUpdate compares only the 36 key slots against an earlier copy, so
 * other fields never count as an edit.
 */
using SIPManager.FILE;

namespace SIPManager.EDIT
{
    // プログラマブルキー
    public class ProgramableKeyInformation : PhoneBase
    {
        #region プロパティ

        /// <summary>
        /// Backing field for slot 1. It starts as string.Empty, so a slot that has never been set
        /// reads as "" and not null.
        /// </summary>
        private string onekey1Value = string.Empty;
        public string onekey1
        {
            get { return onekey1Value; }
            set
            {
                // String != compares by value, ordinal and case sensitive. Assigning the same text
                // again raises no notification, while going from "" to null does count as a
                // change.
                if (value != this.onekey1Value)
                {
                    this.onekey1Value = value;
                    // The field is written before the notification, so a handler that reads
                    // onekey1 already sees the new value.
                    this.NotifyPropertyChanged("onekey1");
                }
            }
        }
        /// <summary>
        /// Slots 2 to 36 repeat the slot 1 pattern. The string given to NotifyPropertyChanged is
        /// the only thing that ties a notification to its slot, so it must stay the same as the
        /// property name.
        /// </summary>
        private string onekey2Value = string.Empty;
        public string onekey2
        {
            get { return this.onekey2Value; }
            set
            {
                if (value != this.onekey2Value)
                {
                    this.onekey2Value = value;
                    this.NotifyPropertyChanged("onekey2");
                }
            }
        }
        private string onekey3Value = string.Empty;
        public string onekey3
        {
            get { return this.onekey3Value; }
            set
            {
                if (value != this.onekey3Value)
                {
                    this.onekey3Value = value;
                    this.NotifyPropertyChanged("onekey3");
                }
            }
        }
        private string onekey4Value = string.Empty;
        public string onekey4
        {
            get { return this.onekey4Value; }
            set
            {
                if (value != this.onekey4Value)
                {
                    this.onekey4Value = value;
                    this.NotifyPropertyChanged("onekey4");
                }
            }
        }
        private string onekey5Value = string.Empty;
        public string onekey5
        {
            get { return this.onekey5Value; }
            set
            {
                if (value != this.onekey5Value)
                {
                    this.onekey5Value = value;
                    this.NotifyPropertyChanged("onekey5");
                }
            }
        }
        private string onekey6Value = string.Empty;
        public string onekey6
        {
            get { return this.onekey6Value; }
            set
            {
                if (value != this.onekey6Value)
                {
                    this.onekey6Value = value;
                    this.NotifyPropertyChanged("onekey6");
                }
            }
        }
        private string onekey7Value = string.Empty;
        public string onekey7
        {
            get { return this.onekey7Value; }
            set
            {
                if (value != this.onekey7Value)
                {
                    this.onekey7Value = value;
                    this.NotifyPropertyChanged("onekey7");
                }
            }
        }
        private string onekey8Value = string.Empty;
        public string onekey8
        {
            get { return this.onekey8Value; }
            set
            {
                if (value != this.onekey8Value)
                {
                    this.onekey8Value = value;
                    this.NotifyPropertyChanged("onekey8");
                }
            }
        }
        private string onekey9Value = string.Empty;
        public string onekey9
        {
            get { return this.onekey9Value; }
            set
            {
                if (value != this.onekey9Value)
                {
                    this.onekey9Value = value;
                    this.NotifyPropertyChanged("onekey9");
                }
            }
        }
        /// <summary>
        /// Two-digit slots follow the same rule. Each name passed on is the literal "onekeyN" for
        /// that slot.
        /// </summary>
        private string onekey10Value = string.Empty;
        public string onekey10
        {
            get { return this.onekey10Value; }
            set
            {
                if (value != this.onekey10Value)
                {
                    this.onekey10Value = value;
                    this.NotifyPropertyChanged("onekey10");
                }
            }
        }
        private string onekey11Value = string.Empty;
        public string onekey11
        {
            get { return this.onekey11Value; }
            set
            {
                if (value != this.onekey11Value)
                {
                    this.onekey11Value = value;
                    this.NotifyPropertyChanged("onekey11");
                }
            }
        }
        private string onekey12Value = string.Empty;
        public string onekey12
        {
            get { return this.onekey12Value; }
            set
            {
                if (value != this.onekey12Value)
                {
                    this.onekey12Value = value;
                    this.NotifyPropertyChanged("onekey12");
                }
            }
        }
        private string onekey13Value = string.Empty;
        public string onekey13
        {
            get { return this.onekey13Value; }
            set
            {
                if (value != this.onekey13Value)
                {
                    this.onekey13Value = value;
                    this.NotifyPropertyChanged("onekey13");
                }
            }
        }
        private string onekey14Value = string.Empty;
        public string onekey14
        {
            get { return this.onekey14Value; }
            set
            {
                if (value != this.onekey14Value)
                {
                    this.onekey14Value = value;
                    this.NotifyPropertyChanged("onekey14");
                }
            }
        }
        private string onekey15Value = string.Empty;
        public string onekey15
        {
            get { return this.onekey15Value; }
            set
            {
                if (value != this.onekey15Value)
                {
                    this.onekey15Value = value;
                    this.NotifyPropertyChanged("onekey15");
                }
            }
        }
        private string onekey16Value = string.Empty;
        public string onekey16
        {
            get { return this.onekey16Value; }
            set
            {
                if (value != this.onekey16Value)
                {
                    this.onekey16Value = value;
                    this.NotifyPropertyChanged("onekey16");
                }
            }
        }
        private string onekey17Value = string.Empty;
        public string onekey17
        {
            get { return this.onekey17Value; }
            set
            {
                if (value != this.onekey17Value)
                {
                    this.onekey17Value = value;
                    this.NotifyPropertyChanged("onekey17");
                }
            }
        }
        /// <summary>
        /// Like every slot here, this one holds whatever text it is given. No length, format or
        /// null check is done in the setter.
        /// </summary>
        private string onekey18Value = string.Empty;
        public string onekey18
        {
            get { return this.onekey18Value; }
            set
            {
                if (value != this.onekey18Value)
                {
                    this.onekey18Value = value;
                    this.NotifyPropertyChanged("onekey18");
                }
            }
        }
        private string onekey19Value = string.Empty;
        public string onekey19
        {
            get { return this.onekey19Value; }
            set
            {
                if (value != this.onekey19Value)
                {
                    this.onekey19Value = value;
                    this.NotifyPropertyChanged("onekey19");
                }
            }
        }
        private string onekey20Value = string.Empty;
        public string onekey20
        {
            get { return this.onekey20Value; }
            set
            {
                if (value != this.onekey20Value)
                {
                    this.onekey20Value = value;
                    this.NotifyPropertyChanged("onekey20");
                }
            }
        }
        private string onekey21Value = string.Empty;
        public string onekey21
        {
            get { return this.onekey21Value; }
            set
            {
                if (value != this.onekey21Value)
                {
                    this.onekey21Value = value;
                    this.NotifyPropertyChanged("onekey21");
                }
            }
        }
        private string onekey22Value = string.Empty;
        public string onekey22
        {
            get { return this.onekey22Value; }
            set
            {
                if (value != this.onekey22Value)
                {
                    this.onekey22Value = value;
                    this.NotifyPropertyChanged("onekey22");
                }
            }
        }
        private string onekey23Value = string.Empty;
        public string onekey23
        {
            get { return this.onekey23Value; }
            set
            {
                if (value != this.onekey23Value)
                {
                    this.onekey23Value = value;
                    this.NotifyPropertyChanged("onekey23");
                }
            }
        }
        private string onekey24Value = string.Empty;
        public string onekey24
        {
            get { return this.onekey24Value; }
            set
            {
                if (value != this.onekey24Value)
                {
                    this.onekey24Value = value;
                    this.NotifyPropertyChanged("onekey24");
                }
            }
        }

        /// <summary>
        /// Slots 25 to 36 behave exactly like slots 1 to 24.
        /// </summary>
        private string onekey25Value = string.Empty;
        public string onekey25
        {
            get { return this.onekey25Value; }
            set
            {
                if (value != this.onekey25Value)
                {
                    this.onekey25Value = value;
                    this.NotifyPropertyChanged("onekey25");
                }
            }
        }
        private string onekey26Value = string.Empty;
        public string onekey26
        {
            get { return this.onekey26Value; }
            set
            {
                if (value != this.onekey26Value)
                {
                    this.onekey26Value = value;
                    this.NotifyPropertyChanged("onekey26");
                }
            }
        }
        private string onekey27Value = string.Empty;
        public string onekey27
        {
            get { return this.onekey27Value; }
            set
            {
                if (value != this.onekey27Value)
                {
                    this.onekey27Value = value;
                    this.NotifyPropertyChanged("onekey27");
                }
            }
        }
        private string onekey28Value = string.Empty;
        public string onekey28
        {
            get { return this.onekey28Value; }
            set
            {
                if (value != this.onekey28Value)
                {
                    this.onekey28Value = value;
                    this.NotifyPropertyChanged("onekey28");
                }
            }
        }
        private string onekey29Value = string.Empty;
        public string onekey29
        {
            get { return this.onekey29Value; }
            set
            {
                if (value != this.onekey29Value)
                {
                    this.onekey29Value = value;
                    this.NotifyPropertyChanged("onekey29");
                }
            }
        }
        private string onekey30Value = string.Empty;
        public string onekey30
        {
            get { return this.onekey30Value; }
            set
            {
                if (value != this.onekey30Value)
                {
                    this.onekey30Value = value;
                    this.NotifyPropertyChanged("onekey30");
                }
            }
        }
        private string onekey31Value = string.Empty;
        public string onekey31
        {
            get { return this.onekey31Value; }
            set
            {
                if (value != this.onekey31Value)
                {
                    this.onekey31Value = value;
                    this.NotifyPropertyChanged("onekey31");
                }
            }
        }
        private string onekey32Value = string.Empty;
        public string onekey32
        {
            get { return this.onekey32Value; }
            set
            {
                if (value != this.onekey32Value)
                {
                    this.onekey32Value = value;
                    this.NotifyPropertyChanged("onekey32");
                }
            }
        }
        private string onekey33Value = string.Empty;
        public string onekey33
        {
            get { return this.onekey33Value; }
            set
            {
                if (value != this.onekey33Value)
                {
                    this.onekey33Value = value;
                    this.NotifyPropertyChanged("onekey33");
                }
            }
        }
        private string onekey34Value = string.Empty;
        public string onekey34
        {
            get { return this.onekey34Value; }
            set
            {
                if (value != this.onekey34Value)
                {
                    this.onekey34Value = value;
                    this.NotifyPropertyChanged("onekey34");
                }
            }
        }
        private string onekey35Value = string.Empty;
        public string onekey35
        {
            get { return this.onekey35Value; }
            set
            {
                if (value != this.onekey35Value)
                {
                    this.onekey35Value = value;
                    this.NotifyPropertyChanged("onekey35");
                }
            }
        }
        /// <summary>
        /// Slot 36 is the last key slot, and Update, Clone and IsUpdate each stop at it.
        /// </summary>
        private string onekey36Value = string.Empty;
        public string onekey36
        {
            get { return this.onekey36Value; }
            set
            {
                if (value != this.onekey36Value)
                {
                    this.onekey36Value = value;
                    this.NotifyPropertyChanged("onekey36");
                }
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProgramableKeyInformation()
        {
            // 初期値
            this.data_index = "";
            // data_index, item_no, status and extension are base members, and their setters are
            // not part of this class.
            this.item_no = "";
            this.status = "";
            this.extension = "";
            // Every onekey field already holds string.Empty, which equals "". These 36 assignments
            // therefore pass the setter's comparison as "no change", raise no notifications, and
            // only make the starting state explicit.
            this.onekey1 = "";
            this.onekey2 = "";
            this.onekey3 = "";
            this.onekey4 = "";
            this.onekey5 = "";
            this.onekey6 = "";
            this.onekey7 = "";
            this.onekey8 = "";
            this.onekey9 = "";
            this.onekey10 = "";
            this.onekey11 = "";
            this.onekey12 = "";
            this.onekey13 = "";
            this.onekey14 = "";
            this.onekey15 = "";
            this.onekey16 = "";
            this.onekey17 = "";
            this.onekey18 = "";
            this.onekey19 = "";
            this.onekey20 = "";
            this.onekey21 = "";
            this.onekey22 = "";
            this.onekey23 = "";
            this.onekey24 = "";
            this.onekey25 = "";
            this.onekey26 = "";
            this.onekey27 = "";
            this.onekey28 = "";
            this.onekey29 = "";
            this.onekey30 = "";
            this.onekey31 = "";
            this.onekey32 = "";
            this.onekey33 = "";
            this.onekey34 = "";
            this.onekey35 = "";
            this.onekey36 = "";
        }

        /// <summary>
        /// Copies the 36 key values from obj into this instance. With isCopyAndPaste false it also
        /// copies mac_adr and extension from the source. data_index, item_no and status are never
        /// copied.
        /// </summary>
        public override void Update(object obj, bool isCopyAndPaste = false)
        {
            // A null obj leaves the instance untouched and does not set IsChangedValue.
            if (obj != null)
            {
                try
                {
                    // If obj is of any other type, this cast throws InvalidCastException before
                    // anything is assigned. The catch below then takes over, so a failed Update
                    // changes nothing.
                    var ori = (ProgramableKeyInformation)obj;

                    // In copy and paste the target keeps its own mac_adr and extension, and only
                    // the key assignments move across. For example, pasting from one phone onto
                    // another copies its 36 keys but leaves the target's address and extension as
                    // they were.
                    if (isCopyAndPaste == false)
                    {
                        this.mac_adr = ori.mac_adr;
                        this.extension = ori.extension;
                    }

                    // Each assignment goes through the slot's setter. Only slots whose text
                    // actually differs from the source raise a notification, while equal slots
                    // stay silent.
                    this.onekey1 = ori.onekey1;
                    this.onekey2 = ori.onekey2;
                    this.onekey3 = ori.onekey3;
                    this.onekey4 = ori.onekey4;
                    this.onekey5 = ori.onekey5;
                    this.onekey6 = ori.onekey6;
                    this.onekey7 = ori.onekey7;
                    this.onekey8 = ori.onekey8;
                    this.onekey9 = ori.onekey9;
                    this.onekey10 = ori.onekey10;
                    this.onekey11 = ori.onekey11;
                    this.onekey12 = ori.onekey12;
                    this.onekey13 = ori.onekey13;
                    this.onekey14 = ori.onekey14;
                    this.onekey15 = ori.onekey15;
                    this.onekey16 = ori.onekey16;
                    this.onekey17 = ori.onekey17;
                    this.onekey18 = ori.onekey18;
                    this.onekey19 = ori.onekey19;
                    this.onekey20 = ori.onekey20;
                    this.onekey21 = ori.onekey21;
                    this.onekey22 = ori.onekey22;
                    this.onekey23 = ori.onekey23;
                    this.onekey24 = ori.onekey24;
                    this.onekey25 = ori.onekey25;
                    this.onekey26 = ori.onekey26;
                    this.onekey27 = ori.onekey27;
                    this.onekey28 = ori.onekey28;
                    this.onekey29 = ori.onekey29;
                    this.onekey30 = ori.onekey30;
                    this.onekey31 = ori.onekey31;
                    this.onekey32 = ori.onekey32;
                    this.onekey33 = ori.onekey33;
                    this.onekey34 = ori.onekey34;
                    this.onekey35 = ori.onekey35;
                    this.onekey36 = ori.onekey36;
                    // Set after the copy whatever happened, even when every slot already matched
                    // the source. An Update from an identical record still marks this instance as
                    // changed.
                    this.IsChangedValue = true;
                }
                catch (System.InvalidCastException e)
                {
                    // The cast failure is only written to the console. The caller gets no
                    // exception and no return value to show that nothing was copied.
                    System.Console.WriteLine(e.ToString());
                }
            }
        }

        /// <summary>
        /// 値のコピー
        /// </summary>
        public override object Clone()
        {
            // 値をコピーする
            return new ProgramableKeyInformation()
            {
                data_index = this.data_index,
                item_no = this.item_no,
                status = this.status,
                mac_adr = this.mac_adr,
                extension = this.extension,
                onekey1 = this.onekey1,
                onekey2 = this.onekey2,
                onekey3 = this.onekey3,
                onekey4 = this.onekey4,
                onekey5 = this.onekey5,
                onekey6 = this.onekey6,
                onekey7 = this.onekey7,
                onekey8 = this.onekey8,
                onekey9 = this.onekey9,
                onekey10 = this.onekey10,
                onekey11 = this.onekey11,
                onekey12 = this.onekey12,
                onekey13 = this.onekey13,
                onekey14 = this.onekey14,
                onekey15 = this.onekey15,
                onekey16 = this.onekey16,
                onekey17 = this.onekey17,
                onekey18 = this.onekey18,
                onekey19 = this.onekey19,
                onekey20 = this.onekey20,
                onekey21 = this.onekey21,
                onekey22 = this.onekey22,
                onekey23 = this.onekey23,
                onekey24 = this.onekey24,
                onekey25 = this.onekey25,
                onekey26 = this.onekey26,
                onekey27 = this.onekey27,
                onekey28 = this.onekey28,
                onekey29 = this.onekey29,
                onekey30 = this.onekey30,
                onekey31 = this.onekey31,
                onekey32 = this.onekey32,
                onekey33 = this.onekey33,
                onekey34 = this.onekey34,
                onekey35 = this.onekey35,
                onekey36 = this.onekey36
            };
        }

        /// <summary>
        /// 値変更チェック
        /// </summary>
        /// <returns></returns>
        public bool IsUpdate(ProgramableKeyInformation org)
        {
            // Collects the results of IsDifference with bitwise OR. chg stays 0 only if all 36
            // calls return 0. org must not be null, because reading org.onekey1 would then throw
            // NullReferenceException.
            int chg = 0;
            // Once any comparison returns a non-zero value, OR can never bring chg back to 0. If
            // only onekey5 differs, chg turns non-zero at slot 5 and stays that way through slot
            // 36.
            chg |= IsDifference(onekey1, org.onekey1);
            chg |= IsDifference(onekey2, org.onekey2);
            chg |= IsDifference(onekey3, org.onekey3);
            chg |= IsDifference(onekey4, org.onekey4);
            chg |= IsDifference(onekey5, org.onekey5);
            chg |= IsDifference(onekey6, org.onekey6);
            chg |= IsDifference(onekey7, org.onekey7);
            chg |= IsDifference(onekey8, org.onekey8);
            chg |= IsDifference(onekey9, org.onekey9);
            chg |= IsDifference(onekey10, org.onekey10);
            chg |= IsDifference(onekey11, org.onekey11);
            chg |= IsDifference(onekey12, org.onekey12);
            chg |= IsDifference(onekey13, org.onekey13);
            chg |= IsDifference(onekey14, org.onekey14);
            chg |= IsDifference(onekey15, org.onekey15);
            chg |= IsDifference(onekey16, org.onekey16);
            chg |= IsDifference(onekey17, org.onekey17);
            chg |= IsDifference(onekey18, org.onekey18);
            chg |= IsDifference(onekey19, org.onekey19);
            chg |= IsDifference(onekey20, org.onekey20);
            chg |= IsDifference(onekey21, org.onekey21);
            chg |= IsDifference(onekey22, org.onekey22);
            chg |= IsDifference(onekey23, org.onekey23);
            chg |= IsDifference(onekey24, org.onekey24);
            chg |= IsDifference(onekey25, org.onekey25);
            chg |= IsDifference(onekey26, org.onekey26);
            chg |= IsDifference(onekey27, org.onekey27);
            chg |= IsDifference(onekey28, org.onekey28);
            chg |= IsDifference(onekey29, org.onekey29);
            chg |= IsDifference(onekey30, org.onekey30);
            chg |= IsDifference(onekey31, org.onekey31);
            chg |= IsDifference(onekey32, org.onekey32);
            chg |= IsDifference(onekey33, org.onekey33);
            chg |= IsDifference(onekey34, org.onekey34);
            chg |= IsDifference(onekey35, org.onekey35);
            chg |= IsDifference(onekey36, org.onekey36);

            // Same as chg != 0: any non-zero bit from any slot reports the record as updated.
            return chg == 0 ? false : true;
        }
        #endregion
    }
}
