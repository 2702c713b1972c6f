/*
 * Wraps a delegate as a WPF ICommand for the custom controls' command properties; built with a
 * null action, it reports it cannot execute and Execute does nothing.
 */
using System;
using System.Windows.Input;

namespace SIPManager
{
    public class DelegateCommand : ICommand
    {
        private Action<object> _action;

        public DelegateCommand(Action<object> action)
        {
            _action = action;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            if (_action == null)
                return false;

            return true;
        }
        public void Execute(object parameter)
        {
            _action?.Invoke(parameter);
        }
    }
}
