/*
 * Holds one phone's outgoing settings as 152 string properties on a PhoneBase subclass: seven
 * basic values, three 24-slot line families (line_pos, line_hunt, line_repr), eight ext_service
 * values, 20 naisen_pt_num and 20 naisen_pt_keta values, 24 blf_no slots and out_transfer. Each
 * property stores into a private backing field that starts as string.Empty, and calls
 * NotifyPropertyChanged with its own name only when the new text differs from the stored text.
 * Update pulls all of these values from another instance and sets IsChangedValue, while Clone
 * builds a fresh instance that also carries the identity members. The DiffCheck methods OR
 * together IsDifference results per group, and IsUpdate and the four IsUpdateXxx methods turn
 * those ints into bools against another instance, for example a Clone taken before editing. A new
 * setting must be added in six places kept in step: property, backing field, constructor, Update,
 * Clone and the matching DiffCheck method.
 */
using System;

namespace SIPManager.EDIT
{
    /// <summary>
    /// Adds the outgoing-call settings to the members it gets from PhoneBase (data_index, item_no,
    /// status, mac_adr, extension, IsChangedValue, NotifyPropertyChanged, IsDifference) and
    /// overrides Update and Clone so those two operations handle the 152 settings declared here.
    /// </summary>
    public class OutgoingInformation : PhoneBase
    {
        #region Public variable

        #region 固有項目

        #region 外線基礎情報

        /// <summary>
        /// Every property in this class follows the same shape: the getter returns the backing
        /// field unchanged, and the setter stores and notifies only when the new text differs.
        /// String != in C# compares contents ordinally, so assigning a different string object with
        /// the same characters counts as no change, while "a" and "A" count as a change.
        /// </summary>
        public string area_code
        {
            get { return area_codeValue; }
            set
            {
                // This guard is what keeps notifications to real edits: when Update or Clone
                // copies a value that already matches, nothing is stored and no
                // NotifyPropertyChanged call is made. Null is compared like any other value, so
                // assigning null over "" passes the guard and null is stored.
                if (value != this.area_codeValue)
                {
                    area_codeValue = value;
                    // The name passed here must match the property name exactly; a misspelled
                    // literal would still compile but would announce a property that does not
                    // exist. Renaming a property therefore means editing this literal as well.
                    NotifyPropertyChanged("area_code");
                }
            }
        }

        /// <summary>
        /// No trimming or normalising is applied before the comparison, so " 0" and "0" are stored
        /// as different values and a later IsDifference check sees whatever text was assigned.
        /// </summary>
        public string prefix
        {
            get { return prefixValue; }
            set
            {
                if (value != this.prefixValue)
                {
                    prefixValue = value;
                    NotifyPropertyChanged("prefix");
                }
            }
        }

        /// <summary>
        /// Holds its text separately from prefix; the two are never combined or checked against
        /// each other in this class, so any relationship between them is left to the code that
        /// reads them.
        /// </summary>
        public string add_prefix
        {
            get { return add_prefixValue; }
            set
            {
                if (value != this.add_prefixValue)
                {
                    add_prefixValue = value;
                    NotifyPropertyChanged("add_prefix");
                }
            }
        }

        /// <summary>
        /// Like the other basic values, this one is compared only by IsUpdate itself; none of the
        /// IsUpdateLine, IsUpdateService, IsUpdateNaisenPT or IsUpdateBlf methods look at it.
        /// </summary>
        public string gwprefix
        {
            get { return gwprefixValue; }
            set
            {
                if (value != this.gwprefixValue)
                {
                    gwprefixValue = value;
                    NotifyPropertyChanged("gwprefix");
                }
            }
        }

        /// <summary>
        /// Any text is accepted; there is no parsing or format check here, so an empty string or a
        /// malformed address is stored just as readily as a well-formed one.
        /// </summary>
        public string gwaddress
        {
            get { return gwaddressValue; }
            set
            {
                if (value != this.gwaddressValue)
                {
                    gwaddressValue = value;
                    NotifyPropertyChanged("gwaddress");
                }
            }
        }

        /// <summary>
        /// Kept as a string rather than a number, so the change check is textual: assigning "01"
        /// over "1" is treated as a change and raises a notification even though both parse to the
        /// same integer.
        /// </summary>
        public string gwport
        {
            get { return gwportValue; }
            set
            {
                if (value != this.gwportValue)
                {
                    gwportValue = value;
                    NotifyPropertyChanged("gwport");
                }
            }
        }

        /// <summary>
        /// Last of the seven basic values (area_code through hotline). Those seven are the only
        /// settings that IsUpdate compares directly instead of through a DiffCheck method.
        /// </summary>
        public string hotline
        {
            get { return hotlineValue; }
            set
            {
                if (value != this.hotlineValue)
                {
                    hotlineValue = value;
                    NotifyPropertyChanged("hotline");
                }
            }
        }
        #endregion

        #region ライン情報
        /// <summary>
        /// First of 24 line_pos slots numbered 1 to 24. The line_pos, line_hunt and line_repr
        /// families share those suffixes and all 72 are compared together by DiffCheckLine, so
        /// IsUpdateLine reports a change in any one of them.
        /// </summary>
        public string line_pos1
        {
            get { return line_pos1Value; }
            set
            {
                // Same guard as every other setter: copying an unchanged slot from another
                // instance leaves this field and its listeners untouched.
                if (value != this.line_pos1Value)
                {
                    line_pos1Value = value;
                    NotifyPropertyChanged("line_pos1");
                }
            }
        }

        public string line_pos2
        {
            get { return line_pos2Value; }
            set
            {
                if (value != this.line_pos2Value)
                {
                    line_pos2Value = value;
                    NotifyPropertyChanged("line_pos2");
                }
            }
        }

        public string line_pos3
        {
            get { return line_pos3Value; }
            set
            {
                if (value != this.line_pos3Value)
                {
                    line_pos3Value = value;
                    NotifyPropertyChanged("line_pos3");
                }
            }
        }

        public string line_pos4
        {
            get { return line_pos4Value; }
            set
            {
                if (value != this.line_pos4Value)
                {
                    line_pos4Value = value;
                    NotifyPropertyChanged("line_pos4");
                }
            }
        }

        public string line_pos5
        {
            get { return line_pos5Value; }
            set
            {
                if (value != this.line_pos5Value)
                {
                    line_pos5Value = value;
                    NotifyPropertyChanged("line_pos5");
                }
            }
        }

        /// <summary>
        /// Slots are separate properties rather than an array, so code that walks them by index has
        /// to name each one; there is no indexer over line_pos in this class.
        /// </summary>
        public string line_pos6
        {
            get { return line_pos6Value; }
            set
            {
                if (value != this.line_pos6Value)
                {
                    line_pos6Value = value;
                    NotifyPropertyChanged("line_pos6");
                }
            }
        }

        public string line_pos7
        {
            get { return line_pos7Value; }
            set
            {
                if (value != this.line_pos7Value)
                {
                    line_pos7Value = value;
                    NotifyPropertyChanged("line_pos7");
                }
            }
        }

        public string line_pos8
        {
            get { return line_pos8Value; }
            set
            {
                if (value != this.line_pos8Value)
                {
                    line_pos8Value = value;
                    NotifyPropertyChanged("line_pos8");
                }
            }
        }

        public string line_pos9
        {
            get { return line_pos9Value; }
            set
            {
                if (value != this.line_pos9Value)
                {
                    line_pos9Value = value;
                    NotifyPropertyChanged("line_pos9");
                }
            }
        }

        /// <summary>
        /// Slot numbers above 9 are two digits in both the property name and the notification
        /// literal, for example "line_pos10"; the literal must keep the same spelling as the
        /// property.
        /// </summary>
        public string line_pos10
        {
            get { return line_pos10Value; }
            set
            {
                if (value != this.line_pos10Value)
                {
                    line_pos10Value = value;
                    NotifyPropertyChanged("line_pos10");
                }
            }
        }

        public string line_pos11
        {
            get { return line_pos11Value; }
            set
            {
                if (value != this.line_pos11Value)
                {
                    line_pos11Value = value;
                    NotifyPropertyChanged("line_pos11");
                }
            }
        }

        public string line_pos12
        {
            get { return line_pos12Value; }
            set
            {
                if (value != this.line_pos12Value)
                {
                    line_pos12Value = value;
                    NotifyPropertyChanged("line_pos12");
                }
            }
        }

        public string line_pos13
        {
            get { return line_pos13Value; }
            set
            {
                if (value != this.line_pos13Value)
                {
                    line_pos13Value = value;
                    NotifyPropertyChanged("line_pos13");
                }
            }
        }

        public string line_pos14
        {
            get { return line_pos14Value; }
            set
            {
                if (value != this.line_pos14Value)
                {
                    line_pos14Value = value;
                    NotifyPropertyChanged("line_pos14");
                }
            }
        }

        public string line_pos15
        {
            get { return line_pos15Value; }
            set
            {
                if (value != this.line_pos15Value)
                {
                    line_pos15Value = value;
                    NotifyPropertyChanged("line_pos15");
                }
            }
        }

        public string line_pos16
        {
            get { return line_pos16Value; }
            set
            {
                if (value != this.line_pos16Value)
                {
                    line_pos16Value = value;
                    NotifyPropertyChanged("line_pos16");
                }
            }
        }

        public string line_pos17
        {
            get { return line_pos17Value; }
            set
            {
                if (value != this.line_pos17Value)
                {
                    line_pos17Value = value;
                    NotifyPropertyChanged("line_pos17");
                }
            }
        }

        public string line_pos18
        {
            get { return line_pos18Value; }
            set
            {
                if (value != this.line_pos18Value)
                {
                    line_pos18Value = value;
                    NotifyPropertyChanged("line_pos18");
                }
            }
        }

        public string line_pos19
        {
            get { return line_pos19Value; }
            set
            {
                if (value != this.line_pos19Value)
                {
                    line_pos19Value = value;
                    NotifyPropertyChanged("line_pos19");
                }
            }
        }

        public string line_pos20
        {
            get { return line_pos20Value; }
            set
            {
                if (value != this.line_pos20Value)
                {
                    line_pos20Value = value;
                    NotifyPropertyChanged("line_pos20");
                }
            }
        }

        public string line_pos21
        {
            get { return line_pos21Value; }
            set
            {
                if (value != this.line_pos21Value)
                {
                    line_pos21Value = value;
                    NotifyPropertyChanged("line_pos21");
                }
            }
        }

        public string line_pos22
        {
            get { return line_pos22Value; }
            set
            {
                if (value != this.line_pos22Value)
                {
                    line_pos22Value = value;
                    NotifyPropertyChanged("line_pos22");
                }
            }
        }

        public string line_pos23
        {
            get { return line_pos23Value; }
            set
            {
                if (value != this.line_pos23Value)
                {
                    line_pos23Value = value;
                    NotifyPropertyChanged("line_pos23");
                }
            }
        }

        /// <summary>
        /// Highest line_pos slot; there is no line_pos25, and DiffCheckLine, Update and Clone all
        /// stop at 24 for this family.
        /// </summary>
        public string line_pos24
        {
            get { return line_pos24Value; }
            set
            {
                if (value != this.line_pos24Value)
                {
                    line_pos24Value = value;
                    NotifyPropertyChanged("line_pos24");
                }
            }
        }

        /// <summary>
        /// First of 24 line_hunt slots, indexed like line_pos. Its notification name differs only
        /// in the family prefix, so a copied setter must have both the field name and the literal
        /// changed.
        /// </summary>
        public string line_hunt1
        {
            get { return line_hunt1Value; }
            set
            {
                if (value != this.line_hunt1Value)
                {
                    line_hunt1Value = value;
                    NotifyPropertyChanged("line_hunt1");
                }
            }
        }

