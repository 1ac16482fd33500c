using System.Collections.Generic;
using Android.Runtime;
using Com.Solretec;
using Com.Zenlevo.Solretectestbinding;
using Jalnotec.Customer.Core.Logging;
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.Services.Abstract;
using Jalnotec.Customer.Engine.Services.Implementation;

namespace Jalnotec.Customer.Droid.Services.Implementation
{
		/// <summary>
		/// Links Solretec push and geofencing to the logged-in contact and forwards custom tracking
		/// events.
		/// </summary>
		public class OneSignalService : OneSignalCoreService, IOneSignalService
		{
				static OneSignalService()
				{
						logger = new ClassLogger(nameof(OneSignalService));
				}

				public override bool IsGeofencingEnabled => EntryPoint.Instance.IsGeofencingEnabled;
				protected override void ClearUserData(string reason) => Solretec.ClearContact();
				protected override void DisableGeofencing() => EntryPoint.Instance.ToggleGeoFencing(false);
				protected override void EnableGeofencing() => EntryPoint.Instance.ToggleGeoFencing(true);

				/// <summary>
				/// ExternalUserIdFieldId is passed to Solretec as the contact field identifier, with the
				/// user id as its value.
				/// </summary>
				protected override void RegisterExternalUserId(string id) => Solretec.SetContact(ExternalUserIdFieldId, id);

				/// <summary>
				/// Language registration does nothing on this platform.
				/// </summary>
				protected override void RegisterLanguage(string language)
				{
				}

				protected override void SetCustomTrackingEvent(string name, Dictionary<string, string> attributes) => Solretec.TrackCustomEvent(name, attributes);
		}
}
