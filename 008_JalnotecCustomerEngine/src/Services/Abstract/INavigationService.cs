/*
 * Contract for page navigation. Navigate moves to a NavigationPage with optional arguments,
 * PageNavigated carries the from, to and data of a move, and CreateViewModel builds view models.
 */
using System;
using Jalnotec.Customer.Engine.Services.Core;
using Jalnotec.Customer.Engine.ViewModels;

namespace Jalnotec.Customer.Engine.Services.Abstract
{
    public interface INavigationService
    {
        event EventHandler<PageNavigatedEventArgs> PageNavigated;

        void Navigate(NavigationPage to, object args = null);

        T CreateViewModel<T>() where T : Jalnotec.Customer.Core.ViewModels.ViewModel;
    }
}
