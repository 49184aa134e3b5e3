/*
 * Declares a WCF service contract with three request/response operations, plus two enums whose
 * numeric values are fixed.
 */
using System.ServiceModel;

namespace EVLALIN.Services.MSB.RESTService {
    [ServiceContract]
    public interface IBounce {
        [OperationContract]
        UsersResponse GetAgentList(GeneralRequest request);

        [OperationContract]
        UserResponse GetBELRALIOUser(UserRequest request);

        [OperationContract]
        TokenResponse GetToken(TokenRequest request);
    }

    public enum ActionType {
        NONE=0,
        CREATE=1,
        UPDATE=2
    };
    public enum ContentType {
        //default
        Xml=0,
        /// <summary>
        /// Takes the value 1 implicitly, which leaves Xml as the zero default.
        /// </summary>
        Json
    };
}
