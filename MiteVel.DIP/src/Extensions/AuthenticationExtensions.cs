/*
 * Turns a signed-in identity's claims into a UserInfo profile and offers two single-claim lookups.
 * GetUserInfo first copies the claims into a dictionary keyed by claim type, keeping the first
 * value of each type. It then reads every profile field by the names in AuthConstants, and a
 * missing claim leaves its field null. The two lookups read straight from the identity with
 * FindFirst instead.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Security.Principal;
using MiteVel.DIP.Models;

namespace MiteVel.DIP.Extensions
{
    public static class AuthenticationExtensions
    {
        public static UserInfo GetUserInfo(this IIdentity identity)
        {
            var claimsIdentity = identity as ClaimsIdentity;
            // Returns null for a non-claims identity, or for one with zero or one claim, so an
            // identity carrying a single claim gives no profile.
            if (claimsIdentity == null || claimsIdentity.Claims.Count() <= 1) return null;
            var claims = GetClaims(claimsIdentity);
            var userId = GetValue(claims, AuthConstants.ClaimsConstants.NameIdentifier);
            var email = GetValue(claims, AuthConstants.ClaimsConstants.EmailAddress);
            // With no given-name claim, the identity's Name stands in, which ClaimsIdentity reads
            // from its name claim type.
            var firstName = GetValue(claims, AuthConstants.ClaimsConstants.FirstName) ?? claimsIdentity?.Name;
            var lastName = GetValue(claims, AuthConstants.ClaimsConstants.LastName);
            var picture = GetValue(claims, AuthConstants.ClaimsConstants.Picture);
            var street = GetValue(claims, AuthConstants.ClaimsConstants.CustomClaims.Street);
            var city = GetValue(claims, AuthConstants.ClaimsConstants.CustomClaims.City);
            var zip = GetValue(claims, AuthConstants.ClaimsConstants.CustomClaims.Zip);
            var phoneNumber = GetValue(claims, AuthConstants.ClaimsConstants.CustomClaims.PhoneNumber);
            var company = GetValue(claims, AuthConstants.ClaimsConstants.CustomClaims.Company);
            var department = GetValue(claims, AuthConstants.ClaimsConstants.CustomClaims.Department);
            var country = GetValue(claims, AuthConstants.ClaimsConstants.CustomClaims.Country);
            var state = GetValue(claims, AuthConstants.ClaimsConstants.CustomClaims.State);
            var language = GetValue(claims, AuthConstants.ClaimsConstants.CustomClaims.Language);
            var userInfo = new UserInfo
            {
                Id = userId,
                Email = email,
                FirstName = firstName,
                LastName = lastName,
                Picture = picture,
                Street = street,
                City = city,
                Zip = zip,
                PhoneNumber = phoneNumber,
                Company = company,
                Department = department,
                Country = country,
                State = state,
                Language = language,
                ExternalIdentity = claimsIdentity
            };
            // Falls back to the email when the custom identity-id claim is absent; if both are
            // missing it stays null.
            userInfo.IdentityId = GetValue(claims, AuthConstants.ClaimsConstants.CustomClaims.IdentityIdClaim) ?? userInfo.Email;
            return userInfo;
        }
        public static string GetUserEmail(this IIdentity identity)
        {
            var claimsIdentity = identity as ClaimsIdentity;
            // Null when the identity is not a ClaimsIdentity or has no email claim.
            return claimsIdentity?.FindFirst(AuthConstants.ClaimsConstants.EmailAddress)?.Value;
        }
        public static string GetUsername(this IIdentity identity)
        {
            var claimsIdentity = identity as ClaimsIdentity;
            // Reads the identity-id claim with no email fallback, so it can be null where
            // GetUserInfo's IdentityId is not.
            return claimsIdentity?.FindFirst(AuthConstants.ClaimsConstants.CustomClaims.IdentityIdClaim)?.Value;
        }
        static IDictionary<string, string> GetClaims(ClaimsIdentity claimsIdentity)
        {
            var result = new Dictionary<string, string>();
            foreach (var claim in claimsIdentity.Claims)
            {
                // Keeps only the first claim of each type: two email claims give the first one's
                // value. Without this check Add would throw on the duplicate key.
                if (!result.ContainsKey(claim.Type))
                {
                    result.Add(claim.Type, claim.Value);
                }
            }
            return result;
        }
        static string GetValue(IDictionary<string, string> claims, string claimType)
        {
            // TryGetValue leaves result null for a missing type, so absent claims read as null.
            claims.TryGetValue(claimType, out string result);
            return result;
        }
    }
}
