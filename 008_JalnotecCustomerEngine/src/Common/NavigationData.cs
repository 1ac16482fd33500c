/*
 * Wraps one URL in a value whose equality and hash code depend only on that string, so instances
 * built from the same text compare equal.
 */
namespace Jalnotec.Customer.Engine.Common
{
    public class NavigationData
    {
        public readonly string Url;

        public NavigationData(string url)
        {
            Url = url;
        }

        public override bool Equals(object obj)
        {
            var other = obj as NavigationData;
            return other != null && Equals(other);
        }

        public bool Equals(NavigationData other)
        {
            return other != null && Url == other.Url;
        }

        public override int GetHashCode()
        {
            return Url.GetHashCode();
        }

        public static bool operator ==(NavigationData left, NavigationData right)
        {
            // Static object.Equals handles null on either side before calling the virtual Equals,
            // so null == null is true and a null side alone gives false.
            return Equals(left, right);
        }

        public static bool operator !=(NavigationData left, NavigationData right)
        {
            return !Equals(left, right);
        }
    }
}
