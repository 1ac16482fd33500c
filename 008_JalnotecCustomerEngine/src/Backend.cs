/*
 * Backend is an immutable description of a server, holding a name, a host name and an optional
 * cookie domain. Equality and hashing use only the name and the host name, and Clone returns a
 * modified copy.
 */
using Righthand.Immutable;

namespace Jalnotec.Customer.Engine
{
    public class Backend
    {
        public string Name { get; }

        public string Hostname { get; }

        public string CookieDomain { get; }

        public Backend(string name, string hostname, string cookieDomain = null)
        {
            Name = name;
            Hostname = hostname;
            CookieDomain = cookieDomain;
        }

        /// <summary>
        /// Each argument that is supplied replaces that property, including a wrapped null, and an
        /// omitted argument keeps the current value; the copy is built without a cookie domain.
        /// </summary>
        public Backend Clone(Param<string>? name = null, Param<string>? hostname = null)
            => new Backend(name.HasValue ? name.Value.Value : Name, hostname.HasValue ? hostname.Value.Value : Hostname);

        /// <summary>
        /// Two backends are equal only if they have the same runtime type, Name and Hostname;
        /// CookieDomain is ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) 
                return false;
            
            var that = (Backend) obj;
            return Equals(Name, that.Name) &&
                   Equals(Hostname, that.Hostname);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Seeding with the type's hash keeps the hash consistent with the GetType check in
                // Equals; unchecked lets the multiplications by 37 wrap on overflow.
                var hashCode = GetType().GetHashCode();
                hashCode = (hashCode * 37) + (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode * 37) + (Hostname != null ? Hostname.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
