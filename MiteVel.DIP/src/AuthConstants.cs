/*
 * Holds the fixed string keys the auth code shares: the secure-storage key for the saved refresh
 * token, and the claim type names read when building a user profile. The standard claim names are
 * full URIs. Each custom claim name joins one namespace with a path segment, so changing the
 * namespace renames every custom claim at once.
 */
using MiteVel.Core;
namespace MiteVel.DIP
{
    public static class AuthConstants
    {
        public static class TokenKeys
        {
            /// <summary>
            /// A mutable static field that AuthService reads on every store, read and remove, so
            /// all three must see the same value for a saved token to be found again.
            /// </summary>
            public static string RefreshTokenKey = "Auth0RefreshTokenKey";
        }
        public static class ClaimsConstants
        {
            public const string NameIdentifier = "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier";
            public const string EmailAddress = "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/emailaddress";
            public const string FirstName = "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/givenname";
            public const string LastName = "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/surname";
            /// <summary>
            /// A bare name, not a URI, so it matches only a claim whose type is exactly this short
            /// string.
            /// </summary>
            public const string Picture = "picture";
            public static class CustomClaims
            {
                public const string ClaimNamespace = "https://dorrevia.com";
                /// <summary>
                /// Built when the nested class is first used, by appending "/identity_id" to the
                /// namespace above.
                /// </summary>
                public static readonly string IdentityIdClaim = $"{ClaimNamespace}/identity_id";
                public static readonly string Street = $"{ClaimNamespace}/street";
                public static readonly string City = $"{ClaimNamespace}/city";
                public static readonly string State = $"{ClaimNamespace}/state";
                public static readonly string Zip = $"{ClaimNamespace}/zip";
                public static readonly string Country = $"{ClaimNamespace}/country";
                public static readonly string PhoneNumber = $"{ClaimNamespace}/phone_number";
                public static readonly string Company = $"{ClaimNamespace}/company";
                public static readonly string Department = $"{ClaimNamespace}/department";
                public static readonly string Language = $"{ClaimNamespace}/language";
            }
        }
    }
}
