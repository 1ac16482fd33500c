/*
 * Declares an internal SupportedOSPlatformAttribute that can be applied several times to most
 * kinds of declaration, and is not inherited.
 */
namespace System.Runtime.Versioning {

	[AttributeUsage ((AttributeTargets) (AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Enum | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Module
                | AttributeTargets.Property | AttributeTargets.Struct), AllowMultiple=true, Inherited=false)]
	[global::System.Diagnostics.Conditional ("NEVER")]
	sealed internal class SupportedOSPlatformAttribute : Attribute {
		/// <summary>
		/// The platform name is accepted and discarded; nothing is stored.
		/// </summary>
		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}
