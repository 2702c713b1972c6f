/*
 * Extends TextBox with bindable commands for gaining focus, losing focus and key presses, each
 * passed the text box itself. Getting focus saves the current text in OldValue before its command
 * runs, and a key press stores its event args in EventArgs so the command can read them. Content
 * is centred by default; Type and IsCheckValue are not read in this class.
 */
using System.Windows;
using System.Windows.Controls;

namespace SIPManager
{
    public class ExTextBox : TextBox
    {
        private static readonly DependencyProperty GotFocusCommandProperty =
            DependencyProperty.Register("GotFocusCommand", typeof(DelegateCommand), typeof(ExTextBox));
        public DelegateCommand GotFocusCommand
        {
            get { return (DelegateCommand)GetValue(GotFocusCommandProperty); }
            set { SetValue(GotFocusCommandProperty, value); }
        }

        public string Type { get; set; } = string.Empty;
        public string OldValue { get; set; } = string.Empty;
        /// <summary>
        /// Cleared by SubWindowBase on cancel for every ExTextBox under the window.
        /// </summary>
        public bool IsCheckValue { get; set; } = true;

        private static readonly DependencyProperty LostFocusCommandProperty =
            DependencyProperty.Register("LostFocusCommand", typeof(DelegateCommand), typeof(ExTextBox));
        public DelegateCommand LostFocusCommand
        {
            get { return (DelegateCommand)GetValue(LostFocusCommandProperty); }
            set { SetValue(LostFocusCommandProperty, value); }
        }

        private static readonly DependencyProperty KeyDownCommandProperty =
            DependencyProperty.Register("KeyDownCommand", typeof(DelegateCommand), typeof(ExTextBox));
        public DelegateCommand KeyDownCommand
        {
            get { return (DelegateCommand)GetValue(KeyDownCommandProperty); }
            set { SetValue(KeyDownCommandProperty, value); }
        }

        public object EventArgs { get; set; }

        public ExTextBox()
        {
            VerticalContentAlignment = VerticalAlignment.Center;
            HorizontalContentAlignment = HorizontalAlignment.Center;
            GotFocus += (sender, e) =>
            {
                OldValue = Text;
                GotFocusCommand?.Execute(sender);
            };
            LostFocus += (sender, e) =>
            {
                LostFocusCommand?.Execute(sender);
            };
            KeyDown += (sender, e) =>
            {
                // Stored before the command runs, since DelegateCommand passes only the sender and
                // the pressed key would otherwise not reach the command.
                EventArgs = e;
                KeyDownCommand?.Execute(sender);
            };
        }
    }
}
