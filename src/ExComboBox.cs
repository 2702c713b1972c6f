/*
 * Extends ComboBox so that selection changes and drop-down opening run bound commands, each passed
 * the combo box itself as parameter. Opening the drop-down first records the current SelectedIndex
 * in OldValue, so a handler can compare the earlier selection with the new one.
 */
using System.Windows;
using System.Windows.Controls;

namespace SIPManager
{
    public class ExComboBox : ComboBox
    {
        /// <summary>
        /// Stays -1 until the drop-down first opens, the same value SelectedIndex has when nothing
        /// is selected.
        /// </summary>
        public int OldValue { get; set; } = -1;

        private static readonly DependencyProperty SelectionChangedCommandProperty =
            DependencyProperty.Register("SelectionChangedCommand", typeof(DelegateCommand), typeof(ExComboBox));

        public DelegateCommand SelectionChangedCommand
        {
            get { return (DelegateCommand)GetValue(SelectionChangedCommandProperty); }
            set { SetValue(SelectionChangedCommandProperty, value); }
        }

        private static readonly DependencyProperty DropDownOpenedCommandProperty =
            DependencyProperty.Register("DropDownOpenedCommand", typeof(DelegateCommand), typeof(ExComboBox));

        public DelegateCommand DropDownOpenedCommand
        {
            get { return (DelegateCommand)GetValue(DropDownOpenedCommandProperty); }
            set { SetValue(DropDownOpenedCommandProperty, value); }
        }

        public ExComboBox()
        {
            SelectionChanged += (sender, e) =>
            {
                SelectionChangedCommand?.Execute(sender);
            };
            DropDownOpened += (sender, e) =>
            {
                OldValue = SelectedIndex;
                DropDownOpenedCommand?.Execute(sender);
            };
        }
    }
}
