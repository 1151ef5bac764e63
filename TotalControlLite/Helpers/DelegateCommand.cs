using System;
using System.Windows.Input;

namespace TotalControlLite.Helpers
{
    /// <summary>
    /// An ICommand that hands CanExecute and Execute on to the functions it is made with.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        private readonly Predicate<object> _canExecute;
        private readonly Action<object> _execute;

        /// <summary>
        /// Never raised: what CanExecute answers is not expected to change while the window is
        /// open.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }


        #region Constructor

        public DelegateCommand(Predicate<object> canExecute, Action<object> execute)
        {
            _canExecute = canExecute;
            _execute = execute;
        }

        #endregion


        #region functions

        public bool CanExecute(object parameter)
        {
            return _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }

        #endregion
    }
}
