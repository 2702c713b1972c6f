/*
 * Holds the fields and behaviour shared by each per-table record of a phone. It has five string
 * key fields and an IsChangedValue flag, and each raises PropertyChanged only when the new value
 * differs from the stored one. Phone uses this base to set IsChangedValue on all twelve of its
 * records and to copy the server record's extension into the other eleven. A view binds the
 * command properties. When one runs, it casts its parameter to an Ex control type and, if the
 * checks pass, raises ChangedValueEvent, TextBoxGotFocusEvent, ComboBoxDropDownEvent or
 * DataGridCommitCellEditEvent for subscribers to act on. Subclasses supply Update and Clone.
 */
using SIPManager.Util;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Controls;

namespace SIPManager.EDIT
{
    public abstract class PhoneBase : INotifyPropertyChanged
    {
        //Public properties

        private string data_indexValue = string.Empty;
        public string data_index
        {
            get { return data_indexValue; }
            set
            {
                // Assigning the value already stored raises no notification, so bound views
                // refresh only on a real change. Every property in this class follows this same
                // pattern.
                if (value != data_indexValue)
                {
                    data_indexValue = value;
                    NotifyPropertyChanged("data_index");
                }
            }
        }

        private string item_noValue = string.Empty;
        public string item_no
        {
            get { return item_noValue; }
            set
            {
                if (value != item_noValue)
                {
                    item_noValue = value;
                    NotifyPropertyChanged("item_no");
                }
            }
        }

        private string statusValue = string.Empty;
        public string status
        {
            get { return statusValue; }
            set
            {
                if (value != statusValue)
                {
                    statusValue = value;
                    NotifyPropertyChanged("status");
                }
            }
        }

        private string extensionValue = string.Empty;
        public string extension
        {
            get { return extensionValue; }
            set
            {
                if (value != extensionValue)
                {
                    extensionValue = value;
                    NotifyPropertyChanged("extension");
                }
            }
        }

        private string mac_adrValue = string.Empty;
        public string mac_adr
        {
            get { return mac_adrValue; }
            set
            {
                if (value != mac_adrValue)
                {
                    mac_adrValue = value;
                    NotifyPropertyChanged("mac_adr");
                }
            }
        }

        /// <summary>
        /// The optional is_server_extension flag lets handlers tell an edit of the server extension
        /// column apart from other changes. It defaults to false, which is what plain controls
        /// report.
        /// </summary>
        public delegate void ChangedValueEventHandler(object sender, bool is_server_extension = false);
        public delegate void TextBoxGotFocusEventHandler(object sender);
        public delegate void ComboBoxDropDownEventHandler(object sender);
        public delegate void DataGridCommitCellEditEventHandler(object sender, bool is_server_extension = false);

        public event ChangedValueEventHandler ChangedValueEvent;
        public event TextBoxGotFocusEventHandler TextBoxGotFocusEvent;
        public event ComboBoxDropDownEventHandler ComboBoxDropDownEvent;
        public event DataGridCommitCellEditEventHandler DataGridCommitCellEditEvent;

        /// <summary>
        /// Backs IsChangedValue. It starts false, so a new record counts as unchanged until a
        /// caller sets it.
        /// </summary>
        private bool is_changed_value;

        public bool IsChangedValue
        {
            get
            {
                return is_changed_value;
            }
            set
            {
                if (value != is_changed_value)
                {
                    is_changed_value = value;
                    NotifyPropertyChanged("IsChangedValue");
                }
            }
        }

        /// <summary>
        /// Update Property
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="isCopyAndPaste"></param>
        public abstract void Update(Object obj, bool isCopyAndPaste = false);
        /// <summary>
        /// Each subclass returns its own copy typed as Object, so callers must cast the result
        /// back.
        /// </summary>
        public abstract Object Clone();