        public string line_hunt2
        {
            get { return line_hunt2Value; }
            set
            {
                if (value != this.line_hunt2Value)
                {
                    line_hunt2Value = value;
                    NotifyPropertyChanged("line_hunt2");
                }
            }
        }

        public string line_hunt3
        {
            get { return line_hunt3Value; }
            set
            {
                if (value != this.line_hunt3Value)
                {
                    line_hunt3Value = value;
                    NotifyPropertyChanged("line_hunt3");
                }
            }
        }

        public string line_hunt4
        {
            get { return line_hunt4Value; }
            set
            {
                if (value != this.line_hunt4Value)
                {
                    line_hunt4Value = value;
                    NotifyPropertyChanged("line_hunt4");
                }
            }
        }

        public string line_hunt5
        {
            get { return line_hunt5Value; }
            set
            {
                if (value != this.line_hunt5Value)
                {
                    line_hunt5Value = value;
                    NotifyPropertyChanged("line_hunt5");
                }
            }
        }

        public string line_hunt6
        {
            get { return line_hunt6Value; }
            set
            {
                if (value != this.line_hunt6Value)
                {
                    line_hunt6Value = value;
                    NotifyPropertyChanged("line_hunt6");
                }
            }
        }

        public string line_hunt7
        {
            get { return line_hunt7Value; }
            set
            {
                if (value != this.line_hunt7Value)
                {
                    line_hunt7Value = value;
                    NotifyPropertyChanged("line_hunt7");
                }
            }
        }

        public string line_hunt8
        {
            get { return line_hunt8Value; }
            set
            {
                if (value != this.line_hunt8Value)
                {
                    line_hunt8Value = value;
                    NotifyPropertyChanged("line_hunt8");
                }
            }
        }

        public string line_hunt9
        {
            get { return line_hunt9Value; }
            set
            {
                if (value != this.line_hunt9Value)
                {
                    line_hunt9Value = value;
                    NotifyPropertyChanged("line_hunt9");
                }
            }
        }

        /// <summary>
        /// Like the rest of the line families, an empty string is a valid stored value and is what
        /// every slot holds after construction.
        /// </summary>
        public string line_hunt10
        {
            get { return line_hunt10Value; }
            set
            {
                if (value != this.line_hunt10Value)
                {
                    line_hunt10Value = value;
                    NotifyPropertyChanged("line_hunt10");
                }
            }
        }

        public string line_hunt11
        {
            get { return line_hunt11Value; }
            set
            {
                if (value != this.line_hunt11Value)
                {
                    line_hunt11Value = value;
                    NotifyPropertyChanged("line_hunt11");
                }
            }
        }

        public string line_hunt12
        {
            get { return line_hunt12Value; }
            set
            {
                if (value != this.line_hunt12Value)
                {
                    line_hunt12Value = value;
                    NotifyPropertyChanged("line_hunt12");
                }
            }
        }

        public string line_hunt13
        {
            get { return line_hunt13Value; }
            set
            {
                if (value != this.line_hunt13Value)
                {
                    line_hunt13Value = value;
                    NotifyPropertyChanged("line_hunt13");
                }
            }
        }

        public string line_hunt14
        {
            get { return line_hunt14Value; }
            set
            {
                if (value != this.line_hunt14Value)
                {
                    line_hunt14Value = value;
                    NotifyPropertyChanged("line_hunt14");
                }
            }
        }

        public string line_hunt15
        {
            get { return line_hunt15Value; }
            set
            {
                if (value != this.line_hunt15Value)
                {
                    line_hunt15Value = value;
                    NotifyPropertyChanged("line_hunt15");
                }
            }
        }

        public string line_hunt16
        {
            get { return line_hunt16Value; }
            set
            {
                if (value != this.line_hunt16Value)
                {
                    line_hunt16Value = value;
                    NotifyPropertyChanged("line_hunt16");
                }
            }
        }

        public string line_hunt17
        {
            get { return line_hunt17Value; }
            set
            {
                if (value != this.line_hunt17Value)
                {
                    line_hunt17Value = value;
                    NotifyPropertyChanged("line_hunt17");
                }
            }
        }

        public string line_hunt18
        {
            get { return line_hunt18Value; }
            set
            {
                if (value != this.line_hunt18Value)
                {
                    line_hunt18Value = value;
                    NotifyPropertyChanged("line_hunt18");
                }
            }
        }

        public string line_hunt19
        {
            get { return line_hunt19Value; }
            set
            {
                if (value != this.line_hunt19Value)
                {
                    line_hunt19Value = value;
                    NotifyPropertyChanged("line_hunt19");
                }
            }
        }

        public string line_hunt20
        {
            get { return line_hunt20Value; }
            set
            {
                if (value != this.line_hunt20Value)
                {
                    line_hunt20Value = value;
                    NotifyPropertyChanged("line_hunt20");
                }
            }
        }

        public string line_hunt21
        {
            get { return line_hunt21Value; }
            set
            {
                if (value != this.line_hunt21Value)
                {
                    line_hunt21Value = value;
                    NotifyPropertyChanged("line_hunt21");
                }
            }
        }

        public string line_hunt22
        {
            get { return line_hunt22Value; }
            set
            {
                if (value != this.line_hunt22Value)
                {
                    line_hunt22Value = value;
                    NotifyPropertyChanged("line_hunt22");
                }
            }
        }

        public string line_hunt23
        {
            get { return line_hunt23Value; }
            set
            {
                if (value != this.line_hunt23Value)
                {
                    line_hunt23Value = value;
                    NotifyPropertyChanged("line_hunt23");
                }
            }
        }

        /// <summary>
        /// Highest line_hunt slot; it is the last hunt term DiffCheckLine compares before the
        /// line_repr terms begin.
        /// </summary>
        public string line_hunt24
        {
            get { return line_hunt24Value; }
            set
            {
                if (value != this.line_hunt24Value)
                {
                    line_hunt24Value = value;
                    NotifyPropertyChanged("line_hunt24");
                }
            }
        }

        /// <summary>
        /// First of 24 line_repr slots, the third family compared inside DiffCheckLine. Because all
        /// three families feed one OR, a change in line_repr alone is enough for IsUpdateLine to
        /// return true.
        /// </summary>
        public string line_repr1
        {
            get { return line_repr1Value; }
            set
            {
                if (value != this.line_repr1Value)
                {
                    line_repr1Value = value;
                    NotifyPropertyChanged("line_repr1");
                }
            }
        }

        public string line_repr2
        {
            get { return line_repr2Value; }
            set
            {
                if (value != this.line_repr2Value)
                {
                    line_repr2Value = value;
                    NotifyPropertyChanged("line_repr2");
                }
            }
        }

        public string line_repr3
        {
            get { return line_repr3Value; }
            set
            {
                if (value != this.line_repr3Value)
                {
                    line_repr3Value = value;
                    NotifyPropertyChanged("line_repr3");
                }
            }
        }

        public string line_repr4
        {
            get { return line_repr4Value; }
            set
            {
                if (value != this.line_repr4Value)
                {
                    line_repr4Value = value;
                    NotifyPropertyChanged("line_repr4");
                }
            }
        }

        public string line_repr5
        {
            get { return line_repr5Value; }
            set
            {
                if (value != this.line_repr5Value)
                {
                    line_repr5Value = value;
                    NotifyPropertyChanged("line_repr5");
                }
            }
        }

        public string line_repr6
        {
            get { return line_repr6Value; }
            set
            {
                if (value != this.line_repr6Value)
                {
                    line_repr6Value = value;
                    NotifyPropertyChanged("line_repr6");
                }
            }
        }

        public string line_repr7
        {
            get { return line_repr7Value; }
            set
            {
                if (value != this.line_repr7Value)
                {
                    line_repr7Value = value;
                    NotifyPropertyChanged("line_repr7");
                }
            }
        }

        public string line_repr8
        {
            get { return line_repr8Value; }
            set
            {
                if (value != this.line_repr8Value)
                {
                    line_repr8Value = value;
                    NotifyPropertyChanged("line_repr8");
                }
            }
        }

        public string line_repr9
        {
            get { return line_repr9Value; }
            set
            {
                if (value != this.line_repr9Value)
                {
                    line_repr9Value = value;
                    NotifyPropertyChanged("line_repr9");
                }
            }
        }

        /// <summary>
        /// Each slot is independent: setting line_repr10 does not touch line_pos10 or line_hunt10,
        /// and no code here keeps the three families with the same index consistent with one
        /// another.
        /// </summary>
        public string line_repr10
        {
            get { return line_repr10Value; }
            set
            {
                if (value != this.line_repr10Value)
                {
                    line_repr10Value = value;
                    NotifyPropertyChanged("line_repr10");
                }
            }
        }

        public string line_repr11
        {
            get { return line_repr11Value; }
            set
            {
                if (value != this.line_repr11Value)
                {
                    line_repr11Value = value;
                    NotifyPropertyChanged("line_repr11");
                }
            }
        }

        public string line_repr12
        {
            get { return line_repr12Value; }
            set
            {
                if (value != this.line_repr12Value)
                {
                    line_repr12Value = value;
                    NotifyPropertyChanged("line_repr12");
                }
            }
        }

        public string line_repr13
        {
            get { return line_repr13Value; }
            set
            {
                if (value != this.line_repr13Value)
                {
                    line_repr13Value = value;
                    NotifyPropertyChanged("line_repr13");
                }
            }
        }

        public string line_repr14
        {
            get { return line_repr14Value; }
            set
            {
                if (value != this.line_repr14Value)
                {
                    line_repr14Value = value;
                    NotifyPropertyChanged("line_repr14");
                }
            }
        }

        public string line_repr15
        {
            get { return line_repr15Value; }
            set
            {
                if (value != this.line_repr15Value)
                {
                    line_repr15Value = value;
                    NotifyPropertyChanged("line_repr15");
                }
            }
        }

        public string line_repr16
        {
            get { return line_repr16Value; }
            set
            {
                if (value != this.line_repr16Value)
                {
                    line_repr16Value = value;
                    NotifyPropertyChanged("line_repr16");
                }
            }
        }

        public string line_repr17
        {
            get { return line_repr17Value; }
            set
            {
                if (value != this.line_repr17Value)
                {
                    line_repr17Value = value;
                    NotifyPropertyChanged("line_repr17");
                }
            }
        }

        public string line_repr18
        {
            get { return line_repr18Value; }
            set
            {
                if (value != this.line_repr18Value)
                {
                    line_repr18Value = value;
                    NotifyPropertyChanged("line_repr18");
                }
            }
        }

        public string line_repr19
        {
            get { return line_repr19Value; }
            set
            {
                if (value != this.line_repr19Value)
                {
                    line_repr19Value = value;
                    NotifyPropertyChanged("line_repr19");
                }
            }
        }

        public string line_repr20
        {
            get { return line_repr20Value; }
            set
            {
                if (value != this.line_repr20Value)
                {
                    line_repr20Value = value;
                    NotifyPropertyChanged("line_repr20");
                }
            }
        }

        public string line_repr21
        {
            get { return line_repr21Value; }
            set
            {
                if (value != this.line_repr21Value)
                {
                    line_repr21Value = value;
                    NotifyPropertyChanged("line_repr21");
                }
            }
        }

        public string line_repr22
        {
            get { return line_repr22Value; }
            set
            {
                if (value != this.line_repr22Value)
                {
                    line_repr22Value = value;
                    NotifyPropertyChanged("line_repr22");
                }
            }
        }

        public string line_repr23
        {
            get { return line_repr23Value; }
            set
            {
                if (value != this.line_repr23Value)
                {
                    line_repr23Value = value;
                    NotifyPropertyChanged("line_repr23");
                }
            }
        }

