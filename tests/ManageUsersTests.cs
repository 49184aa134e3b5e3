/*
 * Drives ManageUsers against the shared StandIns fixture. Enable and disable changes are checked
 * on two sides: in the database through Bounce.GetToken, and in RCT through GetRCTUser. Other
 * tests cover lookups by a plain id string, copying with BELRALIOUser.Load, pushing a
 * database-only user to RCT with SaveRCTUser, and importing a whole file with Process. Users come
 * either from StandIns.Import or straight from DataConnector calls, and each test keeps to ids of
 * its own.
 */
using EVLALIN.Services.MSB.RESTService;
using Xunit;

namespace Security.Tests
{
    [Collection("StandIns")]
    public class ManageUsersTests
    {
        private readonly ManageUsers manageUsers = new ManageUsers();

        [Fact]
        public void DisableAndEnableUserReachTheDatabaseAndRCT()
        {
            StandIns.Import("switch1\tAGENT\tIan\tLowe\tBryan\t100\tY");

            // Disables a user imported as enabled; the response reports Enabled as the string
            // "False", not a bool.
            UserResponse disabled = manageUsers.DisableUser(new UserRequest("switch1"));

            Assert.Equal("Success", disabled.Status);
            Assert.Equal("False", disabled.Enabled);
            // No token for the disabled user shows the database flag changed, and GetRCTUser shows
            // RCT changed too.
            Assert.Equal("Failure", new Bounce().GetToken(new TokenRequest("switch1")).Status);
            Assert.Equal("False", manageUsers.GetRCTUser("switch1").Enabled);

            // Enabling must reverse both sides. This half only proves something because it runs
            // after the disable above.
            UserResponse enabled = manageUsers.EnableUser(new UserRequest("switch1"));

            Assert.Equal("Success", enabled.Status);
            Assert.Equal("True", enabled.Enabled);
            Assert.Equal("Success", new Bounce().GetToken(new TokenRequest("switch1")).Status);
            Assert.Equal("True", manageUsers.GetRCTUser("switch1").Enabled);
        }

        [Fact]
        public void GetBELRALIOUserReturnsTheUserFromAPlainId()
        {
            StandIns.Import("plain1\tSECRETARY\tJay\tMoss\tKyle\t100\tY");

            // Unlike EnableUser and DisableUser, this call takes the id as a plain string rather
            // than a UserRequest.
            UserResponse response = manageUsers.GetBELRALIOUser("plain1");

            Assert.Equal("Success", response.Status);
            Assert.Equal("SECRETARY", response.Role);
            Assert.Equal("100", response.AgencyId);
        }

        [Fact]
        public void GetRCTUserReturnsTheUserWithItsAgency()
        {
            StandIns.Import("rct1\tADMIN\tKim\tNash\tLeon\t100\tY");

            UserResponse response = manageUsers.GetRCTUser("rct1");

            Assert.Equal("Success", response.Status);
            Assert.Equal("BEL_RCT1", response.RCTUserLogin);
            Assert.Equal("KIM", response.FirstName);
            Assert.Equal("ADMIN", response.Role);
            Assert.Equal("100", response.AgencyId);
            // The RCT record and the database record must agree on RCTUserId.
            Assert.Equal(manageUsers.GetBELRALIOUser("rct1").RCTUserId, response.RCTUserId);

            // The login follows the BEL_ plus upper-cased id pattern, so GetRCTUser("rct2") finds
            // it, even though this test creates no database user rct2.
            DataConnector.SaveUserToRCT(new RCTUser() { Login = "BEL_RCT2", UserRoleId = "AGENT", Extension = "42" });
            Assert.Equal("42", manageUsers.GetRCTUser("rct2").Extension);
        }

        [Fact]
        public void LoadCopiesAUserWithoutNamesOrCity()
        {
            BELRALIOUser copy = new BELRALIOUser();

            // Load upper-cases the user name (copy1 becomes COPY1). The source sets no names or
            // city, so those stay null in the copy.
            copy.Load(new BELRALIOUser() { BELRALIOUserName = "copy1", AgencyId = 100 });

            Assert.Equal("COPY1", copy.BELRALIOUserName);
            Assert.Null(copy.City);
            Assert.Null(copy.FirstName);
        }

        [Fact]
        public void SaveRCTUserPushesTheDatabaseUserAndKeepsItsRCTId()
        {
            // The seven-field array constructor writes to the database only, so SaveRCTUser below
            // is what puts the user into RCT.
            DataConnector.SaveUserToDatabase(new BELRALIOUser(new[] { "push1", "AGENT", "Len", "Orr", "Marfa", "100", "Y" }));

            GeneralResponse response = manageUsers.SaveRCTUser(new UserRequest("push1"));
            UserResponse rct = manageUsers.GetRCTUser("push1");

            Assert.Equal("Success", response.Status);
            Assert.Equal("MARFA", rct.City);
            // The pushed RCT record keeps the RCTUserId recorded for the database user.
            Assert.Equal(manageUsers.GetBELRALIOUser("push1").RCTUserId, rct.RCTUserId);
        }

        [Fact]
        public void ProcessImportsAFileAndUpdatesOnTheSecondRun()
        {
            // The request body is the whole file, CRLF-separated, with the same seven-field header
            // that StandIns.Import builds.
            GeneralRequest file = new GeneralRequest("UserId\tRole\tFirstName\tLastName\tCity\tAgencyId\tEnabled\r\n"
                + "file1\tAGENT\tMay\tPope\tPecos\t100\tY\r\nfile2\tUNDER\tNed\tQuin\tPecos\t100\tN\r\n");

            DetailedResponse first = (DetailedResponse)manageUsers.Process(file);
            // The same file is processed twice: the first run logs CREATE for each user, the
            // second finds them and logs UPDATE.
            DetailedResponse second = (DetailedResponse)manageUsers.Process(file);

            Assert.Equal("Success", first.Status);
            Assert.Equal("MAY POPE (FILE1): CREATE\r\nNED QUIN (FILE2): CREATE\r\n", first.Log.ToString().Replace(System.Environment.NewLine, "\r\n"));
            Assert.Equal("MAY POPE (FILE1): UPDATE\r\nNED QUIN (FILE2): UPDATE\r\n", second.Log.ToString().Replace(System.Environment.NewLine, "\r\n"));
            // An empty body still succeeds in returning a Log, which reads "Empty file" once
            // trimmed.
            Assert.Equal("Empty file", ((DetailedResponse)manageUsers.Process(new GeneralRequest(""))).Log.ToString().Trim());
        }

        [Fact]
        public void UnknownUsersFailNamingTheUser()
        {
            UserResponse enable = manageUsers.EnableUser(new UserRequest("ghost1"));
            UserResponse rct = manageUsers.GetRCTUser("ghost1");
            GeneralResponse push = manageUsers.SaveRCTUser(new UserRequest("ghost1"));

            // ghost1 is never imported. EnableUser's message keeps the id's case, GetRCTUser's
            // upper-cases it, and SaveRCTUser is only checked for failure.
            Assert.Equal("Failure", enable.Status);
            Assert.Contains("ghost1", enable.ErrorMessage);
            Assert.Equal("Failure", rct.Status);
            Assert.Contains("GHOST1", rct.ErrorMessage);
            Assert.Equal("Failure", push.Status);
        }
    }
}