        /// <summary>
        /// A new record starts with no subscribers on these events, and handlers are attached after
        /// construction.
        /// </summary>
        public PhoneBase()
        {
            ChangedValueEvent = null;
            ComboBoxDropDownEvent = null;
            DataGridCommitCellEditEvent = null;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
        {
            // When nothing is listening, the null-conditional call does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// TextBox GotFocus
        /// </summary>
        public DelegateCommand GotFocusCommand
        {
            get
            {
                // Each get builds a new DelegateCommand, so the command keeps no state between
                // uses. A parameter that is not an ExTextBox reaches subscribers as null.
                return new DelegateCommand(parameter =>
                {
                    ExTextBox textbox = parameter as ExTextBox;
                    TextBoxGotFocusEvent?.Invoke(textbox);
                });
            }
        }

        /// <summary>
        /// TextBox LostFocus
        /// </summary>
        public DelegateCommand LostFocusCommand
        {
            get
            {
                return new DelegateCommand(parameter =>
                {
                    ExTextBox textbox = parameter as ExTextBox;
                    if (textbox != null)
                    {
                        // A change counts only when three checks pass: the text differs from the
                        // OldValue held by the control, the control asks to be checked, and
                        // InputValueUtil accepts the input. For example, OldValue "100" with Text
                        // "100" raises nothing.
                        if (textbox.Text != textbox.OldValue && textbox.IsCheckValue == true && InputValueUtil.CheckValue(textbox))
                        {
                            if (ChangedValueEvent != null)
                                ChangedValueEvent(textbox);
                        }
                    }

                    //DataGridTextColumn lost focus
                    ExDataGridTextColumn textColumn = parameter as ExDataGridTextColumn;
                    // A grid text column can also arrive through this command, and its Type sets
                    // the flag. A column typed "server_extension" reports true, and every other
                    // column reports false.
                    if (textColumn != null)
                    {
                        bool is_server_extension = textColumn.Type.Equals("server_extension");
                        ChangedValueEvent(textColumn, is_server_extension);
                    }
                });
            }
        }

        /// <summary>
        /// TextBox KeyDown
        /// </summary>
        public DelegateCommand KeyDownCommand
        {
            get
            {
                return new DelegateCommand(parameter =>
                {
                    ExTextBox textbox = parameter as ExTextBox;
                    // A key press reports a change under the same text-versus-OldValue test. It
                    // uses the key-down check instead, and it does not require IsCheckValue as the
                    // lost-focus path does.
                    if (textbox.Text != textbox.OldValue && InputValueUtil.CheckKeyDownValue(textbox))
                    {
                        if (ChangedValueEvent != null)
                            ChangedValueEvent(textbox);
                    }
                });
            }
        }

        /// <summary>
        /// ComboBox SelectionChanged
        /// </summary>
        public DelegateCommand SelectionChangedCommand
        {
            get
            {
                return new DelegateCommand(parameter =>
                {
                    ExComboBox comboBox = parameter as ExComboBox;
                    // Selection changes are reported only once the combo box is initialized, so
                    // selections made while it is still being built raise no ChangedValueEvent.
                    if (comboBox.IsInitialized)
                    {
                        if (ChangedValueEvent != null)
                            ChangedValueEvent(comboBox);
                    }
                });
            }
        }

        /// <summary>
        /// ComboBox DropDownOpened
        /// </summary>
        public DelegateCommand DropDownOpenedCommand
        {
            get
            {
                return new DelegateCommand(parameter =>
                {
                    ExComboBox comboBox = parameter as ExComboBox;
                    // The same initialization test keeps drop-down openings from being reported
                    // before the control is ready.
                    if (comboBox.IsInitialized)
                    {
                        if (ComboBoxDropDownEvent != null)
                            ComboBoxDropDownEvent(comboBox);
                    }
                });
            }
        }

        /// <summary>
        /// DataGridComboBoxColumn CommitCellEdit(Cell select event)
        /// </summary>
        public DelegateCommand DataGridCommitCellEditCommand
        {
            get
            {
                return new DelegateCommand(parameter =>
                {
                    ExDataGridComboBoxColumn column = parameter as ExDataGridComboBoxColumn;
                    // A parameter of another type is passed on to subscribers as null.
                    DataGridCommitCellEditEvent?.Invoke(column);
                });
            }
        }

        /// <summary>
        /// Returns 0 when the two strings are equal by value and 1 otherwise, so adding the results
        /// over several pairs counts how many pairs differ. For example, "10" and "10" give 0, "10"
        /// and "11" give 1, and two nulls give 0.
        /// </summary>
        public int IsDifference(String a, String b)
        {
            int res;

            if (a == b)
            {
                res = 0;
            }
            else
            {
                res = 1;
            }

            return res;
        }
    }
}
