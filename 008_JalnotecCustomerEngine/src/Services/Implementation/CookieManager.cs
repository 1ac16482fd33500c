/*
 * Turns the profile cookie, a JWT, into a login state and reacts when that state flips.
 * ProcessProfileCookie hands the raw cookie to the downloader and parses it through
 * GetActualLoggedInState, which caches the last string and its result. On a login or logout it
 * notifies the push service, tracking and bug tracking, and starts HandleOfflineContentAsync. That
 * method keeps one offline operation running at a time, using the shared fields cts,
 * offlineOperationTask and nextRequest. BootUpdateState is meant to run first, since IsLoggedIn
 * starts as true and the first cookie is compared against it.
 */
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.Services.Abstract;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Plugin.Connectivity.Abstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Jalnotec.Customer.Engine.Services.Implementation
{
    public class CookieManager : ICookieManager
    {
        private readonly IOfflineManager offlineManager;
        private readonly ISettingsManager settingsManager;
        private readonly IConnectivity connectivity;
        private readonly ITrackingService trackingService;
        private readonly IBugTracking bugTracking;
        private readonly IOneSignalService oneSignalService;
        private readonly IDownloader downloader;

        private static readonly JsonSerializerSettings settings = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver()
        };

        private string previousValue;
        private string previousTid;
        private string previousAddressKey;
        private bool previousLoginState;

        /// <summary>
        /// Starts true, so if BootUpdateState is not called first, an anonymous first cookie is
        /// handled as a logout.
        /// </summary>
        public bool IsLoggedIn { get; private set; } = true;

        /// <summary>
        /// Set on each login and cleared on logout; the logout report uses it to compute how long
        /// the session lasted.
        /// </summary>
        private DateTimeOffset? loginDate;
        /// <summary>
        /// Stays true until HandleOfflineContentAsync starts its first operation, so an unchanged
        /// login state still triggers one initial offline sync.
        /// </summary>
        private bool isFirstAddress = true;

        public CookieManager(IOfflineManager offlineManager,
                             ISettingsManager settingsManager,
                             IConnectivity connectivity,
                             ITrackingService trackingService,
                             IBugTracking bugTracking,
                             IOneSignalService oneSignalService,
                             IDownloader downloader)
        {
            this.offlineManager = offlineManager;
            this.settingsManager = settingsManager;
            this.connectivity = connectivity;
            this.trackingService = trackingService;
            this.bugTracking = bugTracking;
            this.oneSignalService = oneSignalService;
            this.downloader = downloader;
        }

        public void BootUpdateState(bool isLoggedIn, string trackingId)
        {
            IsLoggedIn = isLoggedIn;
            if (IsLoggedIn)
            {
                loginDate = DateTimeOffset.Now;
                trackingService.SendLogin(trackingId);
            }
            else
            {
                loginDate = null;
            }            
        }



        public void ProcessProfileCookie(string profile)
        {
            // Copied before GetActualLoggedInState overwrites the field, so the logout report
            // names the user who was logged in rather than the new cookie's tid.
            string previousTid = this.previousTid;
            this.downloader.ProfileCookie = profile;
            (bool isLoggedIn, string tid, string addressKey) = GetActualLoggedInState(profile);
            if (IsLoggedIn != isLoggedIn)
            {
                IsLoggedIn = isLoggedIn;
                // Not awaited: the call returns at its first await and this method goes on, and
                // errors are handled inside HandleOfflineContentAsync.
                HandleOfflineContentAsync(IsLoggedIn, profile);
                if (IsLoggedIn)
                {                    
                    oneSignalService.MarkUserAsLoggedIn(addressKey);

                    loginDate = DateTimeOffset.Now;
                    trackingService.SendLogin(tid);                            
                }
                else
                {
                    oneSignalService.MarkUserAsLoggedOut("Cookie changed");

                    var extra = new Dictionary<string, object>
                    {
                        { "LoggedInDate", loginDate },
                        { "User.tid", previousTid }
                    };
                    // Elapsed is only added when a login time is known, for example after a login
                    // seen by BootUpdateState or this method.
                    if (loginDate != null) extra.Add("Elapsed", DateTimeOffset.Now - loginDate.Value);

                    bugTracking.Event("Logged out", extra);
                    bugTracking.Upload("User has logged out", previousTid ?? "", BugTrackingSeverityLevel.High);
                    loginDate = null;
                }
            }
            else if (isFirstAddress && connectivity.IsConnected)
            {
               HandleOfflineContentAsync(IsLoggedIn, profile);
            }            
        }

        /// <summary>
        /// Holds only the latest request; a newer call overwrites one that has not started yet.
        /// </summary>
        private (bool isLoggedIn, string profile)? nextRequest;

        public async Task HandleOfflineContentAsync(bool isLoggedIn, string profile)
        {
            try
            {
                // Cancels the running operation and records the new request. If a loop is already
                // running, this call returns and that loop picks up nextRequest once the cancelled
                // operation ends.
                cts?.Cancel();
                nextRequest = (isLoggedIn, profile);
                if (offlineOperationTask != null) return;

                while (nextRequest != null)
                {
                    cts = new CancellationTokenSource();
                    var ct = cts.Token;
                    ct.ThrowIfCancellationRequested();
                    // Content is refreshed only when logged in and online. Otherwise, including
                    // while logged in but offline, the cached content is removed.
                    if (nextRequest.Value.isLoggedIn && connectivity.IsConnected)
                    {
                        offlineOperationTask = offlineManager.RefreshAllContentAsync(nextRequest.Value.profile, ct);
                    }
                    else
                    {
                        offlineOperationTask = offlineManager.RemoveCachedContentAsync(ct);
                    }

                    // Cleared before the await, so a request that arrives during the operation is
                    // seen as new and runs on the next pass of the loop.
                    nextRequest = null;
                    isFirstAddress = false;
                    try
                    {
                        await offlineOperationTask;
                    }
                    catch (OperationCanceledException)
                    {
                        // Ignore
                    }
                    catch (Exception ex)
                    {
                        bugTracking.LogException(new BugTrackingException("Failed to handle offline content", ex));
                    }
                    finally
                    {
                        offlineOperationTask = null;
                    }
                }
            }
            catch
            {
                // Just ignore errors
            }
        }

        /// <summary>
        /// Shape of the JSON inside the token's "user" claim. A non-empty Id is what counts as
        /// logged in.
        /// </summary>
        public class User
        {
            public string Id { get; set; }
            public string Tid { get; set; }
            public string Addrkey { get; set; }
        }
        private void ClearPreviousState()
        {
            previousTid = null;
            previousAddressKey = null;
            previousLoginState = false;
        }

        /// <summary>
        /// Returns the cached tuple when the string equals the previous one. An empty or null
        /// profile resets everything to logged out. Any other string is read as a JWT without
        /// further checks.
        /// </summary>
        public (bool loggedIn, string externalId, string addressKey) GetActualLoggedInState(string profile)
        {
            if (string.IsNullOrEmpty(profile))
            {
                previousValue = profile;
                ClearPreviousState();
                return (false, null, null);
            }
            else if (string.Equals(profile, previousValue, StringComparison.Ordinal))
            {
                return (previousLoginState, previousTid, previousAddressKey);
            }
            else
            {
                // Stored before parsing, so if the same unreadable cookie comes again, the cleared
                // state is returned from the cache without logging a second error.
                previousValue = profile;
                try
                {
                    var handler = new System.IdentityModel.Tokens.Jwt.JwtSecurityTokenHandler();
                    System.IdentityModel.Tokens.Jwt.JwtSecurityToken jsonToken;
                    try
                    {
                        jsonToken = handler.ReadJwtToken(profile);
                    }
                    catch (Exception ex)
                    {
                        ClearPreviousState();
                        bugTracking.LogException(new BugTrackingException("Failed to parse profile cookie", ex));
                        return (false, null, null);
                    }
                    // Only the first claim of type "user" is read. A token without one counts as
                    // logged out.
                    var userClaim = jsonToken.Claims.Where(c => c.Type == "user").FirstOrDefault()?.Value;

                    if (!string.IsNullOrEmpty(userClaim))
                    {
                        var user = JsonConvert.DeserializeObject<User>(userClaim);
                        previousTid = user?.Tid;
                        previousAddressKey = user?.Addrkey;
                        previousLoginState = !string.IsNullOrEmpty(user?.Id);
                        return (previousLoginState, previousTid, previousAddressKey);
                    }
                    else
                    {
                        ClearPreviousState();
                        return (previousLoginState, previousTid, previousAddressKey);
                    }
                }
                catch (Exception ex)
                {
                    ClearPreviousState();
                    bugTracking.LogException(new BugTrackingException("Failed to process profile cookie", ex));
                    return (previousLoginState, previousTid, previousAddressKey);
                }
            }
        }

        /// <summary>
        /// Token source of the current operation, replaced on each loop pass so that a cancel only
        /// reaches the operation in flight.
        /// </summary>
        private CancellationTokenSource cts;
        /// <summary>
        /// Non-null while an operation is awaited; this is how HandleOfflineContentAsync tells that
        /// a loop is already running.
        /// </summary>
        private Task offlineOperationTask;
    }
}