        /// <summary>
        /// Highest line_repr slot and the last of the 72 line values; it is the final term of
        /// DiffCheckLine.
        /// </summary>
        public string line_repr24
        {
            get { return line_repr24Value; }
            set
            {
                if (value != this.line_repr24Value)
                {
                    line_repr24Value = value;
                    NotifyPropertyChanged("line_repr24");
                }
            }
        }
        #endregion

        #region 拡張サービス情報

        /// <summary>
        /// First of eight ext_service values, compared only by DiffCheckService, so IsUpdateService
        /// reports a change when any of the eight differs and ignores every other group.
        /// </summary>
        public string ext_service1
        {
            get { return ext_service1Value; }
            set
            {
                if (value != this.ext_service1Value)
                {
                    ext_service1Value = value;
                    NotifyPropertyChanged("ext_service1");
                }
            }
        }

        public string ext_service2
        {
            get { return ext_service2Value; }
            set
            {
                if (value != this.ext_service2Value)
                {
                    ext_service2Value = value;
                    NotifyPropertyChanged("ext_service2");
                }
            }
        }

        public string ext_service3
        {
            get { return ext_service3Value; }
            set
            {
                if (value != this.ext_service3Value)
                {
                    ext_service3Value = value;
                    NotifyPropertyChanged("ext_service3");
                }
            }
        }

        public string ext_service4
        {
            get { return ext_service4Value; }
            set
            {
                if (value != this.ext_service4Value)
                {
                    ext_service4Value = value;
                    NotifyPropertyChanged("ext_service4");
                }
            }
        }

        public string ext_service5
        {
            get { return ext_service5Value; }
            set
            {
                if (value != this.ext_service5Value)
                {
                    ext_service5Value = value;
                    NotifyPropertyChanged("ext_service5");
                }
            }
        }

        public string ext_service6
        {
            get { return ext_service6Value; }
            set
            {
                if (value != this.ext_service6Value)
                {
                    ext_service6Value = value;
                    NotifyPropertyChanged("ext_service6");
                }
            }
        }

        public string ext_service7
        {
            get { return ext_service7Value; }
            set
            {
                if (value != this.ext_service7Value)
                {
                    ext_service7Value = value;
                    NotifyPropertyChanged("ext_service7");
                }
            }
        }

        /// <summary>
        /// Highest ext_service value; adding a ninth would need its own property, field,
        /// constructor line, Update and Clone lines and a term in DiffCheckService.
        /// </summary>
        public string ext_service8
        {
            get { return ext_service8Value; }
            set
            {
                if (value != this.ext_service8Value)
                {
                    ext_service8Value = value;
                    NotifyPropertyChanged("ext_service8");
                }
            }
        }
        #endregion

        #region 内線^PT着信
        /// <summary>
        /// First of 20 naisen_pt_num values. These and the 20 naisen_pt_keta values share suffixes
        /// 1 to 20, and DiffCheckNaisenPT compares all 40 together.
        /// </summary>
        public string naisen_pt_num1
        {
            get { return naisen_pt_num1Value; }
            set
            {
                if (value != this.naisen_pt_num1Value)
                {
                    naisen_pt_num1Value = value;
                    NotifyPropertyChanged("naisen_pt_num1");
                }
            }
        }

        public string naisen_pt_num2
        {
            get { return naisen_pt_num2Value; }
            set
            {
                if (value != this.naisen_pt_num2Value)
                {
                    naisen_pt_num2Value = value;
                    NotifyPropertyChanged("naisen_pt_num2");
                }
            }
        }

        public string naisen_pt_num3
        {
            get { return naisen_pt_num3Value; }
            set
            {
                if (value != this.naisen_pt_num3Value)
                {
                    naisen_pt_num3Value = value;
                    NotifyPropertyChanged("naisen_pt_num3");
                }
            }
        }

        public string naisen_pt_num4
        {
            get { return naisen_pt_num4Value; }
            set
            {
                if (value != this.naisen_pt_num4Value)
                {
                    naisen_pt_num4Value = value;
                    NotifyPropertyChanged("naisen_pt_num4");
                }
            }
        }

        public string naisen_pt_num5
        {
            get { return naisen_pt_num5Value; }
            set
            {
                if (value != this.naisen_pt_num5Value)
                {
                    naisen_pt_num5Value = value;
                    NotifyPropertyChanged("naisen_pt_num5");
                }
            }
        }

        public string naisen_pt_num6
        {
            get { return naisen_pt_num6Value; }
            set
            {
                if (value != this.naisen_pt_num6Value)
                {
                    naisen_pt_num6Value = value;
                    NotifyPropertyChanged("naisen_pt_num6");
                }
            }
        }

        public string naisen_pt_num7
        {
            get { return naisen_pt_num7Value; }
            set
            {
                if (value != this.naisen_pt_num7Value)
                {
                    naisen_pt_num7Value = value;
                    NotifyPropertyChanged("naisen_pt_num7");
                }
            }
        }

        public string naisen_pt_num8
        {
            get { return naisen_pt_num8Value; }
            set
            {
                if (value != this.naisen_pt_num8Value)
                {
                    naisen_pt_num8Value = value;
                    NotifyPropertyChanged("naisen_pt_num8");
                }
            }
        }

        public string naisen_pt_num9
        {
            get { return naisen_pt_num9Value; }
            set
            {
                if (value != this.naisen_pt_num9Value)
                {
                    naisen_pt_num9Value = value;
                    NotifyPropertyChanged("naisen_pt_num9");
                }
            }
        }

        /// <summary>
        /// Suffix 10 here lines up with naisen_pt_keta10; the class stores them in separate fields
        /// and does not check one against the other.
        /// </summary>
        public string naisen_pt_num10
        {
            get { return naisen_pt_num10Value; }
            set
            {
                if (value != this.naisen_pt_num10Value)
                {
                    naisen_pt_num10Value = value;
                    NotifyPropertyChanged("naisen_pt_num10");
                }
            }
        }

        public string naisen_pt_num11
        {
            get { return naisen_pt_num11Value; }
            set
            {
                if (value != this.naisen_pt_num11Value)
                {
                    naisen_pt_num11Value = value;
                    NotifyPropertyChanged("naisen_pt_num11");
                }
            }
        }

        public string naisen_pt_num12
        {
            get { return naisen_pt_num12Value; }
            set
            {
                if (value != this.naisen_pt_num12Value)
                {
                    naisen_pt_num12Value = value;
                    NotifyPropertyChanged("naisen_pt_num12");
                }
            }
        }

        public string naisen_pt_num13
        {
            get { return naisen_pt_num13Value; }
            set
            {
                if (value != this.naisen_pt_num13Value)
                {
                    naisen_pt_num13Value = value;
                    NotifyPropertyChanged("naisen_pt_num13");
                }
            }
        }

        public string naisen_pt_num14
        {
            get { return naisen_pt_num14Value; }
            set
            {
                if (value != this.naisen_pt_num14Value)
                {
                    naisen_pt_num14Value = value;
                    NotifyPropertyChanged("naisen_pt_num14");
                }
            }
        }

        public string naisen_pt_num15
        {
            get { return naisen_pt_num15Value; }
            set
            {
                if (value != this.naisen_pt_num15Value)
                {
                    naisen_pt_num15Value = value;
                    NotifyPropertyChanged("naisen_pt_num15");
                }
            }
        }

        public string naisen_pt_num16
        {
            get { return naisen_pt_num16Value; }
            set
            {
                if (value != this.naisen_pt_num16Value)
                {
                    naisen_pt_num16Value = value;
                    NotifyPropertyChanged("naisen_pt_num16");
                }
            }
        }

        public string naisen_pt_num17
        {
            get { return naisen_pt_num17Value; }
            set
            {
                if (value != this.naisen_pt_num17Value)
                {
                    naisen_pt_num17Value = value;
                    NotifyPropertyChanged("naisen_pt_num17");
                }
            }
        }

        public string naisen_pt_num18
        {
            get { return naisen_pt_num18Value; }
            set
            {
                if (value != this.naisen_pt_num18Value)
                {
                    naisen_pt_num18Value = value;
                    NotifyPropertyChanged("naisen_pt_num18");
                }
            }
        }

        public string naisen_pt_num19
        {
            get { return naisen_pt_num19Value; }
            set
            {
                if (value != this.naisen_pt_num19Value)
                {
                    naisen_pt_num19Value = value;
                    NotifyPropertyChanged("naisen_pt_num19");
                }
            }
        }

        /// <summary>
        /// Highest naisen_pt_num value; this family stops at 20 while the line and BLF families go
        /// to 24, so loops written over shared indexes must not assume the same upper bound.
        /// </summary>
        public string naisen_pt_num20
        {
            get { return naisen_pt_num20Value; }
            set
            {
                if (value != this.naisen_pt_num20Value)
                {
                    naisen_pt_num20Value = value;
                    NotifyPropertyChanged("naisen_pt_num20");
                }
            }
        }

        /// <summary>
        /// First of 20 naisen_pt_keta values. They are strings like every other setting, so any
        /// text, including an empty string or non-digits, is accepted and stored as is.
        /// </summary>
        public string naisen_pt_keta1
        {
            get { return naisen_pt_keta1Value; }
            set
            {
                if (value != this.naisen_pt_keta1Value)
                {
                    naisen_pt_keta1Value = value;
                    NotifyPropertyChanged("naisen_pt_keta1");
                }
            }
        }

        public string naisen_pt_keta2
        {
            get { return naisen_pt_keta2Value; }
            set
            {
                if (value != this.naisen_pt_keta2Value)
                {
                    naisen_pt_keta2Value = value;
                    NotifyPropertyChanged("naisen_pt_keta2");
                }
            }
        }

        public string naisen_pt_keta3
        {
            get { return naisen_pt_keta3Value; }
            set
            {
                if (value != this.naisen_pt_keta3Value)
                {
                    naisen_pt_keta3Value = value;
                    NotifyPropertyChanged("naisen_pt_keta3");
                }
            }
        }

        public string naisen_pt_keta4
        {
            get { return naisen_pt_keta4Value; }
            set
            {
                if (value != this.naisen_pt_keta4Value)
                {
                    naisen_pt_keta4Value = value;
                    NotifyPropertyChanged("naisen_pt_keta4");
                }
            }
        }

        public string naisen_pt_keta5
        {
            get { return naisen_pt_keta5Value; }
            set
            {
                if (value != this.naisen_pt_keta5Value)
                {
                    naisen_pt_keta5Value = value;
                    NotifyPropertyChanged("naisen_pt_keta5");
                }
            }
        }

        public string naisen_pt_keta6
        {
            get { return naisen_pt_keta6Value; }
            set
            {
                if (value != this.naisen_pt_keta6Value)
                {
                    naisen_pt_keta6Value = value;
                    NotifyPropertyChanged("naisen_pt_keta6");
                }
            }
        }

        public string naisen_pt_keta7
        {
            get { return naisen_pt_keta7Value; }
            set
            {
                if (value != this.naisen_pt_keta7Value)
                {
                    naisen_pt_keta7Value = value;
                    NotifyPropertyChanged("naisen_pt_keta7");
                }
            }
        }

        public string naisen_pt_keta8
        {
            get { return naisen_pt_keta8Value; }
            set
            {
                if (value != this.naisen_pt_keta8Value)
                {
                    naisen_pt_keta8Value = value;
                    NotifyPropertyChanged("naisen_pt_keta8");
                }
            }
        }

        public string naisen_pt_keta9
        {
            get { return naisen_pt_keta9Value; }
            set
            {
                if (value != this.naisen_pt_keta9Value)
                {
                    naisen_pt_keta9Value = value;
                    NotifyPropertyChanged("naisen_pt_keta9");
                }
            }
        }

