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
}
