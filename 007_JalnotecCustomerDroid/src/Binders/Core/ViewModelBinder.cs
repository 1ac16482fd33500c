/*
 * Serves as the base for screen binders that pair a view model with a view group. The lifecycle
 * hooks are empty virtuals for subclasses to fill, and bindings added to the shared list are
 * disposed together on pause. It can also switch off every enabled text view under the group and
 * later switch exactly those back on.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnotec.Customer.Droid.Binders.Core {

    public abstract class ViewModelBinder<TViewModel> : DisposableObject, IViewModelBinder where TViewModel : ViewModel {
        public ViewGroup ViewGroup { get; }
        public TViewModel ViewModel { get; }

        ViewModel IViewModelBinder.ViewModel => ViewModel;

        /// <summary>
        /// Subclasses add bindings here while resumed; OnPause disposes and empties the list, so
        /// the bindings have to be added again on each resume.
        /// </summary>
        protected readonly List<IDisposable> binders = new List<IDisposable>();
        /// <summary>
        /// Holds the views that DisableView switched off, so EnableView turns on only them and
        /// leaves views that were already disabled as they were.
        /// </summary>
        private readonly List<View> enabledViews = new List<View>();

        public ViewModelBinder(TViewModel viewModel, ViewGroup group) {
            ViewModel = viewModel;
            ViewGroup = group;
        }

        public virtual void OnResume() {
        }

        public virtual void OnResumed() {
        }

        public virtual void OnPause() {
            foreach (var item in binders) {
                item.Dispose();
            }
            binders.Clear();
        }

        public virtual void OnSaveInstanceState(Bundle outState) {
        }

        public virtual void OnCreate(Bundle bundle) {
        }

        /// <summary>
        /// Walks the tree depth-first, yielding every TextView (Buttons included, since they derive
        /// from TextView) and descending into nested view groups.
        /// </summary>
        public IEnumerable<TextView> IterateAllTextViews(ViewGroup root) {
            for (int i = 0; i < root.ChildCount; i++) {
                if (root.GetChildAt(i) is TextView tv) {
                    yield return tv;
                } else if (root.GetChildAt(i) is ViewGroup vgroup) {
                    foreach (var tv2 in IterateAllTextViews(vgroup)) {
                        yield return tv2;
                    }
                }
            }
        }

        public void DisableView() {
            enabledViews.Clear();
            // Records only the views enabled at this moment, which is what lets EnableView undo
            // exactly this call.
            enabledViews.AddRange(IterateAllTextViews(ViewGroup).Where(v => v.Enabled));
            foreach (var v in enabledViews) {
                v.Enabled = false;
            }
        }

        public void EnableView() {
            foreach (var v in enabledViews) {
                v.Enabled = true;
            }
            enabledViews.Clear();
        }

        public virtual void Detached() {
        }

        public virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) {
        }
    }
}
