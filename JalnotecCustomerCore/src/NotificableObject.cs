/*
 * Base for change-notifying objects: OnPropertyChanged raises PropertyChanged, and the name
 * defaults to the calling member, so a property setter can call it without arguments.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Jalnotec.Customer.Core
{
    public abstract class NotificableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