        public string naisen_pt_keta10
        {
            get { return naisen_pt_keta10Value; }
            set
            {
                if (value != this.naisen_pt_keta10Value)
                {
                    naisen_pt_keta10Value = value;
                    NotifyPropertyChanged("naisen_pt_keta10");
                }
            }
        }

        public string naisen_pt_keta11
        {
            get { return naisen_pt_keta11Value; }
            set
            {
                if (value != this.naisen_pt_keta11Value)
                {
                    naisen_pt_keta11Value = value;
                    NotifyPropertyChanged("naisen_pt_keta11");
                }
            }
        }

        public string naisen_pt_keta12
        {
            get { return naisen_pt_keta12Value; }
            set
            {
                if (value != this.naisen_pt_keta12Value)
                {
                    naisen_pt_keta12Value = value;
                    NotifyPropertyChanged("naisen_pt_keta12");
                }
            }
        }

        public string naisen_pt_keta13
        {
            get { return naisen_pt_keta13Value; }
            set
            {
                if (value != this.naisen_pt_keta13Value)
                {
                    naisen_pt_keta13Value = value;
                    NotifyPropertyChanged("naisen_pt_keta13");
                }
            }
        }

        public string naisen_pt_keta14
        {
            get { return naisen_pt_keta14Value; }
            set
            {
                if (value != this.naisen_pt_keta14Value)
                {
                    naisen_pt_keta14Value = value;
                    NotifyPropertyChanged("naisen_pt_keta14");
                }
            }
        }

        public string naisen_pt_keta15
        {
            get { return naisen_pt_keta15Value; }
            set
            {
                if (value != this.naisen_pt_keta15Value)
                {
                    naisen_pt_keta15Value = value;
                    NotifyPropertyChanged("naisen_pt_keta15");
                }
            }
        }

        public string naisen_pt_keta16
        {
            get { return naisen_pt_keta16Value; }
            set
            {
                if (value != this.naisen_pt_keta16Value)
                {
                    naisen_pt_keta16Value = value;
                    NotifyPropertyChanged("naisen_pt_keta16");
                }
            }
        }

        public string naisen_pt_keta17
        {
            get { return naisen_pt_keta17Value; }
            set
            {
                if (value != this.naisen_pt_keta17Value)
                {
                    naisen_pt_keta17Value = value;
                    NotifyPropertyChanged("naisen_pt_keta17");
                }
            }
        }

        public string naisen_pt_keta18
        {
            get { return naisen_pt_keta18Value; }
            set
            {
                if (value != this.naisen_pt_keta18Value)
                {
                    naisen_pt_keta18Value = value;
                    NotifyPropertyChanged("naisen_pt_keta18");
                }
            }
        }

        public string naisen_pt_keta19
        {
            get { return naisen_pt_keta19Value; }
            set
            {
                if (value != this.naisen_pt_keta19Value)
                {
                    naisen_pt_keta19Value = value;
                    NotifyPropertyChanged("naisen_pt_keta19");
                }
            }
        }

        /// <summary>
        /// Highest naisen_pt_keta value and the last term of DiffCheckNaisenPT.
        /// </summary>
        public string naisen_pt_keta20
        {
            get { return naisen_pt_keta20Value; }
            set
            {
                if (value != this.naisen_pt_keta20Value)
                {
                    naisen_pt_keta20Value = value;
                    NotifyPropertyChanged("naisen_pt_keta20");
                }
            }
        }
        #endregion

        #region BLF情報
        /// <summary>
        /// First of 24 blf_no slots, compared by DiffCheckBlf together with out_transfer.
        /// </summary>
        public string blf_no1
        {
            get { return blf_no1Value; }
            set
            {
                if (value != this.blf_no1Value)
                {
                    blf_no1Value = value;
                    NotifyPropertyChanged("blf_no1");
                }
            }
        }

        public string blf_no2
        {
            get { return blf_no2Value; }
            set
            {
                if (value != this.blf_no2Value)
                {
                    blf_no2Value = value;
                    NotifyPropertyChanged("blf_no2");
                }
            }
        }

        public string blf_no3
        {
            get { return blf_no3Value; }
            set
            {
                if (value != this.blf_no3Value)
                {
                    blf_no3Value = value;
                    NotifyPropertyChanged("blf_no3");
                }
            }
        }

        public string blf_no4
        {
            get { return blf_no4Value; }
            set
            {
                if (value != this.blf_no4Value)
                {
                    blf_no4Value = value;
                    NotifyPropertyChanged("blf_no4");
                }
            }
        }

        public string blf_no5
        {
            get { return blf_no5Value; }
            set
            {
                if (value != this.blf_no5Value)
                {
                    blf_no5Value = value;
                    NotifyPropertyChanged("blf_no5");
                }
            }
        }

        public string blf_no6
        {
            get { return blf_no6Value; }
            set
            {
                if (value != this.blf_no6Value)
                {
                    blf_no6Value = value;
                    NotifyPropertyChanged("blf_no6");
                }
            }
        }

        public string blf_no7
        {
            get { return blf_no7Value; }
            set
            {
                if (value != this.blf_no7Value)
                {
                    blf_no7Value = value;
                    NotifyPropertyChanged("blf_no7");
                }
            }
        }

        public string blf_no8
        {
            get { return blf_no8Value; }
            set
            {
                if (value != this.blf_no8Value)
                {
                    blf_no8Value = value;
                    NotifyPropertyChanged("blf_no8");
                }
            }
        }

        public string blf_no9
        {
            get { return blf_no9Value; }
            set
            {
                if (value != this.blf_no9Value)
                {
                    blf_no9Value = value;
                    NotifyPropertyChanged("blf_no9");
                }
            }
        }

        /// <summary>
        /// Two-digit suffix in both the name and the notification literal, as with the other
        /// families.
        /// </summary>
        public string blf_no10
        {
            get { return blf_no10Value; }
            set
            {
                if (value != this.blf_no10Value)
                {
                    blf_no10Value = value;
                    NotifyPropertyChanged("blf_no10");
                }
            }
        }

        public string blf_no11
        {
            get { return blf_no11Value; }
            set
            {
                if (value != this.blf_no11Value)
                {
                    blf_no11Value = value;
                    NotifyPropertyChanged("blf_no11");
                }
            }
        }

        public string blf_no12
        {
            get { return blf_no12Value; }
            set
            {
                if (value != this.blf_no12Value)
                {
                    blf_no12Value = value;
                    NotifyPropertyChanged("blf_no12");
                }
            }
        }

        public string blf_no13
        {
            get { return blf_no13Value; }
            set
            {
                if (value != this.blf_no13Value)
                {
                    blf_no13Value = value;
                    NotifyPropertyChanged("blf_no13");
                }
            }
        }

        public string blf_no14
        {
            get { return blf_no14Value; }
            set
            {
                if (value != this.blf_no14Value)
                {
                    blf_no14Value = value;
                    NotifyPropertyChanged("blf_no14");
                }
            }
        }

        public string blf_no15
        {
            get { return blf_no15Value; }
            set
            {
                if (value != this.blf_no15Value)
                {
                    blf_no15Value = value;
                    NotifyPropertyChanged("blf_no15");
                }
            }
        }

        public string blf_no16
        {
            get { return blf_no16Value; }
            set
            {
                if (value != this.blf_no16Value)
                {
                    blf_no16Value = value;
                    NotifyPropertyChanged("blf_no16");
                }
            }
        }

        public string blf_no17
        {
            get { return blf_no17Value; }
            set
            {
                if (value != this.blf_no17Value)
                {
                    blf_no17Value = value;
                    NotifyPropertyChanged("blf_no17");
                }
            }
        }

        public string blf_no18
        {
            get { return blf_no18Value; }
            set
            {
                if (value != this.blf_no18Value)
                {
                    blf_no18Value = value;
                    NotifyPropertyChanged("blf_no18");
                }
            }
        }

        public string blf_no19
        {
            get { return blf_no19Value; }
            set
            {
                if (value != this.blf_no19Value)
                {
                    blf_no19Value = value;
                    NotifyPropertyChanged("blf_no19");
                }
            }
        }

        public string blf_no20
        {
            get { return blf_no20Value; }
            set
            {
                if (value != this.blf_no20Value)
                {
                    blf_no20Value = value;
                    NotifyPropertyChanged("blf_no20");
                }
            }
        }

        public string blf_no21
        {
            get { return blf_no21Value; }
            set
            {
                if (value != this.blf_no21Value)
                {
                    blf_no21Value = value;
                    NotifyPropertyChanged("blf_no21");
                }
            }
        }

        public string blf_no22
        {
            get { return blf_no22Value; }
            set
            {
                if (value != this.blf_no22Value)
                {
                    blf_no22Value = value;
                    NotifyPropertyChanged("blf_no22");
                }
            }
        }

        public string blf_no23
        {
            get { return blf_no23Value; }
            set
            {
                if (value != this.blf_no23Value)
                {
                    blf_no23Value = value;
                    NotifyPropertyChanged("blf_no23");
                }
            }
        }

        /// <summary>
        /// Highest blf_no slot; there are 24 here, the same count as each line family.
        /// </summary>
        public string blf_no24
        {
            get { return blf_no24Value; }
            set
            {
                if (value != this.blf_no24Value)
                {
                    blf_no24Value = value;
                    NotifyPropertyChanged("blf_no24");
                }
            }
        }

        /// <summary>
        /// A single value declared after the BLF slots and compared by DiffCheckBlf, so a change to
        /// out_transfer alone makes IsUpdateBlf return true.
        /// </summary>
        public string out_transfer
        {
            get { return out_transferValue; }
            set
            {
                // As elsewhere, this check compares text, so assigning the same text a second time
                // raises no notification.
                if (value != this.out_transferValue)
                {
                    out_transferValue = value;
                    NotifyPropertyChanged("out_transfer");
                }
            }
        }
        #endregion

        #endregion

        #endregion

        #region local field
        // 外線基礎情報
        private string area_codeValue = string.Empty;
        /// <summary>
        /// Every backing field starts as string.Empty rather than null, so a new instance reads
        /// back empty strings before the constructor body runs and the getters never return null
        /// unless null is later assigned through a setter.
        /// </summary>
        private string prefixValue = string.Empty;
        private string add_prefixValue = string.Empty;
        private string gwprefixValue = string.Empty;
        private string gwaddressValue = string.Empty;
        private string gwportValue = string.Empty;
        private string hotlineValue = string.Empty;

        // ライン情報
        private string line_pos1Value = string.Empty;
        /// <summary>
        /// The 24 line_pos fields are read and written only through the matching properties in this
        /// class; writing a field directly would skip the change check and the notification.
        /// </summary>
        private string line_pos2Value = string.Empty;
        private string line_pos3Value = string.Empty;
        private string line_pos4Value = string.Empty;
        private string line_pos5Value = string.Empty;
        private string line_pos6Value = string.Empty;
        private string line_pos7Value = string.Empty;
        private string line_pos8Value = string.Empty;
        private string line_pos9Value = string.Empty;
        private string line_pos10Value = string.Empty;
        private string line_pos11Value = string.Empty;
        private string line_pos12Value = string.Empty;
        private string line_pos13Value = string.Empty;
        private string line_pos14Value = string.Empty;
        private string line_pos15Value = string.Empty;
        private string line_pos16Value = string.Empty;
        private string line_pos17Value = string.Empty;
        private string line_pos18Value = string.Empty;
        private string line_pos19Value = string.Empty;
        private string line_pos20Value = string.Empty;
        private string line_pos21Value = string.Empty;
        private string line_pos22Value = string.Empty;
        private string line_pos23Value = string.Empty;
        private string line_pos24Value = string.Empty;

