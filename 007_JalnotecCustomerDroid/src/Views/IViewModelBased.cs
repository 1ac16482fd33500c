namespace Jalnotec.Customer.Droid.Views
{
    /// <summary>
    /// A view that shows the view model assigned to it.
    /// </summary>
    public interface IViewModelBased<TViewModel>
    {
        TViewModel ViewModel { get; }

        void AssignViewModel(TViewModel viewModel);
    }
}
