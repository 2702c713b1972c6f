/*
 * A progress dialog that runs its caller's work once its content has rendered. The caller moves
 * the bar either to a given value or by a fixed step, and the cancel button runs a cancel callback
 * before the dialog closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace SIPManager
{
    /// <summary>
    /// ProgressBarWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class ProgressBarWindow : Window
    {
        public Action DoAction { get; set; }

        public Action CancelAction { get; set; }

        public Action FinishAction { get; set; }

        public int IncrementValue { get; set; }

        public ProgressBarWindow()
        {
            InitializeComponent();
        }

        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);
            // The work starts only after the first render, so the dialog is already on screen
            // while it runs.
            DoAction?.Invoke();
        }

        private void button_cancel_click(object sender, RoutedEventArgs e)
        {
            CancelAction?.Invoke();
            this.Close();
        }

        public void UpdateProgressBar(int value)
        {
            this.progressBar.Value = value;
        }

        public void IncrementProgressBar()
        {
            // Each call adds IncrementValue to the current value. For example, with IncrementValue
            // 5 a bar at 20 moves to 25.
            this.progressBar.Value += IncrementValue;
        }
    }
}