        /// <summary>
        /// Backing fields for the 24 line_hunt slots, all starting empty.
        /// </summary>
        private string line_hunt1Value = string.Empty;
        private string line_hunt2Value = string.Empty;
        private string line_hunt3Value = string.Empty;
        private string line_hunt4Value = string.Empty;
        private string line_hunt5Value = string.Empty;
        private string line_hunt6Value = string.Empty;
        private string line_hunt7Value = string.Empty;
        private string line_hunt8Value = string.Empty;
        private string line_hunt9Value = string.Empty;
        private string line_hunt10Value = string.Empty;
        private string line_hunt11Value = string.Empty;
        private string line_hunt12Value = string.Empty;
        private string line_hunt13Value = string.Empty;
        private string line_hunt14Value = string.Empty;
        private string line_hunt15Value = string.Empty;
        private string line_hunt16Value = string.Empty;
        private string line_hunt17Value = string.Empty;
        private string line_hunt18Value = string.Empty;
        private string line_hunt19Value = string.Empty;
        private string line_hunt20Value = string.Empty;
        private string line_hunt21Value = string.Empty;
        private string line_hunt22Value = string.Empty;
        private string line_hunt23Value = string.Empty;
        private string line_hunt24Value = string.Empty;

        /// <summary>
        /// Backing fields for the 24 line_repr slots, all starting empty.
        /// </summary>
        private string line_repr1Value = string.Empty;
        private string line_repr2Value = string.Empty;
        private string line_repr3Value = string.Empty;
        private string line_repr4Value = string.Empty;
        private string line_repr5Value = string.Empty;
        private string line_repr6Value = string.Empty;
        private string line_repr7Value = string.Empty;
        private string line_repr8Value = string.Empty;
        private string line_repr9Value = string.Empty;
        private string line_repr10Value = string.Empty;
        private string line_repr11Value = string.Empty;
        private string line_repr12Value = string.Empty;
        private string line_repr13Value = string.Empty;
        private string line_repr14Value = string.Empty;
        private string line_repr15Value = string.Empty;
        private string line_repr16Value = string.Empty;
        private string line_repr17Value = string.Empty;
        private string line_repr18Value = string.Empty;
        private string line_repr19Value = string.Empty;
        private string line_repr20Value = string.Empty;
        private string line_repr21Value = string.Empty;
        private string line_repr22Value = string.Empty;
        private string line_repr23Value = string.Empty;
        private string line_repr24Value = string.Empty;

        //拡張サービス情報
        private string ext_service1Value = string.Empty;
        /// <summary>
        /// Backing fields for ext_service2 to ext_service8; together with ext_service1Value they
        /// hold the eight values DiffCheckService reads through the properties.
        /// </summary>
        private string ext_service2Value = string.Empty;
        private string ext_service3Value = string.Empty;
        private string ext_service4Value = string.Empty;
        private string ext_service5Value = string.Empty;
        private string ext_service6Value = string.Empty;
        private string ext_service7Value = string.Empty;
        private string ext_service8Value = string.Empty;

        //^PT着信
        private string naisen_pt_num1Value = string.Empty;
        /// <summary>
        /// Backing fields for the naisen_pt_num values, 20 in all.
        /// </summary>
        private string naisen_pt_num2Value = string.Empty;
        private string naisen_pt_num3Value = string.Empty;
        private string naisen_pt_num4Value = string.Empty;
        private string naisen_pt_num5Value = string.Empty;
        private string naisen_pt_num6Value = string.Empty;
        private string naisen_pt_num7Value = string.Empty;
        private string naisen_pt_num8Value = string.Empty;
        private string naisen_pt_num9Value = string.Empty;
        private string naisen_pt_num10Value = string.Empty;
        private string naisen_pt_num11Value = string.Empty;
        private string naisen_pt_num12Value = string.Empty;
        private string naisen_pt_num13Value = string.Empty;
        private string naisen_pt_num14Value = string.Empty;
        private string naisen_pt_num15Value = string.Empty;
        private string naisen_pt_num16Value = string.Empty;
        private string naisen_pt_num17Value = string.Empty;
        private string naisen_pt_num18Value = string.Empty;
        private string naisen_pt_num19Value = string.Empty;
        private string naisen_pt_num20Value = string.Empty;

        /// <summary>
        /// Backing fields for the naisen_pt_keta values, 20 in all.
        /// </summary>
        private string naisen_pt_keta1Value = string.Empty;
        private string naisen_pt_keta2Value = string.Empty;
        private string naisen_pt_keta3Value = string.Empty;
        private string naisen_pt_keta4Value = string.Empty;
        private string naisen_pt_keta5Value = string.Empty;
        private string naisen_pt_keta6Value = string.Empty;
        private string naisen_pt_keta7Value = string.Empty;
        private string naisen_pt_keta8Value = string.Empty;
        private string naisen_pt_keta9Value = string.Empty;
        private string naisen_pt_keta10Value = string.Empty;
        private string naisen_pt_keta11Value = string.Empty;
        private string naisen_pt_keta12Value = string.Empty;
        private string naisen_pt_keta13Value = string.Empty;
        private string naisen_pt_keta14Value = string.Empty;
        private string naisen_pt_keta15Value = string.Empty;
        private string naisen_pt_keta16Value = string.Empty;
        private string naisen_pt_keta17Value = string.Empty;
        private string naisen_pt_keta18Value = string.Empty;
        private string naisen_pt_keta19Value = string.Empty;
        private string naisen_pt_keta20Value = string.Empty;

        //BLF情報
        private string blf_no1Value = string.Empty;
        /// <summary>
        /// Backing fields for the blf_no slots, 24 in all.
        /// </summary>
        private string blf_no2Value = string.Empty;
        private string blf_no3Value = string.Empty;
        private string blf_no4Value = string.Empty;
        private string blf_no5Value = string.Empty;
        private string blf_no6Value = string.Empty;
        private string blf_no7Value = string.Empty;
        private string blf_no8Value = string.Empty;
        private string blf_no9Value = string.Empty;
        private string blf_no10Value = string.Empty;
        private string blf_no11Value = string.Empty;
        private string blf_no12Value = string.Empty;
        private string blf_no13Value = string.Empty;
        private string blf_no14Value = string.Empty;
        private string blf_no15Value = string.Empty;
        private string blf_no16Value = string.Empty;
        private string blf_no17Value = string.Empty;
        private string blf_no18Value = string.Empty;
        private string blf_no19Value = string.Empty;
        private string blf_no20Value = string.Empty;
        private string blf_no21Value = string.Empty;
        private string blf_no22Value = string.Empty;
        private string blf_no23Value = string.Empty;
        private string blf_no24Value = string.Empty;
        /// <summary>
        /// Backing field for out_transfer, the 152nd setting held by this class.
        /// </summary>
        private string out_transferValue = string.Empty;
        #endregion

        #region Initialize

        /// <summary>
        /// Sets the PhoneBase members data_index, item_no, status and extension to "" and assigns
        /// "" to every setting. The settings' fields already hold string.Empty from their
        /// initializers, so those assignments compare equal in the setters and raise no
        /// notification while the object is being built. mac_adr is not assigned here.
        /// </summary>
        public OutgoingInformation()
        {
            //修飾語
            this.data_index = "";
            // item_no and status are reset alongside data_index; Update never copies these three,
            // while Clone does.
            this.item_no = "";
            this.status = "";

            //内線情報
            this.extension = "";

            //外線基礎情報
            this.area_code = "";
            // From here on the assignments go through the setters declared in this class; because
            // "" equals the initial string.Empty, each guard is false and the field stays as it
            // is.
            this.prefix = "";
            this.add_prefix = "";
            this.gwprefix = "";
            this.gwaddress = "";
            this.gwport = "";
            this.hotline = "";

            // ライン情報
            this.line_pos1 = "";
            // The line families are listed in the same order as their properties and fields, which
            // keeps it easy to check that all 24 slots of each family are covered.
            this.line_pos2 = "";
            this.line_pos3 = "";
            this.line_pos4 = "";
            this.line_pos5 = "";
            this.line_pos6 = "";
            this.line_pos7 = "";
            this.line_pos8 = "";
            this.line_pos9 = "";
            this.line_pos10 = "";
            this.line_pos11 = "";
            this.line_pos12 = "";
            this.line_pos13 = "";
            this.line_pos14 = "";
            this.line_pos15 = "";
            this.line_pos16 = "";
            this.line_pos17 = "";
            this.line_pos18 = "";
            this.line_pos19 = "";
            this.line_pos20 = "";
            this.line_pos21 = "";
            this.line_pos22 = "";
            this.line_pos23 = "";
            this.line_pos24 = "";

            // Same pattern for the 24 line_hunt slots.
            this.line_hunt1 = "";
            this.line_hunt2 = "";
            this.line_hunt3 = "";
            this.line_hunt4 = "";
            this.line_hunt5 = "";
            this.line_hunt6 = "";
            this.line_hunt7 = "";
            this.line_hunt8 = "";
            this.line_hunt9 = "";
            this.line_hunt10 = "";
            this.line_hunt11 = "";
            this.line_hunt12 = "";
            this.line_hunt13 = "";
            this.line_hunt14 = "";
            this.line_hunt15 = "";
            this.line_hunt16 = "";
            this.line_hunt17 = "";
            this.line_hunt18 = "";
            this.line_hunt19 = "";
            this.line_hunt20 = "";
            this.line_hunt21 = "";
            this.line_hunt22 = "";
            this.line_hunt23 = "";
            this.line_hunt24 = "";

            // Same pattern for the 24 line_repr slots.
            this.line_repr1 = "";
            this.line_repr2 = "";
            this.line_repr3 = "";
            this.line_repr4 = "";
            this.line_repr5 = "";
            this.line_repr6 = "";
            this.line_repr7 = "";
            this.line_repr8 = "";
            this.line_repr9 = "";
            this.line_repr10 = "";
            this.line_repr11 = "";
            this.line_repr12 = "";
            this.line_repr13 = "";
            this.line_repr14 = "";
            this.line_repr15 = "";
            this.line_repr16 = "";
            this.line_repr17 = "";
            this.line_repr18 = "";
            this.line_repr19 = "";
            this.line_repr20 = "";
            this.line_repr21 = "";
            this.line_repr22 = "";
            this.line_repr23 = "";
            this.line_repr24 = "";

            //拡張サービス情報
            this.ext_service1 = "";
            // Remaining ext_service values; the first is assigned just above.
            this.ext_service2 = "";
            this.ext_service3 = "";
            this.ext_service4 = "";
            this.ext_service5 = "";
            this.ext_service6 = "";
            this.ext_service7 = "";
            this.ext_service8 = "";

            //内線@PT着信
            this.naisen_pt_num1 = "";
            // naisen_pt_num2 to naisen_pt_num20; this family has 20 members, not 24.
            this.naisen_pt_num2 = "";
            this.naisen_pt_num3 = "";
            this.naisen_pt_num4 = "";
            this.naisen_pt_num5 = "";
            this.naisen_pt_num6 = "";
            this.naisen_pt_num7 = "";
            this.naisen_pt_num8 = "";
            this.naisen_pt_num9 = "";
            this.naisen_pt_num10 = "";
            this.naisen_pt_num11 = "";
            this.naisen_pt_num12 = "";
            this.naisen_pt_num13 = "";
            this.naisen_pt_num14 = "";
            this.naisen_pt_num15 = "";
            this.naisen_pt_num16 = "";
            this.naisen_pt_num17 = "";
            this.naisen_pt_num18 = "";
            this.naisen_pt_num19 = "";
            this.naisen_pt_num20 = "";

            // The 20 naisen_pt_keta values follow the num values in the same order.
            this.naisen_pt_keta1 = "";
            this.naisen_pt_keta2 = "";
            this.naisen_pt_keta3 = "";
            this.naisen_pt_keta4 = "";
            this.naisen_pt_keta5 = "";
            this.naisen_pt_keta6 = "";
            this.naisen_pt_keta7 = "";
            this.naisen_pt_keta8 = "";
            this.naisen_pt_keta9 = "";
            this.naisen_pt_keta10 = "";
            this.naisen_pt_keta11 = "";
            this.naisen_pt_keta12 = "";
            this.naisen_pt_keta13 = "";
            this.naisen_pt_keta14 = "";
            this.naisen_pt_keta15 = "";
            this.naisen_pt_keta16 = "";
            this.naisen_pt_keta17 = "";
            this.naisen_pt_keta18 = "";
            this.naisen_pt_keta19 = "";
            this.naisen_pt_keta20 = "";

            //BLF情報
            this.blf_no1 = "";
            // BLF slots two to 24; out_transfer comes last, after the slots.
            this.blf_no2 = "";
            this.blf_no3 = "";
            this.blf_no4 = "";
            this.blf_no5 = "";
            this.blf_no6 = "";
            this.blf_no7 = "";
            this.blf_no8 = "";
            this.blf_no9 = "";
            this.blf_no10 = "";
            this.blf_no11 = "";
            this.blf_no12 = "";
            this.blf_no13 = "";
            this.blf_no14 = "";
            this.blf_no15 = "";
            this.blf_no16 = "";
            this.blf_no17 = "";
            this.blf_no18 = "";
            this.blf_no19 = "";
            this.blf_no20 = "";
            this.blf_no21 = "";
            this.blf_no22 = "";
            this.blf_no23 = "";
            this.blf_no24 = "";
            // Last setting assigned; after this every one of the 152 properties reads back as an
            // empty string.
            this.out_transfer = "";
        }
        #endregion

