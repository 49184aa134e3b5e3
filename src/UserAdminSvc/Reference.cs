/*
 * Client-side WCF proxy types for a SOAP service that administers users, agencies, user-agency
 * links and aliases. The service contract gives each operation a synchronous form, which also
 * carries the XmlSerializerFormat setting, and a Task-returning form that shares its Action. Each
 * request and reply is a wrapped message contract: WrapperName names the element, ending in In for
 * requests and Out for replies, and the member lives in the one shared namespace. A caller fills
 * the single body field of a request (the region request has none), calls the operation through a
 * channel for UserAdministrationServiceSoap, and reads the one field of the matching response. The
 * contract's ConfigurationName is the key used to find its endpoint settings in configuration.
 */
namespace EVLALIN.Services.MSB.RESTService.UserAdminSvc
{
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [global::System.SerializableAttribute]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin")]
    public enum LangID
    {
        
        /// <remarks/>
        US,
        
        /// <remarks/>
        FR_CAN,
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", ConfigurationName="UserAdminSvc.UserAdministrationServiceSoap")]
    public interface UserAdministrationServiceSoap
    {
        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:createUserIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateUserResponse CreateUser(CreateUserRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:createUserIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<CreateUserResponse> CreateUserAsync(CreateUserRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:deleteUserByUserIdIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteUserByUserIdResponse DeleteUserByUserId(DeleteUserByUserIdRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:deleteUserByUserIdIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<DeleteUserByUserIdResponse> DeleteUserByUserIdAsync(DeleteUserByUserIdRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:deleteUserByLoginIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteUserByLoginResponse DeleteUserByLogin(DeleteUserByLoginRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:deleteUserByLoginIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<DeleteUserByLoginResponse> DeleteUserByLoginAsync(DeleteUserByLoginRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:updateUserIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateUserResponse UpdateUser(UpdateUserRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:updateUserIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<UpdateUserResponse> UpdateUserAsync(UpdateUserRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:createAgencyIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateAgencyResponse CreateAgency(CreateAgencyRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:createAgencyIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<CreateAgencyResponse> CreateAgencyAsync(CreateAgencyRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:deleteAgencyIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteAgencyResponse DeleteAgency(DeleteAgencyRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:deleteAgencyIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<DeleteAgencyResponse> DeleteAgencyAsync(DeleteAgencyRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:updateAgencyIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateAgencyResponse UpdateAgency(UpdateAgencyRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:updateAgencyIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<UpdateAgencyResponse> UpdateAgencyAsync(UpdateAgencyRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:lookupAgencyIdByClientAgencyIdIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LookupAgencyIdByClientAgencyIdResponse LookupAgencyIdByClientAgencyId(LookupAgencyIdByClientAgencyIdRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:lookupAgencyIdByClientAgencyIdIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<LookupAgencyIdByClientAgencyIdResponse> LookupAgencyIdByClientAgencyIdAsync(LookupAgencyIdByClientAgencyIdRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:lookupAgencyIdByAgencyNameIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LookupAgencyIdByAgencyNameResponse LookupAgencyIdByAgencyName(LookupAgencyIdByAgencyNameRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:lookupAgencyIdByAgencyNameIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<LookupAgencyIdByAgencyNameResponse> LookupAgencyIdByAgencyNameAsync(LookupAgencyIdByAgencyNameRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:assignUserToAgencyIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AssignUserToAgencyResponse AssignUserToAgency(AssignUserToAgencyRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:assignUserToAgencyIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<AssignUserToAgencyResponse> AssignUserToAgencyAsync(AssignUserToAgencyRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:removeUserFromAgencyIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoveUserFromAgencyResponse RemoveUserFromAgency(RemoveUserFromAgencyRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:removeUserFromAgencyIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<RemoveUserFromAgencyResponse> RemoveUserFromAgencyAsync(RemoveUserFromAgencyRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:lookupUserIdByLoginIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LookupUserIdByLoginResponse LookupUserIdByLogin(LookupUserIdByLoginRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:lookupUserIdByLoginIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<LookupUserIdByLoginResponse> LookupUserIdByLoginAsync(LookupUserIdByLoginRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:createUserAliasIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateUserAliasResponse CreateUserAlias(CreateUserAliasRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:createUserAliasIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<CreateUserAliasResponse> CreateUserAliasAsync(CreateUserAliasRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:deleteUserAliasIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteUserAliasResponse DeleteUserAlias(DeleteUserAliasRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:deleteUserAliasIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<DeleteUserAliasResponse> DeleteUserAliasAsync(DeleteUserAliasRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:lookupUserIdByAliasIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LookupUserIdByAliasResponse LookupUserIdByAlias(LookupUserIdByAliasRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:lookupUserIdByAliasIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<LookupUserIdByAliasResponse> LookupUserIdByAliasAsync(LookupUserIdByAliasRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:exportUserIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ExportUserResponse ExportUser(ExportUserRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:exportUserIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<ExportUserResponse> ExportUserAsync(ExportUserRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:exportAgencyIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ExportAgencyResponse ExportAgency(ExportAgencyRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:exportAgencyIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<ExportAgencyResponse> ExportAgencyAsync(ExportAgencyRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:listAgencyAgentIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListAgencyAgentResponse ListAgencyAgent(ListAgencyAgentRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:listAgencyAgentIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<ListAgencyAgentResponse> ListAgencyAgentAsync(ListAgencyAgentRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:listAgentAffiliateIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListAgentAffiliateResponse ListAgentAffiliate(ListAgentAffiliateRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:listAgentAffiliateIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<ListAgentAffiliateResponse> ListAgentAffiliateAsync(ListAgentAffiliateRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:listUserRegionIn", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListUserRegionResponse ListUserRegion(ListUserRegionRequest request);

        /// <remarks/>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://msbinfo.com/expresslync/agency_user_admin:listUserRegionIn", ReplyAction="*")]
        global::System.Threading.Tasks.Task<ListUserRegionResponse> ListUserRegionAsync(ListUserRegionRequest request);
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="createUserIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class CreateUserRequest
    {
        /// <summary>
        /// The User object sent as the only body element of createUserIn. No Name is set on the
        /// attribute, so the field name itself becomes the XML element name, and renaming this
        /// field changes the message the service receives. A newly constructed request holds null
        /// here until the caller assigns a User; nothing in the proxy fills it in.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public User CreateUserReq_UserObj;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="createUserOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class CreateUserResponse
    {
        /// <summary>
        /// The int carried back in createUserOut. It has the same int type that
        /// DeleteUserByUserIdRequest and ExportUserRequest send, so it can be passed straight into
        /// those requests. The proxy never checks or converts the value.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int CreateUserRsp_UserId;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="deleteUserByUserIdIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class DeleteUserByUserIdRequest
    {
        /// <summary>
        /// Selects the user to delete by int. Because an int cannot be null, the XmlSerializer
        /// always writes this field, so an unassigned request goes out with 0 rather than failing
        /// before the call.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int DeleteUserByUserIdReq_UserId;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="deleteUserByUserIdOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class DeleteUserByUserIdResponse
    {
        /// <summary>
        /// The integer that deleteUserByUserIdOut returns. The proxy hands it over unread, so
        /// whatever its values mean is decided by the service and by the calling code, not by this
        /// type.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int DeleteUserByUserIdRsp;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="deleteUserByLoginIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class DeleteUserByLoginRequest
    {
        /// <summary>
        /// The login string that picks the user for the login-based delete, the alternative to the
        /// int id above. The element is written under this field name in the shared namespace, and
        /// no check on the string runs before the call.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public string DeleteUserByLoginReq_Login;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="deleteUserByLoginOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class DeleteUserByLoginResponse
    {
        /// <summary>
        /// Integer result of deleteUserByLoginOut. It has the same int shape as the id-based
        /// delete's reply, so code handling both deletes can read either response the same way.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int DeleteUserByLoginRsp;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="updateUserIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class UpdateUserRequest
    {
        /// <summary>
        /// Carries the User to update inside updateUserIn. It is the same User type that
        /// CreateUserRequest sends, so one object built by the caller fits either operation; only
        /// the wrapper name and the Action tell the service which is meant.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public User UpdateUserReq_UserObj;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="updateUserOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class UpdateUserResponse
    {
        /// <summary>
        /// Integer returned in updateUserOut. Unlike CreateUserResponse, the reply holds no field
        /// named as an id, only this single result, which the proxy exposes as it arrives.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int UpdateUserRsp;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="createAgencyIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class CreateAgencyRequest
    {
        /// <summary>
        /// The Agency object to create. Agency is a partial XML-typed class in the same namespace,
        /// so members can be added to it in a separate partial declaration; public members the
        /// XmlSerializer handles then appear inside this element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public Agency CreateAgencyReq_AgencyObj;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="createAgencyOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class CreateAgencyResponse
    {
        /// <summary>
        /// Int returned by createAgencyOut. Its type matches DeleteAgencyReq_AgencyId,
        /// ExportAgencyReq_AgencyId and ListAgencyAgentReq_AgencyId, so the value can be passed on
        /// to any of those requests.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int CreateAgencyRsp_AgencyId;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="deleteAgencyIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class DeleteAgencyRequest
    {
        /// <summary>
        /// Selects the agency to delete by int id. As with the user delete, an unassigned value is
        /// still sent, as 0, because value-type fields are always written.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int DeleteAgencyReq_AgencyId;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="deleteAgencyOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class DeleteAgencyResponse
    {
        /// <summary>
        /// Single integer from deleteAgencyOut, exposed without interpretation. Order=0 places it
        /// first inside the wrapper; if a second body member were added, its Order would fix where
        /// it sits relative to this one.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int DeleteAgencyRsp;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="updateAgencyIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class UpdateAgencyRequest
    {
        /// <summary>
        /// Agency object for updateAgencyIn. It is the same type that CreateAgencyRequest sends and
        /// ExportAgencyResponse returns, so an exported agency can be changed and passed back
        /// through this request.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public Agency UpdateAgencyReq_AgencyObj;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="updateAgencyOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class UpdateAgencyResponse
    {
        /// <summary>
        /// Integer result of updateAgencyOut. The proxy does not map it to success or failure; any
        /// reading of its values is left to the calling code.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int UpdateAgencyRsp;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="lookupAgencyIdByClientAgencyIdIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class LookupAgencyIdByClientAgencyIdRequest
    {
        /// <summary>
        /// Takes an int under the element name LookupAgencyIdByClientAgencyIdReq_ClientAgencyId,
        /// separate from the AgencyId ints used elsewhere, so the value sent here and the id that
        /// comes back are different fields in the contract.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int LookupAgencyIdByClientAgencyIdReq_ClientAgencyId;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="lookupAgencyIdByClientAgencyIdOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class LookupAgencyIdByClientAgencyIdResponse
    {
        /// <summary>
        /// One int agency id for the ClientAgencyId lookup. The name lookup's reply is an array,
        /// but this reply can carry only a single value.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int LookupAgencyIdByClientAgencyIdRsp_AgencyId;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="lookupAgencyIdByAgencyNameIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class LookupAgencyIdByAgencyNameRequest
    {
        /// <summary>
        /// Agency name string for lookupAgencyIdByAgencyNameIn. The reply type is an int array, so
        /// this contract does not treat a name as mapping to exactly one agency.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public string LookupAgencyIdByAgencyNameReq_AgencyName;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="lookupAgencyIdByAgencyNameOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class LookupAgencyIdByAgencyNameResponse
    {
        /// <summary>
        /// Array of agency ids for the name lookup. It may hold zero, one or several entries; for
        /// example, a reply listing 3 ids gives Length 3. Check Length before reading element 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int[] LookupAgencyIdByAgencyNameResult;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="assignUserToAgencyIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class AssignUserToAgencyRequest
    {
        /// <summary>
        /// AgencyUser object describing the link to create. The remove operation takes the same
        /// type, so both operations carry the pairing in one object rather than in separate user
        /// and agency fields.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public AgencyUser AssignUserToAgencyReq_AgencyUserObj;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="assignUserToAgencyOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class AssignUserToAgencyResponse
    {
        /// <summary>
        /// Integer from assignUserToAgencyOut, passed to the caller as it arrives. It has the same
        /// shape as the remove reply, so both link operations can be handled alike.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int AssignUserToAgencyRsp;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="removeUserFromAgencyIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class RemoveUserFromAgencyRequest
    {
        /// <summary>
        /// The same AgencyUser type as in AssignUserToAgencyRequest, wrapped this time in
        /// removeUserFromAgencyIn. The wrapper name and the Action are all that tell the service
        /// which of the two operations is meant.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public AgencyUser RemoveUserFromAgencyReq_AgencyUserObj;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="removeUserFromAgencyOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class RemoveUserFromAgencyResponse
    {
        /// <summary>
        /// Integer from removeUserFromAgencyOut, matching the assign reply in shape. The proxy
        /// leaves its meaning to the caller.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int RemoveUserFromAgencyRsp;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="lookupUserIdByLoginIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class LookupUserIdByLoginRequest
    {
        /// <summary>
        /// Login string to turn into a user id. The int in the reply fits the id-based user
        /// requests, such as ExportUserRequest and DeleteUserByUserIdRequest.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public string LookupUserIdByLoginReq_Login;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="lookupUserIdByLoginOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class LookupUserIdByLoginResponse
    {
        /// <summary>
        /// The single int user id for the login lookup. If the reply lacks this element, the
        /// XmlSerializer leaves the field at its default of 0, so a zero here cannot be told apart
        /// from a returned 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int LookupUserIdByLoginRsp_UserId;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="createUserAliasIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class CreateUserAliasRequest
    {
        /// <summary>
        /// UserAlias object for createUserAliasIn. Deleting or looking up an alias takes a bare
        /// string instead, so only creation needs the full object.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public UserAlias CreateUserAliasReq_UserAliasObj;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="createUserAliasOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class CreateUserAliasResponse
    {
        /// <summary>
        /// Integer from createUserAliasOut, returned unchanged. No alias id comes back, so later
        /// alias operations go by the alias string.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int CreateUserAliasRsp;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="deleteUserAliasIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class DeleteUserAliasRequest
    {
        /// <summary>
        /// Alias string naming the alias to remove. It is a string here, not the UserAlias object
        /// that was used to create it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public string DeleteUserAliasReq_Alias;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="deleteUserAliasOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class DeleteUserAliasResponse
    {
        /// <summary>
        /// Integer from deleteUserAliasOut, exposed as it arrives, like the other single-int
        /// replies.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int DeleteUserAliasRsp;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="lookupUserIdByAliasIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class LookupUserIdByAliasRequest
    {
        /// <summary>
        /// Alias string to resolve to a user id, the alias counterpart of
        /// LookupUserIdByLoginReq_Login.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public string LookupUserIdByAliasReq_Alias;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="lookupUserIdByAliasOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class LookupUserIdByAliasResponse
    {
        /// <summary>
        /// Int user id resolved from the alias. As with the login lookup, a reply without this
        /// element leaves the field at 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int LookupUserIdByAliasRsp_UserId;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="exportUserIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class ExportUserRequest
    {
        /// <summary>
        /// Int id of the user to export. The reply returns a whole User object, the same type that
        /// CreateUser and UpdateUser send.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int ExportUserReq_UserId;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="exportUserOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class ExportUserResponse
    {
        /// <summary>
        /// User returned by exportUserOut. It is the type UpdateUserRequest takes, so a user can be
        /// exported, have fields changed and be passed back through UpdateUser.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public User ExportUserRsp_UserObj;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="exportAgencyIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class ExportAgencyRequest
    {
        /// <summary>
        /// Int id of the agency to export. An unassigned field goes out as 0, as with the other int
        /// inputs.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int ExportAgencyReq_AgencyId;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="exportAgencyOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class ExportAgencyResponse
    {
        /// <summary>
        /// Agency returned by exportAgencyOut. Being a reference type, it stays null if the reply
        /// carries no such element, so check it before use.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public Agency ExportAgencyRsp_AgencyObj;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="listAgencyAgentIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class ListAgencyAgentRequest
    {
        /// <summary>
        /// Int id of the agency whose agents are listed. It has the same type as the id
        /// CreateAgencyResponse returns.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int ListAgencyAgentReq_AgencyId;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="listAgencyAgentOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class ListAgencyAgentResponse
    {
        /// <summary>
        /// Int array of the ids listed for the agency. Its length depends only on the reply, so an
        /// empty array is a valid answer.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int[] ListAgencyAgentResult;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="listAgentAffiliateIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class ListAgentAffiliateRequest
    {
        /// <summary>
        /// Int id of the agent user whose affiliations are listed. It has the same int type as the
        /// user ids the lookups return.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int ListAgentAffiliateReq_AgentUserId;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="listAgentAffiliateOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class ListAgentAffiliateResponse
    {
        /// <summary>
        /// Agency ids for the agent. The other list replies name their field with a Result ending,
        /// but this member is named AgencyId, and that name is the XML element the reply has to
        /// contain.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public int[] AgencyId;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="listUserRegionIn", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class ListUserRegionRequest
    {
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="listUserRegionOut", WrapperNamespace="http://msbinfo.com/expresslync/agency_user_admin", IsWrapped=true)]
    public partial class ListUserRegionResponse
    {
        /// <summary>
        /// Array of UserRegion objects for the region listing. Its request type,
        /// ListUserRegionRequest, declares no body member, so the call sends only an empty
        /// listUserRegionIn wrapper and takes no input.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin", Order=0)]
        public UserRegion[] ListUserRegionResult;
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [global::System.SerializableAttribute]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin")]
    public partial class Agency
    {
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [global::System.SerializableAttribute]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin")]
    public partial class AgencyUser
    {
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [global::System.SerializableAttribute]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin")]
    public partial class UserAlias
    {
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [global::System.SerializableAttribute]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://msbinfo.com/expresslync/agency_user_admin")]
    public partial class UserRegion
    {
    }
}
