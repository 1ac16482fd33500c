/*
 * Ties an ICommand to an Android view: the view's enabled state follows CanExecute, clicks call
 * Execute, and both get the value from the optional parameter factory at that moment (null when no
 * factory is given). Disposing detaches both handlers so that neither object keeps calling the
 * other.
 */
using System;
using System.Collections.Immutable;
using System.Windows.Input;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.Widget;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Core.Binders;
using Jalnotec.Customer.Droid.Views;

namespace Jalnotec.Customer.Droid.Binders.Core {
    public class ButtonBinder : DisposableObject {
        public ICommand Command { get; }
        public View Button { get; }
        public Func<object> Parameter;

        public ButtonBinder(ICommand command, View button, Func<object> parameter = null) {
            Command = command;
            Button = button;
            Parameter = parameter;
            // Sets the starting state here, because CanExecuteChanged only reports later changes.
            Button.Enabled = Command.CanExecute(Parameter?.Invoke());
            Button.Click += Button_Click;
            command.CanExecuteChanged += Command_CanExecuteChanged;
        }

        private void Button_Click(object sender, EventArgs e) {
            // The factory runs again on each click, so the value current at click time is passed.
            Command.Execute(Parameter?.Invoke());
        }

        private void Command_CanExecuteChanged(object sender, EventArgs e) {
            Button.Enabled = Command.CanExecute(Parameter?.Invoke());
        }

        protected override void Dispose(bool disposing) {
            if (disposing && !disposed) {
                Button.Click -= Button_Click;
                Command.CanExecuteChanged -= Command_CanExecuteChanged;
            }

            base.Dispose(disposing);
        }
    }
}