        /// <summary>
        /// Overwrites this instance's settings with those of obj. When isCopyAndPaste is false,
        /// mac_adr and extension are copied too; when it is true they keep their current values, so
        /// only settings move between phones. data_index, item_no and status are never copied. Each
        /// assignment notifies only for values that actually differ.
        /// </summary>
        public override void Update(object obj, bool isCopyAndPaste = false)
        {
            // A null argument skips everything: no value changes, no notification is raised and
            // IsChangedValue is left as it was.
            if (obj != null)
            {
                // The only exception handled is a failed cast; the cast is the first statement, so
                // when it fails nothing has been assigned and the instance is left exactly as
                // before.
                try
                {

                    // An argument of another type throws the cast error caught below, before any
                    // member is read.
                    OutgoingInformation data = (OutgoingInformation)obj;

                    // Default false copies identity too, so a full Update makes this instance a
                    // copy of data in everything except data_index, item_no and status.
                    if (!isCopyAndPaste)
                    {
                        // mac_adr and extension are PhoneBase members; they are copied here only
                        // on the full path and never on the copy-and-paste path.
                        this.mac_adr = data.mac_adr;
                        this.extension = data.extension;
                    }
                    //外線基礎情報
                    this.area_code = data.area_code;
                    // All seven basic values are copied on both paths; their setters skip any
                    // value that already matches.
                    this.prefix = data.prefix;
                    this.add_prefix = data.add_prefix;
                    this.gwprefix = data.gwprefix;
                    this.gwaddress = data.gwaddress;
                    this.gwport = data.gwport;
                    this.hotline = data.hotline;

                    //ライン情報
                    this.line_pos1 = data.line_pos1;
                    // The 72 line values are copied slot by slot in the same order as
                    // DiffCheckLine compares them.
                    this.line_pos2 = data.line_pos2;
                    this.line_pos3 = data.line_pos3;
                    this.line_pos4 = data.line_pos4;
                    this.line_pos5 = data.line_pos5;
                    this.line_pos6 = data.line_pos6;
                    this.line_pos7 = data.line_pos7;
                    this.line_pos8 = data.line_pos8;
                    this.line_pos9 = data.line_pos9;
                    this.line_pos10 = data.line_pos10;
                    this.line_pos11 = data.line_pos11;
                    this.line_pos12 = data.line_pos12;
                    this.line_pos13 = data.line_pos13;
                    this.line_pos14 = data.line_pos14;
                    this.line_pos15 = data.line_pos15;
                    this.line_pos16 = data.line_pos16;
                    this.line_pos17 = data.line_pos17;
                    this.line_pos18 = data.line_pos18;
                    this.line_pos19 = data.line_pos19;
                    this.line_pos20 = data.line_pos20;
                    this.line_pos21 = data.line_pos21;
                    this.line_pos22 = data.line_pos22;
                    this.line_pos23 = data.line_pos23;
                    this.line_pos24 = data.line_pos24;

                    // line_hunt slots are copied right after line_pos.
                    this.line_hunt1 = data.line_hunt1;
                    this.line_hunt2 = data.line_hunt2;
                    this.line_hunt3 = data.line_hunt3;
                    this.line_hunt4 = data.line_hunt4;
                    this.line_hunt5 = data.line_hunt5;
                    this.line_hunt6 = data.line_hunt6;
                    this.line_hunt7 = data.line_hunt7;
                    this.line_hunt8 = data.line_hunt8;
                    this.line_hunt9 = data.line_hunt9;
                    this.line_hunt10 = data.line_hunt10;
                    this.line_hunt11 = data.line_hunt11;
                    this.line_hunt12 = data.line_hunt12;
                    this.line_hunt13 = data.line_hunt13;
                    this.line_hunt14 = data.line_hunt14;
                    this.line_hunt15 = data.line_hunt15;
                    this.line_hunt16 = data.line_hunt16;
                    this.line_hunt17 = data.line_hunt17;
                    this.line_hunt18 = data.line_hunt18;
                    this.line_hunt19 = data.line_hunt19;
                    this.line_hunt20 = data.line_hunt20;
                    this.line_hunt21 = data.line_hunt21;
                    this.line_hunt22 = data.line_hunt22;
                    this.line_hunt23 = data.line_hunt23;
                    this.line_hunt24 = data.line_hunt24;

                    // line_repr slots are copied right after line_hunt.
                    this.line_repr1 = data.line_repr1;
                    this.line_repr2 = data.line_repr2;
                    this.line_repr3 = data.line_repr3;
                    this.line_repr4 = data.line_repr4;
                    this.line_repr5 = data.line_repr5;
                    this.line_repr6 = data.line_repr6;
                    this.line_repr7 = data.line_repr7;
                    this.line_repr8 = data.line_repr8;
                    this.line_repr9 = data.line_repr9;
                    this.line_repr10 = data.line_repr10;
                    this.line_repr11 = data.line_repr11;
                    this.line_repr12 = data.line_repr12;
                    this.line_repr13 = data.line_repr13;
                    this.line_repr14 = data.line_repr14;
                    this.line_repr15 = data.line_repr15;
                    this.line_repr16 = data.line_repr16;
                    this.line_repr17 = data.line_repr17;
                    this.line_repr18 = data.line_repr18;
                    this.line_repr19 = data.line_repr19;
                    this.line_repr20 = data.line_repr20;
                    this.line_repr21 = data.line_repr21;
                    this.line_repr22 = data.line_repr22;
                    this.line_repr23 = data.line_repr23;
                    this.line_repr24 = data.line_repr24;

                    //拡張サービス情報
                    this.ext_service1 = data.ext_service1;
                    // The eight ext_service values follow the line families.
                    this.ext_service2 = data.ext_service2;
                    this.ext_service3 = data.ext_service3;
                    this.ext_service4 = data.ext_service4;
                    this.ext_service5 = data.ext_service5;
                    this.ext_service6 = data.ext_service6;
                    this.ext_service7 = data.ext_service7;
                    this.ext_service8 = data.ext_service8;

                    //内線@PT着信
                    this.naisen_pt_num1 = data.naisen_pt_num1;
                    // naisen_pt_num values are copied before the naisen_pt_keta values, 20 of
                    // each.
                    this.naisen_pt_num2 = data.naisen_pt_num2;
                    this.naisen_pt_num3 = data.naisen_pt_num3;
                    this.naisen_pt_num4 = data.naisen_pt_num4;
                    this.naisen_pt_num5 = data.naisen_pt_num5;
                    this.naisen_pt_num6 = data.naisen_pt_num6;
                    this.naisen_pt_num7 = data.naisen_pt_num7;
                    this.naisen_pt_num8 = data.naisen_pt_num8;
                    this.naisen_pt_num9 = data.naisen_pt_num9;
                    this.naisen_pt_num10 = data.naisen_pt_num10;
                    this.naisen_pt_num11 = data.naisen_pt_num11;
                    this.naisen_pt_num12 = data.naisen_pt_num12;
                    this.naisen_pt_num13 = data.naisen_pt_num13;
                    this.naisen_pt_num14 = data.naisen_pt_num14;
                    this.naisen_pt_num15 = data.naisen_pt_num15;
                    this.naisen_pt_num16 = data.naisen_pt_num16;
                    this.naisen_pt_num17 = data.naisen_pt_num17;
                    this.naisen_pt_num18 = data.naisen_pt_num18;
                    this.naisen_pt_num19 = data.naisen_pt_num19;
                    this.naisen_pt_num20 = data.naisen_pt_num20;

                    // naisen_pt_keta values, 20 in all, matching the second half of
                    // DiffCheckNaisenPT.
                    this.naisen_pt_keta1 = data.naisen_pt_keta1;
                    this.naisen_pt_keta2 = data.naisen_pt_keta2;
                    this.naisen_pt_keta3 = data.naisen_pt_keta3;
                    this.naisen_pt_keta4 = data.naisen_pt_keta4;
                    this.naisen_pt_keta5 = data.naisen_pt_keta5;
                    this.naisen_pt_keta6 = data.naisen_pt_keta6;
                    this.naisen_pt_keta7 = data.naisen_pt_keta7;
                    this.naisen_pt_keta8 = data.naisen_pt_keta8;
                    this.naisen_pt_keta9 = data.naisen_pt_keta9;
                    this.naisen_pt_keta10 = data.naisen_pt_keta10;
                    this.naisen_pt_keta11 = data.naisen_pt_keta11;
                    this.naisen_pt_keta12 = data.naisen_pt_keta12;
                    this.naisen_pt_keta13 = data.naisen_pt_keta13;
                    this.naisen_pt_keta14 = data.naisen_pt_keta14;
                    this.naisen_pt_keta15 = data.naisen_pt_keta15;
                    this.naisen_pt_keta16 = data.naisen_pt_keta16;
                    this.naisen_pt_keta17 = data.naisen_pt_keta17;
                    this.naisen_pt_keta18 = data.naisen_pt_keta18;
                    this.naisen_pt_keta19 = data.naisen_pt_keta19;
                    this.naisen_pt_keta20 = data.naisen_pt_keta20;

                    //BLF情報
                    this.blf_no1 = data.blf_no1;
                    // The 24 BLF slots, then out_transfer last.
                    this.blf_no2 = data.blf_no2;
                    this.blf_no3 = data.blf_no3;
                    this.blf_no4 = data.blf_no4;
                    this.blf_no5 = data.blf_no5;
                    this.blf_no6 = data.blf_no6;
                    this.blf_no7 = data.blf_no7;
                    this.blf_no8 = data.blf_no8;
                    this.blf_no9 = data.blf_no9;
                    this.blf_no10 = data.blf_no10;
                    this.blf_no11 = data.blf_no11;
                    this.blf_no12 = data.blf_no12;
                    this.blf_no13 = data.blf_no13;
                    this.blf_no14 = data.blf_no14;
                    this.blf_no15 = data.blf_no15;
                    this.blf_no16 = data.blf_no16;
                    this.blf_no17 = data.blf_no17;
                    this.blf_no18 = data.blf_no18;
                    this.blf_no19 = data.blf_no19;
                    this.blf_no20 = data.blf_no20;
                    this.blf_no21 = data.blf_no21;
                    this.blf_no22 = data.blf_no22;
                    this.blf_no23 = data.blf_no23;
                    this.blf_no24 = data.blf_no24;
                    // out_transfer is the final setting copied; a new setting must be added above
                    // this line, or Update will silently leave it unchanged.
                    this.out_transfer = data.out_transfer;

                    // Set once every copy has run, whether or not any value actually differed:
                    // updating from an identical instance, or from this same object, still marks
                    // it changed.
                    this.IsChangedValue = true;

                }
                catch (InvalidCastException ex)

                {
                    // The cast error is written to the console and swallowed, so a caller gets no
                    // exception and cannot tell from the return that nothing was updated.
                    System.Console.WriteLine(ex.ToString());

                }
            }
        }

