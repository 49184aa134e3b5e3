/*
 * Holds one user record as a serializable data contract. The record can be filled from a lookup by
 * user id, a fixed-order string array, a DataRow, or another record through the Load overloads.
 * The name, first-name, last-name and city setters upper-case and trim, so every path stores the
 * same normalized text. Some members are computed rather than stored: UserLogin adds a configured
 * prefix, FullName joins the names, and State and UserRegion return constants.
 */
using System;
using EVLALIN.Services.MSB.RESTService.UserAdminSvc;
using System.Configuration;
using System.Data;
using System.Runtime.Serialization;

namespace EVLALIN.Services.MSB.RESTService
{

    [DataContract]
    public class BELRALIOUser
    {
        public BELRALIOUser()
        {
        }

        /// <summary>
        /// Fetches the record for the id through DataConnector.GetUserFromDatabase and passes it to
        /// whichever Load overload matches the returned type. An exception from the lookup or from
        /// Load propagates to the caller.
        /// </summary>
        public BELRALIOUser(string txfbuserid)
        {
            Load(DataConnector.GetUserFromDatabase(txfbuserid));
        }

        /// <summary>
        /// Load the data from the string array.
        /// </summary>
        /// <param name="parameters"></param>
        public BELRALIOUser(string[] parameters)
        {
            // Expects at least seven elements in this order: user name, role, first name, last
            // name, city, agency id, enabled flag. Fewer elements throw IndexOutOfRangeException.
            // UserId stays Int32.MinValue because the array carries none.
            this.BELRALIOUserName = parameters[0];
            // Enum.Parse ignores case and accepts either a member name or a numeric value. An
            // unknown name throws ArgumentException.
            this.UserRole = (UserRoleType)Enum.Parse(typeof(UserRoleType), parameters[1], true);
            this.FirstName = parameters[2];
            this.LastName = parameters[3];
            this.City = parameters[4];
            // Convert.ToInt32 turns a null element into 0 but throws FormatException on
            // non-numeric text.
            this.AgencyId = Convert.ToInt32(parameters[5]);
            // Only "Y", after upper-casing and trimming, enables the user: " y " gives true, while
            // "YES" or "N" gives false.
            this.Enabled = parameters[6].ToUpper().Trim() == "Y";
        }

        /// <summary>
        /// Reads one row by column name, and each column named here must exist or the indexer
        /// throws. Text columns holding DBNull become empty strings through ToString. Enabled must
        /// hold a boolean, because the direct cast fails on DBNull.
        /// </summary>
        public BELRALIOUser(DataRow row)
        {
            this.BELRALIOUserName = row["BELRALIOUserId"].ToString();
            // UserId and AgencyId go through ToString and Int32.Parse. A DBNull value becomes an
            // empty string and throws FormatException.
            this.UserId = Int32.Parse(row["UserId"].ToString());
            this.Enabled = (bool)row["Enabled"];
            this.FirstName = row["FirstName"].ToString();
            this.LastName = row["LastName"].ToString();
            this.City = row["City"].ToString();
            this.UserRole = (UserRoleType)Enum.Parse(typeof(UserRoleType), row["UserRoleId"].ToString(), true);
            this.AgencyId = Int32.Parse(row["AgencyId"].ToString());
            this.AgencyName = row["AgencyName"].ToString();
        }

        /// <summary>
        /// Backing fields start at markers meaning "not loaded": null strings, DateTime.MinValue
        /// for dates, Int32.MinValue for ids, UserRoleType.NONE for the role and LangID.US for the
        /// language.
        /// </summary>
        private string _txfbusername = null;
        private string _address = null;
        private string _city = null;
        private DateTime _createdate = DateTime.MinValue;
        private string _email = null;
        private Boolean _enabled = false;
        private string _extension = null;
        private string _fax = null;
        private string _firstname = null;
        private LangID _language = LangID.US;
        private DateTime _lastmodifieddate = DateTime.MinValue;
        private string _lastname = null;
        private string _phone = null;
        private string _state = null;
        private string _zipcode = null;
        private int _userid = Int32.MinValue;
        private string _userlogin = null;
        private UserRoleType _userrole = UserRoleType.NONE;
        private int _agencyid = Int32.MinValue;
        private string _agencyname = null;

        [DataMember]
        public LangID Language
        {
            get
            {
                return (_language);
            }
            set
            {
                _language = value;
            }
        }

        [DataMember]
        public ActionType Action { get; set; }

        [DataMember]
        public string Address
        {
            get
            {
                return (_address);
            }
            set
            {
                _address = value;
            }
        }

        [DataMember]
        public int AgencyId
        {
            get
            {
                return (_agencyid);
            }
            set
            {
                _agencyid = value;
            }
        }

        [DataMember]
        public string AgencyName
        {
            get
            {
                return (_agencyname);
            }
            set
            {
                _agencyname = value;
            }
        }

        [DataMember]
        public string City
        {
            get
            {
                return (_city);
            }
            set
            {
                // Null stays null through the null-conditional, and otherwise " abc " is stored as
                // "ABC".
                _city = value?.ToUpper().Trim();
            }
        }

        [DataMember]
        public string CreateDate
        {
            get
            {
                // The date is exposed as text formatted in the current culture, so an unset value
                // reads as the formatted DateTime.MinValue.
                return (_createdate.ToString());
            }
            set
            {
                // DateTime.Parse throws on null or unreadable text. The default string form drops
                // fractions of a second, so a round trip through this property, as in Load, loses
                // them.
                _createdate = DateTime.Parse(value);
            }
        }

