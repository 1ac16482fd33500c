/*
 * Base for pages. Init, OnPageBound and GoBack do nothing by default, while each page must state
 * whether back navigation is possible.
 */
using Jalnotec.Customer.Core.ViewModels;

namespace Jalnotec.Customer.Engine.ViewModels
{
    public abstract class PageViewModel : ViewModel
    {
        public virtual void Init(object args)
        {
        }

        public virtual void OnPageBound()
        {
        }

        public abstract bool CanGoBack { get; }

        public virtual void GoBack()
        {
        }
    }
}
