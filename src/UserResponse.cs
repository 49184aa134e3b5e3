/*
 * Flat, all-string view of a user returned by the service, with Status and ErrorMessage inherited
 * from GeneralResponse. Two explicit conversions build it from a BELRALIOUser or an RCTUser,
 * turning numbers, flags and enums into their ToString text. Neither conversion sets Password or
 * the status fields, so callers such as Bounce set Status after converting.
 */
using System.Runtime.Serialization;

namespace EVLALIN.Services.MSB.RESTService
{
    /// <summary>
    /// UserResponse.
    /// </summary>
    [DataContract]
    public class UserResponse :  GeneralResponse
    {

        #region Convert Methods

        /// <summary>
        /// Convert a BELRALIOUser to UserResponse object.
        /// </summary>
        /// <param name="obj">The BELRALIOUser object to convert.</param>
        /// <returns></returns>
        public static explicit operator UserResponse(BELRALIOUser obj)
        {
            // A null source converts to null, not to an empty response.
            if (obj == null)
                return null;

            // Numbers and flags become text: an unset AgencyId gives "-2147483648", Enabled gives
            // "True" or "False", and Region is always "0" because UserRegion is a constant.
            // RCTUserLogin uses the computed UserLogin, prefix included.
            UserResponse user = new UserResponse()
            {
                Address = obj.Address,
                AgencyId = obj.AgencyId.ToString(),
                AgencyName = obj.AgencyName,
                City = obj.City,
                Email = obj.Email,
                Enabled = obj.Enabled.ToString(),
                Extension = obj.Extension,
                Fax = obj.Fax,
                FirstName = obj.FirstName,
                Language = obj.Language.ToString(),
                LastName = obj.LastName,
                Phone = obj.Phone,
                RCTUserId = obj.UserId.ToString(),
                RCTUserLogin = obj.UserLogin,
                Region = obj.UserRegion.ToString(),
                Role = obj.UserRole.ToString(),
                State = obj.State,
                BELRALIOUserId = obj.BELRALIOUserName,
                ZipCode = obj.ZipCode,
             };

            return (user);
        }


        public static explicit operator UserResponse(RCTUser obj)
        {
            if (obj == null)
                return null;

            // From an RCTUser, Role is the stored UserRoleId text and RCTUserLogin is Login.
            // AgencyId and AgencyName come from the members RCTUser adds rather than from User.
            UserResponse user = new UserResponse()
            {
                Address = obj.Address,
                AgencyId = obj.AgencyId.ToString(),
                AgencyName = obj.AgencyName,
                City = obj.City,
                Email = obj.Email,
                Enabled = obj.EnabledFlag.ToString(),
                Extension = obj.Extension,
                Fax = obj.Fax,
                FirstName = obj.FirstName,
                Language = obj.LanguageId.ToString(),
                LastName = obj.LastName,
                Phone = obj.Phone,
                RCTUserId = obj.UserId.ToString(),
                RCTUserLogin = obj.Login,
                Region = obj.UserRegionId.ToString(),
                Role = obj.UserRoleId.ToString(),
                State = obj.State,
                BELRALIOUserId = obj.BELRALIOUserName,
                ZipCode = obj.Zip,
            };

            return (user);
        }

        #endregion

        #region Properties

        [DataMember]
        public string BELRALIOUserId { get; set; }

        /// <summary>
        /// Holds the numeric UserId as text, so a BELRALIOUser that was never loaded shows
        /// "-2147483648".
        /// </summary>
        [DataMember]
        public string RCTUserId { get; set; }

        [DataMember]
        public string RCTUserLogin { get; set; }

        /// <summary>
        /// Neither conversion fills Password, so it stays null unless set elsewhere.
        /// </summary>
        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// Holds Boolean text, "True" or "False", not the "Y" form read by the string-array
        /// BELRALIOUser constructor.
        /// </summary>
        [DataMember]
        public string Enabled { get; set; }

        [DataMember]
        public string Role { get; set; }

        [DataMember]
        public string Region { get; set; }

        [DataMember]
        public string Language { get; set; }

        [DataMember]
        public string AgencyId { get; set; }

        [DataMember]
        public string AgencyName { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string Extension { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        #endregion
    }
}