        /// <summary>
        /// Builds a new instance carrying every setting plus data_index, item_no, status, mac_adr
        /// and extension. The values are shared string references, which is harmless because .NET
        /// strings are immutable. IsChangedValue is not assigned, so the clone keeps whatever a
        /// freshly constructed instance starts with. The return type is object, so callers cast it
        /// back.
        /// </summary>
        public override object Clone()
        {
            // The constructor leaves every setting empty, so the assignments below raise
            // notifications on the new instance only for values that are not empty.
            OutgoingInformation info = new OutgoingInformation();

            //修飾語

            info.data_index = this.data_index;
            // Unlike Update, Clone carries these three members, so a clone matches the source in
            // full.
            info.item_no = this.item_no;
            info.status = this.status;

            //内線情報
            info.mac_adr = this.mac_adr;
            // mac_adr and extension are always copied here; there is no copy-and-paste variant of
            // Clone.
            info.extension = this.extension;

            //外線基礎情報
            info.area_code = area_code;
            // Reads the source's properties without this., which refers to the current instance
            // just as the explicit form above does.
            info.prefix = prefix;
            info.add_prefix = add_prefix;
            info.gwprefix = gwprefix;
            info.gwaddress = gwaddress;
            info.gwport = gwport;
            info.hotline = hotline;

            //ライン情報
            info.line_pos1 = line_pos1;
            // Line slots are copied in the same order as in Update and DiffCheckLine.
            info.line_pos2 = line_pos2;
            info.line_pos3 = line_pos3;
            info.line_pos4 = line_pos4;
            info.line_pos5 = line_pos5;
            info.line_pos6 = line_pos6;
            info.line_pos7 = line_pos7;
            info.line_pos8 = line_pos8;
            info.line_pos9 = line_pos9;
            info.line_pos10 = line_pos10;
            info.line_pos11 = line_pos11;
            info.line_pos12 = line_pos12;
            info.line_pos13 = line_pos13;
            info.line_pos14 = line_pos14;
            info.line_pos15 = line_pos15;
            info.line_pos16 = line_pos16;
            info.line_pos17 = line_pos17;
            info.line_pos18 = line_pos18;
            info.line_pos19 = line_pos19;
            info.line_pos20 = line_pos20;
            info.line_pos21 = line_pos21;
            info.line_pos22 = line_pos22;
            info.line_pos23 = line_pos23;
            info.line_pos24 = line_pos24;

            // line_hunt slots follow.
            info.line_hunt1 = line_hunt1;
            info.line_hunt2 = line_hunt2;
            info.line_hunt3 = line_hunt3;
            info.line_hunt4 = line_hunt4;
            info.line_hunt5 = line_hunt5;
            info.line_hunt6 = line_hunt6;
            info.line_hunt7 = line_hunt7;
            info.line_hunt8 = line_hunt8;
            info.line_hunt9 = line_hunt9;
            info.line_hunt10 = line_hunt10;
            info.line_hunt11 = line_hunt11;
            info.line_hunt12 = line_hunt12;
            info.line_hunt13 = line_hunt13;
            info.line_hunt14 = line_hunt14;
            info.line_hunt15 = line_hunt15;
            info.line_hunt16 = line_hunt16;
            info.line_hunt17 = line_hunt17;
            info.line_hunt18 = line_hunt18;
            info.line_hunt19 = line_hunt19;
            info.line_hunt20 = line_hunt20;
            info.line_hunt21 = line_hunt21;
            info.line_hunt22 = line_hunt22;
            info.line_hunt23 = line_hunt23;
            info.line_hunt24 = line_hunt24;

            // line_repr slots follow.
            info.line_repr1 = line_repr1;
            info.line_repr2 = line_repr2;
            info.line_repr3 = line_repr3;
            info.line_repr4 = line_repr4;
            info.line_repr5 = line_repr5;
            info.line_repr6 = line_repr6;
            info.line_repr7 = line_repr7;
            info.line_repr8 = line_repr8;
            info.line_repr9 = line_repr9;
            info.line_repr10 = line_repr10;
            info.line_repr11 = line_repr11;
            info.line_repr12 = line_repr12;
            info.line_repr13 = line_repr13;
            info.line_repr14 = line_repr14;
            info.line_repr15 = line_repr15;
            info.line_repr16 = line_repr16;
            info.line_repr17 = line_repr17;
            info.line_repr18 = line_repr18;
            info.line_repr19 = line_repr19;
            info.line_repr20 = line_repr20;
            info.line_repr21 = line_repr21;
            info.line_repr22 = line_repr22;
            info.line_repr23 = line_repr23;
            info.line_repr24 = line_repr24;

            //拡張サービス情報
            info.ext_service1 = ext_service1;
            // Remaining ext_service values.
            info.ext_service2 = ext_service2;
            info.ext_service3 = ext_service3;
            info.ext_service4 = ext_service4;
            info.ext_service5 = ext_service5;
            info.ext_service6 = ext_service6;
            info.ext_service7 = ext_service7;
            info.ext_service8 = ext_service8;

            //内線@PT着信
            info.naisen_pt_num1 = naisen_pt_num1;
            // naisen_pt_num values two to 20.
            info.naisen_pt_num2 = naisen_pt_num2;
            info.naisen_pt_num3 = naisen_pt_num3;
            info.naisen_pt_num4 = naisen_pt_num4;
            info.naisen_pt_num5 = naisen_pt_num5;
            info.naisen_pt_num6 = naisen_pt_num6;
            info.naisen_pt_num7 = naisen_pt_num7;
            info.naisen_pt_num8 = naisen_pt_num8;
            info.naisen_pt_num9 = naisen_pt_num9;
            info.naisen_pt_num10 = naisen_pt_num10;
            info.naisen_pt_num11 = naisen_pt_num11;
            info.naisen_pt_num12 = naisen_pt_num12;
            info.naisen_pt_num13 = naisen_pt_num13;
            info.naisen_pt_num14 = naisen_pt_num14;
            info.naisen_pt_num15 = naisen_pt_num15;
            info.naisen_pt_num16 = naisen_pt_num16;
            info.naisen_pt_num17 = naisen_pt_num17;
            info.naisen_pt_num18 = naisen_pt_num18;
            info.naisen_pt_num19 = naisen_pt_num19;
            info.naisen_pt_num20 = naisen_pt_num20;

            // naisen_pt_keta values, 20 in all.
            info.naisen_pt_keta1 = naisen_pt_keta1;
            info.naisen_pt_keta2 = naisen_pt_keta2;
            info.naisen_pt_keta3 = naisen_pt_keta3;
            info.naisen_pt_keta4 = naisen_pt_keta4;
            info.naisen_pt_keta5 = naisen_pt_keta5;
            info.naisen_pt_keta6 = naisen_pt_keta6;
            info.naisen_pt_keta7 = naisen_pt_keta7;
            info.naisen_pt_keta8 = naisen_pt_keta8;
            info.naisen_pt_keta9 = naisen_pt_keta9;
            info.naisen_pt_keta10 = naisen_pt_keta10;
            info.naisen_pt_keta11 = naisen_pt_keta11;
            info.naisen_pt_keta12 = naisen_pt_keta12;
            info.naisen_pt_keta13 = naisen_pt_keta13;
            info.naisen_pt_keta14 = naisen_pt_keta14;
            info.naisen_pt_keta15 = naisen_pt_keta15;
            info.naisen_pt_keta16 = naisen_pt_keta16;
            info.naisen_pt_keta17 = naisen_pt_keta17;
            info.naisen_pt_keta18 = naisen_pt_keta18;
            info.naisen_pt_keta19 = naisen_pt_keta19;
            info.naisen_pt_keta20 = naisen_pt_keta20;

            //BLF情報
            info.blf_no1 = blf_no1;
            // BLF slots two to 24.
            info.blf_no2 = blf_no2;
            info.blf_no3 = blf_no3;
            info.blf_no4 = blf_no4;
            info.blf_no5 = blf_no5;
            info.blf_no6 = blf_no6;
            info.blf_no7 = blf_no7;
            info.blf_no8 = blf_no8;
            info.blf_no9 = blf_no9;
            info.blf_no10 = blf_no10;
            info.blf_no11 = blf_no11;
            info.blf_no12 = blf_no12;
            info.blf_no13 = blf_no13;
            info.blf_no14 = blf_no14;
            info.blf_no15 = blf_no15;
            info.blf_no16 = blf_no16;
            info.blf_no17 = blf_no17;
            info.blf_no18 = blf_no18;
            info.blf_no19 = blf_no19;
            info.blf_no20 = blf_no20;
            info.blf_no21 = blf_no21;
            info.blf_no22 = blf_no22;
            info.blf_no23 = blf_no23;
            info.blf_no24 = blf_no24;
            // out_transfer last; a setting added to the class but not here would silently come
            // back empty in every clone.
            info.out_transfer = out_transfer;

            // Returned as object; the settings on info are independent of this instance from now
            // on, since assigning a property on one does not affect the other.
            return info;
        }

