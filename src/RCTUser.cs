/*
 * Extends the User type from UserAdminSvc with action, agency and user-name members, and copies
 * user data from a BELRALIOUser, a plain User or another RCTUser. From a BELRALIOUser, the role
 * enum becomes its name string, Login takes the computed UserLogin, and State and region take that
 * class's constants. From a User, the user name is taken from Login. The explicit DataMember names
 * set the wire names of the added members, so renaming them changes the serialized form.
 */
using EVLALIN.Services.MSB.RESTService.UserAdminSvc;
using System.Runtime.Serialization;
using System;

namespace EVLALIN.Services.MSB.RESTService
{
    [DataContract]
    public class RCTUser : User
    {

        #region Public Properties

        [DataMember(Name = "actionField")]
        public ActionType Action { get; set; }

        [DataMember(Name = "agencyIdField")]
        public int AgencyId { get; set; }

        [DataMember(Name = "agencyNameField")]
        public string AgencyName { get; set; }

        [DataMember(Name = "rctAgencyField")]
        public int[] RCTAgency { get; set; }

        [DataMember(Name = "belralioUserNameId")]
        public string BELRALIOUserName { get; set; }

        #endregion


        public RCTUser()
        {
        }

        /// <summary>
        /// Copies a BELRALIOUser's values, sharing its RCTAgency array by reference.
        /// LanguageIdSpecified and UserRegionIdSpecified are not set on this path.
        /// </summary>
        public RCTUser(BELRALIOUser obj)
        {
            this.Address = obj.Address;
            this.City = obj.City;
            this.Email = obj.Email;
            this.EnabledFlag = obj.Enabled;
            this.Extension = obj.Extension;
            this.Fax = obj.Fax;
            this.FirstName = obj.FirstName;
            this.LanguageId = obj.Language;
            this.LastName = obj.LastName;
            this.Login = obj.UserLogin;
            this.Phone = obj.Phone;
            this.State = obj.State;
            this.UserId = obj.UserId;
            this.UserRegionId = obj.UserRegion;
            // Stores the role enum's member name, which BELRALIOUser.Load(RCTUser) parses back
            // ignoring case.
            this.UserRoleId = obj.UserRole.ToString();
            this.Zip = obj.ZipCode;
            this.Action = obj.Action;
            this.RCTAgency = obj.RCTAgency;
            this.AgencyId = obj.AgencyId;
            this.AgencyName = obj.AgencyName;
            this.BELRALIOUserName = obj.BELRALIOUserName;

        }

        /// <summary>
        /// Copies the base User fields, including both Specified flags. Action, AgencyName and
        /// RCTAgency are not copied and keep their defaults.
        /// </summary>
        public RCTUser(User obj)
        {
            this.Address = obj.Address;
            this.City = obj.City;
            this.Email = obj.Email;
            this.EnabledFlag = obj.EnabledFlag;
            this.Extension = obj.Extension;
            this.Fax = obj.Fax;
            this.FirstName = obj.FirstName;
            this.LanguageId = obj.LanguageId;
            this.LanguageIdSpecified = obj.LanguageIdSpecified;
            this.LastName = obj.LastName;
            // Both BELRALIOUserName and Login receive the User's login, so any prefix in that
            // login is kept in the user name.
            this.BELRALIOUserName = obj.Login;
            this.Login = obj.Login;
            this.Phone = obj.Phone;
            this.State = obj.State;
            this.UserId = obj.UserId;
            this.UserRegionId = obj.UserRegionId;
            this.UserRegionIdSpecified = obj.UserRegionIdSpecified;
            this.UserRoleId = obj.UserRoleId;
            this.Zip = obj.Zip;
            this.AgencyId = obj.AgencyId;

        }

        /// <summary>
        /// Copies only the members declared on User and leaves the added members unchanged.
        /// </summary>
        private void Load(User obj)
        {
            this.Address = obj.Address;
            this.City = obj.City;
            this.Email = obj.Email;
            this.EnabledFlag = obj.EnabledFlag;
            this.Extension = obj.Extension;
            this.Fax = obj.Fax;
            this.FirstName = obj.FirstName;
            this.LanguageId = obj.LanguageId;
            this.LastName = obj.LastName;
            this.Login = obj.Login;
            this.Phone = obj.Phone;
            this.State = obj.State;
            this.UserId = obj.UserId;
            this.UserRegionId = obj.UserRegionId;
            this.UserRoleId = obj.UserRoleId;
            this.Zip = obj.Zip;
            this.LanguageIdSpecified = obj.LanguageIdSpecified;
            this.UserRegionIdSpecified = obj.UserRegionIdSpecified;

        }

        /// <summary>
        /// Copies every member of another RCTUser, base and added, and shares its RCTAgency array.
        /// </summary>
        private void Load(RCTUser obj)
        {
            this.Address = obj.Address;
            this.City = obj.City;
            this.Email = obj.Email;
            this.EnabledFlag = obj.EnabledFlag;
            this.Extension = obj.Extension;
            this.Fax = obj.Fax;
            this.FirstName = obj.FirstName;
            this.LanguageId = obj.LanguageId;
            this.LastName = obj.LastName;
            this.Login = obj.Login;
            this.Phone = obj.Phone;
            this.State = obj.State;
            this.UserId = obj.UserId;
            this.UserRegionId = obj.UserRegionId;
            this.UserRoleId = obj.UserRoleId;
            this.Zip = obj.Zip;
            this.LanguageIdSpecified = obj.LanguageIdSpecified;
            this.UserRegionIdSpecified = obj.UserRegionIdSpecified;
            this.Action = obj.Action;
            this.RCTAgency = obj.RCTAgency;
            this.AgencyId = obj.AgencyId;
            this.AgencyName = obj.AgencyName;
            this.BELRALIOUserName = obj.BELRALIOUserName;

        }

        /// <summary>
        /// Applies the same mapping as the BELRALIOUser constructor to an existing instance,
        /// overwriting current values. The Specified flags keep whatever they held.
        /// </summary>
        public void Load(BELRALIOUser obj)
        {
            this.Address = obj.Address;
            this.City = obj.City;
            this.Email = obj.Email;
            this.EnabledFlag = obj.Enabled;
            this.Extension = obj.Extension;
            this.Fax = obj.Fax;
            this.FirstName = obj.FirstName;
            this.LanguageId = obj.Language;
            this.LastName = obj.LastName;
            this.Login = obj.UserLogin;
            this.Phone = obj.Phone;
            this.State = obj.State;
            this.UserId = obj.UserId;
            this.UserRegionId = obj.UserRegion;
            this.UserRoleId = obj.UserRole.ToString();
            this.Zip = obj.ZipCode;
            this.Action = obj.Action;
            this.RCTAgency = obj.RCTAgency;
            this.AgencyId = obj.AgencyId;
            this.AgencyName = obj.AgencyName;
            this.BELRALIOUserName = obj.BELRALIOUserName;
        }
    }
}
