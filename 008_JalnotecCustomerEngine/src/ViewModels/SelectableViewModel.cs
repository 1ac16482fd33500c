/*
 * Wraps a data item with a selection flag. Data is fixed, and IsSelected raises a property change
 * only when its value actually changes.
 */
using Jalnotec.Customer.Core;

namespace Jalnotec.Customer.Engine.ViewModels
{
    public class SelectableViewModel<T> : NotificableObject
    {
        private bool isSelected;
        public T Data { get; }

        public bool IsSelected
        {
            get => isSelected;
            set
            {
                if (isSelected == value) return;
                isSelected = value;
                OnPropertyChanged();
            }
        }

        public SelectableViewModel(T data)
        {
            Data = data;
        }
    }
}
