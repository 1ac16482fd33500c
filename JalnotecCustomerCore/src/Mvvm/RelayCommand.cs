/*
 * Wraps delegates as ICommand: the plain version runs an Action behind an optional guard, and the
 * generic one runs an Action<T> with the cast parameter. Neither ever raises CanExecuteChanged,
 * because its accessors discard subscriptions.
 */
using System;
using System.Windows.Input;

namespace Jalnotec.Customer.Core.Mvvm
{
    public class RelayCommand : ICommand
    {
        private readonly Action execute;
        private readonly Func<bool> canExecute;

        public RelayCommand(Action execute, Func<bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        /// <summary>
        /// With no guard the command is always executable.
        /// </summary>
        public bool CanExecute() => canExecute?.Invoke() ?? true;

        public void Execute() => execute();

        /// <summary>
        /// The command parameter is ignored.
        /// </summary>
        bool ICommand.CanExecute(object parameter) => CanExecute();

        void ICommand.Execute(object parameter) => Execute();
    }

    public class RelayCommand<T> : ICommand
    {
        private readonly Action<T> execute;

        public RelayCommand(Action<T> execute)
        {
            this.execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(T parameter) => execute(parameter);

        /// <summary>
        /// The parameter is cast to T, so for a value-type T a null or wrongly typed argument
        /// throws.
        /// </summary>
        void ICommand.Execute(object parameter) => Execute((T)parameter);
    }
}
