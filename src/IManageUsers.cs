/*
 * Declares the WCF contract for six user operations (enable, disable, two lookups by string id, a
 * save, and a general Process) and a role enumeration.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
namespace EVLALIN.Services.MSB.RESTService
{
    /// <summary>
    /// Maintain all User profiles.
    /// </summary>
    [ServiceContract]
    public interface IManageUsers
    {
        [OperationContract]
        UserResponse EnableUser(UserRequest request);

        [OperationContract]
        UserResponse DisableUser(UserRequest request);

        [OperationContract]
        UserResponse GetBELRALIOUser(string userid);

        [OperationContract]
        UserResponse GetRCTUser(string userid);

        [OperationContract]
        GeneralResponse SaveRCTUser(UserRequest request);

        [OperationContract]
        GeneralResponse Process(GeneralRequest request);
    }

    public enum UserRoleType
    {
        /// <summary>
        /// NONE is 0, the enum default; later members take 1 to 5 in order, so reordering changes
        /// their values.
        /// </summary>
        NONE = 0,
        AGENT,
        AGENTMGR,
        UNDER,
        ADMIN,
        SECRETARY,
    }
}
