/*
 * A user profile built from claims, holding name, contact and address fields plus the source
 * claims identity. FullName joins the name parts, and the ShouldSerialize method keeps the
 * identity out of JSON output.
 */
using System;
using System.Security.Claims;
namespace MiteVel.DIP.Models
{
    public class UserInfo
    {
        public string Id { get; set; }
        /// <summary>
        /// GetUserInfo fills this from the custom identity-id claim, falling back to Email.
        /// </summary>
        public string IdentityId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName
        {
            get
            {
                // Example: "Ann" with a null LastName gives "Ann" after Trim. Both null give a
                // single space, which is treated as blank and returned as null.
                var fullName = (FirstName + " " + LastName).Trim();
                return string.IsNullOrWhiteSpace(fullName) ? null : fullName;
            }
        }
        public string Picture { get; set; }
        public string Email { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public string PhoneNumber { get; set; }
        public string Language { get; set; }
        public string Department { get; set; }
        /// <summary>
        /// Set by GetUserInfo to the identity the fields were read from.
        /// </summary>
        public ClaimsIdentity ExternalIdentity { get; set; }
        public string Company { get; set; }
        /// <summary>
        /// Json.NET calls this ShouldSerialize convention, so ExternalIdentity is never written
        /// when the profile is serialised.
        /// </summary>
        public bool ShouldSerializeExternalIdentity()
        {
            // https://stackoverflow.com/questions/46859696/prevent-jsonignore-of-claimsidentity-xamarin
            // ignore ExternalIdentity claim identity due to ClaimsIdentity serialization issue 
            return false;
        }
    }
}
