/*
 * Subscribes in the constructor to three event sources and unsubscribes the same handlers in
 * Dispose. The web view client, chrome client and view model therefore hold the binder until it is
 * disposed. Events from the web side push data into the view model or the progress bar. Events
 * from the view model are answered by filling their event args from the web view, navigating back,
 * or showing a dialog.
 */
using System;
using System.ComponentModel;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.AppCompat.App;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Droid.Core;
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.ViewModels;

namespace Jalnotec.Customer.Droid.Binders.Core {
    /// <summary>
    /// Connects the web view to the main view model: the shown page's address, back navigation, the
    /// loading progress, the first loaded page and the view model's message dialogs.
    /// </summary>
    public class WebViewBinder : DisposableObject {
        private readonly WebView webView;
        private readonly JalnotecWebViewClient webViewClient;
        private readonly JalnotecWebChromeClient chromeClient;
        private readonly MainViewModel viewModel;
        private readonly ProgressBar progress;

        public WebViewBinder(WebView webView, JalnotecWebViewClient webViewClient, JalnotecWebChromeClient chromeClient, MainViewModel viewModel, ProgressBar progress) {
            this.webView = webView;
            this.webViewClient = webViewClient;
            this.chromeClient = chromeClient;
            this.viewModel = viewModel;
            this.progress = progress;
            // These subscriptions must stay in step with the removals in Dispose, or a leftover
            // handler keeps this binder alive.
            webViewClient.Navigated += WebViewClient_Navigated;
            webViewClient.PageFinished += WebViewClient_PageFinished;
            chromeClient.ProgressChanged += ChromeClient_ProgressChanged;
            viewModel.CanNavigateBack += ViewModel_CanNavigateBack;
            viewModel.BackNavigation += ViewModel_BackNavigation;
            viewModel.BrowserAddressRequest += ViewModel_BrowserAddressRequest;
            viewModel.MessageDialog += ViewModel_MessageDialog;
        }

        private void WebViewClient_Navigated(object sender, WebViewNavigatedEventArgs e) {
            viewModel.Address = e.Url;
        }

        /// <summary>
        /// Sets the address again on completion and raises the first-page flag, which this binder
        /// never clears.
        /// </summary>
        private void WebViewClient_PageFinished(object sender, WebViewNavigatedEventArgs e) {
            viewModel.Address = e.Url;
            viewModel.IsFirstPageLoaded = true;
        }

        private void ChromeClient_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            progress.Progress = e.ProgressPercentage;
            // For example, 42 shows the bar at 42, while 100 hides it; the value is still written
            // first.
            progress.Visibility = e.ProgressPercentage < 100 ? ViewStates.Visible : ViewStates.Gone;
        }

        private void ViewModel_CanNavigateBack(object sender, BackNavigationEventArgs e) {
            // Back is allowed only if the web view has history and MainSectionDeterminator accepts
            // the current URL. The result travels back in e.CanNavigate.
            e.CanNavigate = webView.CanGoBack() && MainSectionDeterminator.CanGoBack(webView.Url);
        }

        private void ViewModel_BackNavigation(object sender, EventArgs e) {
            webView.GoBack();
        }

        private void ViewModel_BrowserAddressRequest(object sender, BrowserAddressEventArgs e) {
            // The answer is returned by writing the current URL into the event args.
            e.Url = webView.Url;
        }

        private void ViewModel_MessageDialog(object sender, MessageDialogEventArgs e) {
            // Built on the web view's context; the OK button has no listener and just closes the
            // dialog.
            new AlertDialog.Builder(webView.Context)
                .SetTitle(e.Title)
                .SetMessage(e.Body)
                .SetPositiveButton(Resource.String.Common_OK, null)
                .Create()
                .Show();
        }

        protected override void Dispose(bool disposing) {
            // Unsubscribes once, and only on an explicit dispose; base.Dispose runs either way.
            if (disposing && !disposed) {
                webViewClient.Navigated -= WebViewClient_Navigated;
                webViewClient.PageFinished -= WebViewClient_PageFinished;
                chromeClient.ProgressChanged -= ChromeClient_ProgressChanged;
                viewModel.CanNavigateBack -= ViewModel_CanNavigateBack;
                viewModel.BackNavigation -= ViewModel_BackNavigation;
                viewModel.BrowserAddressRequest -= ViewModel_BrowserAddressRequest;
                viewModel.MessageDialog -= ViewModel_MessageDialog;
            }

            base.Dispose(disposing);
        }
    }
}
