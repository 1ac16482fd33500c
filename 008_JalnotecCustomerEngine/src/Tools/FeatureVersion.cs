/*
 * Exposes the app's feature version from Globals as a compile-time constant.
 */
namespace Jalnotec.Customer.Engine.Tools
{
    public static class FeatureVersion
    {
        public const int App = Globals.FeatureVersion;
    }
}