        [DataMember]
        public string Email
        {
            get
            {
                return (_email);
            }
            set
            {
                _email = value;
            }
        }

        [DataMember]
        public bool Enabled
        {
            get
            {
                return (_enabled);
            }
            set
            {
                _enabled = value;
            }
        }

        [DataMember]
        public string Extension
        {
            get
            {
                return (_extension);
            }
            set
            {
                _extension = value;
            }
        }

        [DataMember]
        public string Fax
        {
            get
            {
                return (_fax);
            }
            set
            {
                _fax = value;
            }
        }

        [DataMember]
        public string FirstName
        {
            get
            {
                return (_firstname);
            }
            set
            {
                _firstname = value?.ToUpper().Trim();
            }
        }

        [DataMember]
        public string FullName
        {
            get
            {
                // Built on each read from the normalized names: "JANE", "DOE" and "JDOE" give
                // "JANE DOE (JDOE)". Null parts concatenate as empty text.
                return (FirstName + " " + LastName + " (" + BELRALIOUserName + ")");
            }
        }

        [DataMember]
        public string LastModifiedDate
        {
            get
            {
                return (_lastmodifieddate.ToString());
            }
            set
            {
                _lastmodifieddate = DateTime.Parse(value);
            }
        }

        [DataMember]
        public string LastName
        {
            get
            {
                return (_lastname);
            }
            set
            {
                _lastname = value?.ToUpper().Trim();
            }
        }

        [DataMember]
        public string Login
        {
            get
            {
                return (UserLogin);
            }
        }

        [DataMember]
        public string Phone
        {
            get
            {
                return (_phone);
            }
            set
            {
                _phone = value;
            }
        }

        /// <summary>
        /// RCTAgency(s)
        /// </summary>
        [DataMember]
        public int[] RCTAgency { get; set; }

        [DataMember]
        public string State
        {
            get
            {
                // Always returns "TX", and with no setter it cannot vary per user.
                return ("TX");
            }
        }

        [DataMember]
        public string BELRALIOUserName
        {
            get
            {
                return (_txfbusername);
            }
            set
            {
                _txfbusername = value?.ToUpper().Trim();
            }
        }

        [DataMember]
        public int UserId
        {
            get
            {
                return (_userid);
            }
            set
            {
                _userid = value;
            }
        }

        [DataMember]
        public string UserLogin
        {
            get
            {
                // Without a stored login the value is computed on each read: with a prefix setting
                // "P" and user name "JDOE" it gives "PJDOE". A missing setting reads as null and
                // concatenates as empty, so the login becomes the bare user name.
                if (_userlogin == null)
                    return (ConfigurationManager.AppSettings["UserIdPrefix"] + BELRALIOUserName);
                else
                    return (_userlogin);
            }
        }

        [DataMember]
        public int UserRegion
        {
            get
            {
                // Always 0, and RCTUser and UserResponse copy this constant as the region.
                return (0);
            }
        }

        [DataMember]
        public UserRoleType UserRole
        {
            get
            {
                return (_userrole);
            }
            set
            {
                _userrole = value;
            }
        }

        [DataMember]
        public string ZipCode
        {
            get
            {
                return (_zipcode);
            }
            set
            {
                _zipcode = value;
            }
        }

        /// <summary>
        /// Copies contact fields from an RCTUser through the normalizing setters. Action,
        /// AgencyName, BELRALIOUserName and RCTAgency are not touched and keep their earlier
        /// values.
        /// </summary>
        public void Load(RCTUser obj)
        {
            this.Address = obj.Address;
            this.City = obj.City;
            this.Email = obj.Email;
            this.Enabled = obj.EnabledFlag;
            this.Extension = obj.Extension;
            this.Fax = obj.Fax;
            this.FirstName = obj.FirstName;
            this.Language = obj.LanguageId;
            this.LastName = obj.LastName;
            this.Phone = obj.Phone;
            this.UserId = obj.UserId;
            // The role arrives as text and is parsed ignoring case. A null or unknown value throws
            // after the fields above are already assigned.
            this.UserRole = (UserRoleType)Enum.Parse(typeof(UserRoleType), obj.UserRoleId, true);
            this.ZipCode = obj.Zip;
            // Only the first RCTAgency entry becomes AgencyId. A null or empty array leaves
            // AgencyId unchanged, which is Int32.MinValue on a new instance.
            if (obj.RCTAgency != null && obj.RCTAgency.Length > 0)
                this.AgencyId = obj.RCTAgency[0];

        }

        /// <summary>
        /// Copies every settable member of another instance. UserLogin has no setter and is
        /// recomputed from the copied user name. RCTAgency is assigned by reference, so both
        /// instances share one array.
        /// </summary>
        public void Load(BELRALIOUser obj)
        {
            this.Action = obj.Action;
            this.Address = obj.Address;
            this.AgencyId = obj.AgencyId;
            this.AgencyName = obj.AgencyName;
            this.City = obj.City;
            this.CreateDate = obj.CreateDate;
            this.Email = obj.Email;
            this.Enabled = obj.Enabled;
            this.Extension = obj.Extension;
            this.Fax = obj.Fax;
            this.FirstName = obj.FirstName;
            this.Language = obj.Language;
            this.LastModifiedDate = obj.LastModifiedDate;
            this.LastName = obj.LastName;
            this.Phone = obj.Phone;
            this.RCTAgency = obj.RCTAgency;
            this.BELRALIOUserName = obj.BELRALIOUserName;
            this.UserId = obj.UserId;
            this.UserRole = obj.UserRole;
            this.ZipCode = obj.ZipCode;
        }
    }
}
