/*
 * Keeps the current top-level page and announces each change with the previous page, the new one
 * and any arguments. It also creates view models, each in its own child scope of the injected
 * lifetime scope.
 */
using System;
using Autofac;
using Jalnotec.Customer.Core.ViewModels;
using Jalnotec.Customer.Engine.Services.Abstract;
using Jalnotec.Customer.Engine.Services.Core;

namespace Jalnotec.Customer.Engine.Services.Implementation
{
    public class NavigationService : INavigationService
    {
        private readonly ILifetimeScope scope;
        /// <summary>
        /// Null until the first Navigate, so the first event reports a null previous page.
        /// </summary>
        private NavigationPage? current;

        public event EventHandler<PageNavigatedEventArgs> PageNavigated;

        public NavigationService(ILifetimeScope scope)
        {
            this.scope = scope;
        }

        public void Navigate(NavigationPage to, object args = null)
        {
            var from = current;
            current = to;
            PageNavigated?.Invoke(this, new PageNavigatedEventArgs(from, to, args));
        }

        /// <summary>
        /// Each view model lives in a lifetime scope of its own, which it owns.
        /// </summary>
        public T CreateViewModel<T>() where T : ViewModel
        {
            var viewModelScope = scope.BeginLifetimeScope();
            var viewModel = viewModelScope.Resolve<T>();
            // AssignScope registers the view model for disposal with its scope, so disposing the
            // view model's Scope disposes it and everything resolved in that scope.
            viewModel.AssignScope(viewModelScope);
            return viewModel;
        }
    }
}