        #region IsUpdate
        /// <summary>
        /// Compares the 72 line values of this instance with org. org must not be null, or the
        /// first read of org.line_pos1 throws NullReferenceException. Used by both IsUpdate and
        /// IsUpdateLine.
        /// </summary>
        private int DiffCheckLine(OutgoingInformation org)
        {
            // Uses single | rather than ||, so all 72 IsDifference calls always run with no
            // short-circuit. Bitwise OR keeps any nonzero bit: terms 0, 0 and 1 give 1, and the
            // result is zero only when every term is zero.
            return
                IsDifference(this.line_pos1, org.line_pos1) |
                IsDifference(this.line_pos2, org.line_pos2) |
                IsDifference(this.line_pos3, org.line_pos3) |
                IsDifference(this.line_pos4, org.line_pos4) |
                IsDifference(this.line_pos5, org.line_pos5) |
                IsDifference(this.line_pos6, org.line_pos6) |
                IsDifference(this.line_pos7, org.line_pos7) |
                IsDifference(this.line_pos8, org.line_pos8) |
                IsDifference(this.line_pos9, org.line_pos9) |
                IsDifference(this.line_pos10, org.line_pos10) |
                IsDifference(this.line_pos11, org.line_pos11) |
                IsDifference(this.line_pos12, org.line_pos12) |
                IsDifference(this.line_pos13, org.line_pos13) |
                IsDifference(this.line_pos14, org.line_pos14) |
                IsDifference(this.line_pos15, org.line_pos15) |
                IsDifference(this.line_pos16, org.line_pos16) |
                IsDifference(this.line_pos17, org.line_pos17) |
                IsDifference(this.line_pos18, org.line_pos18) |
                IsDifference(this.line_pos19, org.line_pos19) |
                IsDifference(this.line_pos20, org.line_pos20) |
                IsDifference(this.line_pos21, org.line_pos21) |
                IsDifference(this.line_pos22, org.line_pos22) |
                IsDifference(this.line_pos23, org.line_pos23) |
                IsDifference(this.line_pos24, org.line_pos24) |

                 IsDifference(this.line_hunt1, org.line_hunt1) |
                IsDifference(this.line_hunt2, org.line_hunt2) |
                IsDifference(this.line_hunt3, org.line_hunt3) |
                IsDifference(this.line_hunt4, org.line_hunt4) |
                IsDifference(this.line_hunt5, org.line_hunt5) |
                IsDifference(this.line_hunt6, org.line_hunt6) |
                IsDifference(this.line_hunt7, org.line_hunt7) |
                IsDifference(this.line_hunt8, org.line_hunt8) |
                IsDifference(this.line_hunt9, org.line_hunt9) |
                IsDifference(this.line_hunt10, org.line_hunt10) |
                IsDifference(this.line_hunt11, org.line_hunt11) |
                IsDifference(this.line_hunt12, org.line_hunt12) |
                IsDifference(this.line_hunt13, org.line_hunt13) |
                IsDifference(this.line_hunt14, org.line_hunt14) |
                IsDifference(this.line_hunt15, org.line_hunt15) |
                IsDifference(this.line_hunt16, org.line_hunt16) |
                IsDifference(this.line_hunt17, org.line_hunt17) |
                IsDifference(this.line_hunt18, org.line_hunt18) |
                IsDifference(this.line_hunt19, org.line_hunt19) |
                IsDifference(this.line_hunt20, org.line_hunt20) |
                IsDifference(this.line_hunt21, org.line_hunt21) |
                IsDifference(this.line_hunt22, org.line_hunt22) |
                IsDifference(this.line_hunt23, org.line_hunt23) |
                IsDifference(this.line_hunt24, org.line_hunt24) |

                        IsDifference(this.line_repr1, org.line_repr1) |
                IsDifference(this.line_repr2, org.line_repr2) |
                IsDifference(this.line_repr3, org.line_repr3) |
                IsDifference(this.line_repr4, org.line_repr4) |
                IsDifference(this.line_repr5, org.line_repr5) |
                IsDifference(this.line_repr6, org.line_repr6) |
                IsDifference(this.line_repr7, org.line_repr7) |
                IsDifference(this.line_repr8, org.line_repr8) |
                IsDifference(this.line_repr9, org.line_repr9) |
                IsDifference(this.line_repr10, org.line_repr10) |
                IsDifference(this.line_repr11, org.line_repr11) |
                IsDifference(this.line_repr12, org.line_repr12) |
                IsDifference(this.line_repr13, org.line_repr13) |
                IsDifference(this.line_repr14, org.line_repr14) |
                IsDifference(this.line_repr15, org.line_repr15) |
                IsDifference(this.line_repr16, org.line_repr16) |
                IsDifference(this.line_repr17, org.line_repr17) |
                IsDifference(this.line_repr18, org.line_repr18) |
                IsDifference(this.line_repr19, org.line_repr19) |
                IsDifference(this.line_repr20, org.line_repr20) |
                IsDifference(this.line_repr21, org.line_repr21) |
                IsDifference(this.line_repr22, org.line_repr22) |
                IsDifference(this.line_repr23, org.line_repr23) |
                IsDifference(this.line_repr24, org.line_repr24);
        }
        /// <summary>
        /// Compares the eight ext_service values with org; the result is nonzero when at least one
        /// differs.
        /// </summary>
        private int DiffCheckService(OutgoingInformation org)
        {
            // Same non-short-circuit OR as DiffCheckLine; with eight terms every IsDifference call
            // runs even after the first mismatch.
            return
                IsDifference(this.ext_service1, org.ext_service1) |
                IsDifference(this.ext_service2, org.ext_service2) |
                IsDifference(this.ext_service3, org.ext_service3) |
                IsDifference(this.ext_service4, org.ext_service4) |
                IsDifference(this.ext_service5, org.ext_service5) |
                IsDifference(this.ext_service6, org.ext_service6) |
                IsDifference(this.ext_service7, org.ext_service7) |
                IsDifference(this.ext_service8, org.ext_service8);
        }
        /// <summary>
        /// Compares the 20 naisen_pt_num and 20 naisen_pt_keta values with org; 40 terms in all,
        /// combined into one int.
        /// </summary>
        private int DiffCheckNaisenPT(OutgoingInformation org)
        {
            // A mismatch in either family is enough: if only naisen_pt_keta3 differs, that single
            // nonzero term makes the whole OR nonzero.
            return
                IsDifference(this.naisen_pt_num1, org.naisen_pt_num1) |
                IsDifference(this.naisen_pt_num2, org.naisen_pt_num2) |
                IsDifference(this.naisen_pt_num3, org.naisen_pt_num3) |
                IsDifference(this.naisen_pt_num4, org.naisen_pt_num4) |
                IsDifference(this.naisen_pt_num5, org.naisen_pt_num5) |
                IsDifference(this.naisen_pt_num6, org.naisen_pt_num6) |
                IsDifference(this.naisen_pt_num7, org.naisen_pt_num7) |
                IsDifference(this.naisen_pt_num8, org.naisen_pt_num8) |
                IsDifference(this.naisen_pt_num9, org.naisen_pt_num9) |
                IsDifference(this.naisen_pt_num10, org.naisen_pt_num10) |
                IsDifference(this.naisen_pt_num11, org.naisen_pt_num11) |
                IsDifference(this.naisen_pt_num12, org.naisen_pt_num12) |
                IsDifference(this.naisen_pt_num13, org.naisen_pt_num13) |
                IsDifference(this.naisen_pt_num14, org.naisen_pt_num14) |
                IsDifference(this.naisen_pt_num15, org.naisen_pt_num15) |
                IsDifference(this.naisen_pt_num16, org.naisen_pt_num16) |
                IsDifference(this.naisen_pt_num17, org.naisen_pt_num17) |
                IsDifference(this.naisen_pt_num18, org.naisen_pt_num18) |
                IsDifference(this.naisen_pt_num19, org.naisen_pt_num19) |
                IsDifference(this.naisen_pt_num20, org.naisen_pt_num20) |

                IsDifference(this.naisen_pt_keta1, org.naisen_pt_keta1) |
                IsDifference(this.naisen_pt_keta2, org.naisen_pt_keta2) |
                IsDifference(this.naisen_pt_keta3, org.naisen_pt_keta3) |
                IsDifference(this.naisen_pt_keta4, org.naisen_pt_keta4) |
                IsDifference(this.naisen_pt_keta5, org.naisen_pt_keta5) |
                IsDifference(this.naisen_pt_keta6, org.naisen_pt_keta6) |
                IsDifference(this.naisen_pt_keta7, org.naisen_pt_keta7) |
                IsDifference(this.naisen_pt_keta8, org.naisen_pt_keta8) |
                IsDifference(this.naisen_pt_keta9, org.naisen_pt_keta9) |
                IsDifference(this.naisen_pt_keta10, org.naisen_pt_keta10) |
                IsDifference(this.naisen_pt_keta11, org.naisen_pt_keta11) |
                IsDifference(this.naisen_pt_keta12, org.naisen_pt_keta12) |
                IsDifference(this.naisen_pt_keta13, org.naisen_pt_keta13) |
                IsDifference(this.naisen_pt_keta14, org.naisen_pt_keta14) |
                IsDifference(this.naisen_pt_keta15, org.naisen_pt_keta15) |
                IsDifference(this.naisen_pt_keta16, org.naisen_pt_keta16) |
                IsDifference(this.naisen_pt_keta17, org.naisen_pt_keta17) |
                IsDifference(this.naisen_pt_keta18, org.naisen_pt_keta18) |
                IsDifference(this.naisen_pt_keta19, org.naisen_pt_keta19) |
                IsDifference(this.naisen_pt_keta20, org.naisen_pt_keta20);
        }
        /// <summary>
        /// Compares the 24 blf_no slots and out_transfer with org, 25 terms in all.
        /// </summary>
        private int DiffCheckBlf(OutgoingInformation org)
        {
            // out_transfer is the last term here, which is why IsUpdateBlf, and not a separate
            // method, reports a change to it.
            return
                IsDifference(this.blf_no1, org.blf_no1) |
                IsDifference(this.blf_no2, org.blf_no2) |
                IsDifference(this.blf_no3, org.blf_no3) |
                IsDifference(this.blf_no4, org.blf_no4) |
                IsDifference(this.blf_no5, org.blf_no5) |
                IsDifference(this.blf_no6, org.blf_no6) |
                IsDifference(this.blf_no7, org.blf_no7) |
                IsDifference(this.blf_no8, org.blf_no8) |
                IsDifference(this.blf_no9, org.blf_no9) |
                IsDifference(this.blf_no10, org.blf_no10) |
                IsDifference(this.blf_no11, org.blf_no11) |
                IsDifference(this.blf_no12, org.blf_no12) |
                IsDifference(this.blf_no13, org.blf_no13) |
                IsDifference(this.blf_no14, org.blf_no14) |
                IsDifference(this.blf_no15, org.blf_no15) |
                IsDifference(this.blf_no16, org.blf_no16) |
                IsDifference(this.blf_no17, org.blf_no17) |
                IsDifference(this.blf_no18, org.blf_no18) |
                IsDifference(this.blf_no19, org.blf_no19) |
                IsDifference(this.blf_no20, org.blf_no20) |
                IsDifference(this.blf_no21, org.blf_no21) |
                IsDifference(this.blf_no22, org.blf_no22) |
                IsDifference(this.blf_no23, org.blf_no23) |
                IsDifference(this.blf_no24, org.blf_no24) |
                IsDifference(this.out_transfer, org.out_transfer) ;
        }
        /// <summary>
        /// True when any setting differs from org: the seven basic trunk values plus every group
        /// checked by the DiffCheck methods. mac_adr, extension, data_index, item_no and status are
        /// not compared, so phones that differ only in identity count as unchanged. The result is
        /// an OR of ints, not a count.
        /// </summary>
        public bool IsUpdate(OutgoingInformation org)
        {
            // Combines the seven basic values directly with the four DiffCheck results. Every
            // group is evaluated even when an earlier one already differs, so the cost is the same
            // 152 comparisons whatever the outcome.
            int result =
                IsDifference(this.area_code, org.area_code) |
                IsDifference(this.prefix, org.prefix) |
                IsDifference(this.add_prefix, org.add_prefix) |
                IsDifference(this.gwprefix, org.gwprefix) |
                IsDifference(this.gwaddress, org.gwaddress) |
                IsDifference(this.gwport, org.gwport) |
                IsDifference(this.hotline, org.hotline) |

                DiffCheckLine(org) |
                DiffCheckService(org) |
                DiffCheckNaisenPT(org) |
                DiffCheckBlf(org);

            // Zero is the only value treated as unchanged; any nonzero bit from any group yields
            // true.
            if (result == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Narrower check limited to the 72 line values; a change in the basic values, ext_service,
        /// naisen_pt or BLF settings still returns false here.
        /// </summary>
        public bool IsUpdateLine(OutgoingInformation org)
        {
            // Same zero test as IsUpdate, applied to DiffCheckLine alone; org must be non-null.
            if (DiffCheckLine(org) == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Reports only on the eight ext_service values via DiffCheckService.
        /// </summary>
        public bool IsUpdateService(OutgoingInformation org)
        {
            if (DiffCheckService(org) == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Reports only on the 40 naisen_pt_num and naisen_pt_keta values via DiffCheckNaisenPT.
        /// </summary>
        public bool IsUpdateNaisenPT(OutgoingInformation org)
        {
            if (DiffCheckNaisenPT(org) == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Reports on the 24 BLF slots and out_transfer via DiffCheckBlf.
        /// </summary>
        public bool IsUpdateBlf(OutgoingInformation org)
        {
            // If every one of the 25 terms compares equal, the OR is 0 and the method returns
            // false; one differing slot is enough to return true.
            if (DiffCheckBlf(org) == 0)
                return false;

            return true;
        }
        #endregion
    }
}
