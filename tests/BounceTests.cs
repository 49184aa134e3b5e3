/*
 * Exercises Bounce's agent list, user lookup and token calls, plus the import log of
 * Utility.SaveUser. Every test here seeds its users through StandIns.Import, then calls Bounce and
 * checks Status, ErrorMessage and the returned fields. All classes in the "StandIns" collection
 * share one fixture instance, so users imported by one test stay visible to later ones. For that
 * reason each test picks ids that no other test uses.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using EVLALIN.Services.MSB.RESTService;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Joining the collection makes xUnit run these tests one at a time against the shared fixture,
    /// never in parallel with the other classes in it.
    /// </summary>
    [Collection("StandIns")]
    public class BounceTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each Fact, so every test gets its own Bounce.
        /// </summary>
        private readonly Bounce bounce = new Bounce();

        [Fact]
        public void GetAgentListListsTheAgencysUsersWithItsName()
        {
            // Both users are in agency 200, and north2 is disabled (N). Both are still expected in
            // the list, so the listing does not filter on Enabled.
            StandIns.Import("north1\tAGENT\tAnn\tLee\tAustin\t200\tY", "north2\tAGENTMGR\tBob\tRay\tWaco\t200\tN");

            UsersResponse response = bounce.GetAgentList(new GeneralRequest("200"));

            Assert.Equal("Success", response.Status);
            // Ids come back upper-cased (north1 becomes NORTH1) and in no promised order, so they
            // are sorted before comparing.
            Assert.Equal(new[] { "NORTH1", "NORTH2" }, response.Users.Select(u => u.BELRALIOUserId).OrderBy(u => u));
            // AgencyName is not part of the import line; it is resolved from AgencyId 200.
            Assert.All(response.Users, u => Assert.Equal("North Agency", u.AgencyName));
            Assert.Equal("AGENTMGR", response.Users.Single(u => u.BELRALIOUserId == "NORTH2").Role);
        }

        [Fact]
        public void GetAgentListFailsForABadOrEmptyAgency()
        {
            UsersResponse notNumber = bounce.GetAgentList(new GeneralRequest("abc"));
            UsersResponse noAgents = bounce.GetAgentList(new GeneralRequest("300"));

            // The two failure paths differ: a non-numeric id ("abc") is only checked for some
            // message, while a numeric agency with no users (300) gives a fixed text.
            Assert.Equal("Failure", notNumber.Status);
            Assert.False(string.IsNullOrEmpty(notNumber.ErrorMessage));
            Assert.Equal("Failure", noAgents.Status);
            Assert.Equal("No agents found in Database", noAgents.ErrorMessage);
        }

        [Fact]
        public void GetBELRALIOUserReturnsTheSavedUser()
        {
            StandIns.Import("lookup1\tUNDER\tCara\tDiaz\tDallas\t100\tY");

            UserResponse response = bounce.GetBELRALIOUser(new UserRequest("lookup1"));

            // The import upper-cases names and city as well as the id, as the expected CARA and
            // DALLAS show.
            Assert.Equal("Success", response.Status);
            Assert.Equal("CARA", response.FirstName);
            Assert.Equal("DALLAS", response.City);
            Assert.Equal("100", response.AgencyId);
            Assert.Equal("Central Agency", response.AgencyName);
            // The RCT login is BEL_ plus the upper-cased id, so lookup1 gives BEL_LOOKUP1.
            // RCTUserId is only checked to parse as a positive integer.
            Assert.Equal("BEL_LOOKUP1", response.RCTUserLogin);
            Assert.True(int.Parse(response.RCTUserId) > 0);
        }

        [Fact]
        public void GetBELRALIOUserFailsNamingAnUnknownUser()
        {
            UserResponse response = bounce.GetBELRALIOUser(new UserRequest("nobody"));

            Assert.Equal("Failure", response.Status);
            // The message carries the id as it was requested, in lower case.
            Assert.Contains("nobody", response.ErrorMessage);
        }

        [Fact]
        public void GetTokenAnswersAUrlForAnEnabledUserOnly()
        {
            // Both users are in the same agency, one enabled and one disabled, so the enabled
            // check is tested apart from the unknown-user failure below.
            StandIns.Import("token1\tAGENT\tDan\tFox\tTyler\t100\tY", "token2\tAGENT\tEve\tGil\tTyler\t100\tN");

            TokenResponse enabled = bounce.GetToken(new TokenRequest("token1"));
            TokenResponse disabled = bounce.GetToken(new TokenRequest("token2"));
            TokenResponse unknown = bounce.GetToken(new TokenRequest("nobody"));

            Assert.Equal("Success", enabled.Status);
            Assert.True(Uri.IsWellFormedUriString(enabled.Output, UriKind.Absolute));
            // A second call for the same user must yield a different URL, so tokens are not
            // reused.
            Assert.NotEqual(enabled.Output, bounce.GetToken(new TokenRequest("token1")).Output);
            Assert.Equal("Failure", disabled.Status);
            Assert.Contains("token2", disabled.ErrorMessage);
            Assert.Equal("Failure", unknown.Status);
        }
    }

    [Collection("StandIns")]
    public class UtilityTests
    {
        [Fact]
        public void SaveUserSkipsTheHeaderAndShortLinesAndGoesOnPastAFailure()
        {
            // Four lines follow the header. skip1 has only four fields, fail1 names agency 999,
            // role1 has the role AGENTT, and after1 is valid and comes after both failures.
            string log = StandIns.Import("skip1\tAGENT\tFay\tHu", "fail1\tAGENT\tGus\tIves\tEnnis\t999\tY", "role1\tAGENTT\tIra\tLum\tEnnis\t100\tY", "after1\tAGENT\tHal\tJo\tEnnis\t100\tY");

            // Each log entry is one line, and RemoveEmptyEntries drops the trailing break.
            string[] lines = log.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // The short line logs a bare "Invalid Input." with no user name.
            Assert.Equal("Invalid Input.", lines[0]);
            Assert.StartsWith("GUS IVES (FAIL1): Fail.  ", lines[1]);
            Assert.Contains("agency 999", lines[1]);
            // The role failure is the second-to-last entry: "Invalid Input." with two spaces and
            // then error text that names AGENTT.
            Assert.StartsWith("Invalid Input.  ", lines[lines.Length - 2]);
            Assert.Contains("AGENTT", lines[lines.Length - 2]);
            Assert.Equal("HAL JO (AFTER1): CREATE", lines[lines.Length - 1]);
            // The valid user that follows the failures is actually stored, not only logged.
            Assert.Equal("Success", new Bounce().GetBELRALIOUser(new UserRequest("after1")).Status);
        }

        [Fact]
        public void SaveUserFromAStreamRefusesAHeaderThatIsNot7Fields()
        {
            // The header has just two fields. A valid data line follows it, so the exception comes
            // from the header check alone.
            StreamReader file = new StreamReader(new MemoryStream(Encoding.ASCII.GetBytes("UserId\tRole\nstream1\tAGENT\tIda\tKay\tEnnis\t100\tY\n")));

            // Assert.Throws matches the exact type, so SaveUser must throw a plain Exception and
            // not a subtype.
            Exception error = Assert.Throws<Exception>(() => Utility.SaveUser(file));

            Assert.Equal("File is not a supported format.", error.Message);
        }

        [Fact]
        public void SaveUserFromAStreamReportsShortAndBlankLinesAndGoesOn()
        {
            // The lines are a header, a three-field line, an empty line, a line with AgencyId
            // "ten", and a valid line. The first two of those give bare "Invalid Input." entries,
            // and "ten" adds the int parse message.
            StreamReader file = new StreamReader(new MemoryStream(Encoding.ASCII.GetBytes(
                "UserId\tRole\tFirstName\tLastName\tCity\tAgencyId\tEnabled\nstream2\tAGENT\tIda\n\nstream4\tAGENT\tJo\tKay\tEnnis\tten\tY\nstream3\tAGENT\tJo\tKay\tEnnis\t100\tY\n")));

            string log = Utility.SaveUser(file).ToString();

            // The stream overload logs STREAM3 by id alone, even though the line has names.
            // Replacing Environment.NewLine keeps the expected text the same on any platform.
            Assert.Equal("Invalid Input.\r\nInvalid Input.\r\nInvalid Input.  Input string was not in a correct format.\r\nSTREAM3: CREATE\r\n", log.Replace(Environment.NewLine, "\r\n"));
        }
    }
}
