namespace EVLALIN.Services.MSB.RESTService.UserAdminSvc {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UserAdministrationServiceSoapClient : System.ServiceModel.ClientBase<UserAdministrationServiceSoap>, UserAdministrationServiceSoap {
        
        /// <remarks/>
        public UserAdministrationServiceSoapClient() {
        }
        
        /// <remarks/>
        public UserAdministrationServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public UserAdministrationServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public UserAdministrationServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public UserAdministrationServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateUserResponse UserAdministrationServiceSoap.CreateUser(CreateUserRequest request) {
            return base.Channel.CreateUser(request);
        }
        
        /// <remarks/>
        public int CreateUser(User CreateUserReq_UserObj) {
            CreateUserRequest inValue = new CreateUserRequest();
            inValue.CreateUserReq_UserObj = CreateUserReq_UserObj;
            CreateUserResponse retVal = ((UserAdministrationServiceSoap)(this)).CreateUser(inValue);
            return retVal.CreateUserRsp_UserId;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateUserResponse> UserAdministrationServiceSoap.CreateUserAsync(CreateUserRequest request) {
            return base.Channel.CreateUserAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<CreateUserResponse> CreateUserAsync(User CreateUserReq_UserObj) {
            CreateUserRequest inValue = new CreateUserRequest();
            inValue.CreateUserReq_UserObj = CreateUserReq_UserObj;
            return ((UserAdministrationServiceSoap)(this)).CreateUserAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteUserByUserIdResponse UserAdministrationServiceSoap.DeleteUserByUserId(DeleteUserByUserIdRequest request) {
            return base.Channel.DeleteUserByUserId(request);
        }
        
        /// <remarks/>
        public int DeleteUserByUserId(int DeleteUserByUserIdReq_UserId) {
            DeleteUserByUserIdRequest inValue = new DeleteUserByUserIdRequest();
            inValue.DeleteUserByUserIdReq_UserId = DeleteUserByUserIdReq_UserId;
            DeleteUserByUserIdResponse retVal = ((UserAdministrationServiceSoap)(this)).DeleteUserByUserId(inValue);
            return retVal.DeleteUserByUserIdRsp;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteUserByUserIdResponse> UserAdministrationServiceSoap.DeleteUserByUserIdAsync(DeleteUserByUserIdRequest request) {
            return base.Channel.DeleteUserByUserIdAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<DeleteUserByUserIdResponse> DeleteUserByUserIdAsync(int DeleteUserByUserIdReq_UserId) {
            DeleteUserByUserIdRequest inValue = new DeleteUserByUserIdRequest();
            inValue.DeleteUserByUserIdReq_UserId = DeleteUserByUserIdReq_UserId;
            return ((UserAdministrationServiceSoap)(this)).DeleteUserByUserIdAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteUserByLoginResponse UserAdministrationServiceSoap.DeleteUserByLogin(DeleteUserByLoginRequest request) {
            return base.Channel.DeleteUserByLogin(request);
        }
        
        /// <remarks/>
        public int DeleteUserByLogin(string DeleteUserByLoginReq_Login) {
            DeleteUserByLoginRequest inValue = new DeleteUserByLoginRequest();
            inValue.DeleteUserByLoginReq_Login = DeleteUserByLoginReq_Login;
            DeleteUserByLoginResponse retVal = ((UserAdministrationServiceSoap)(this)).DeleteUserByLogin(inValue);
            return retVal.DeleteUserByLoginRsp;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteUserByLoginResponse> UserAdministrationServiceSoap.DeleteUserByLoginAsync(DeleteUserByLoginRequest request) {
            return base.Channel.DeleteUserByLoginAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<DeleteUserByLoginResponse> DeleteUserByLoginAsync(string DeleteUserByLoginReq_Login) {
            DeleteUserByLoginRequest inValue = new DeleteUserByLoginRequest();
            inValue.DeleteUserByLoginReq_Login = DeleteUserByLoginReq_Login;
            return ((UserAdministrationServiceSoap)(this)).DeleteUserByLoginAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateUserResponse UserAdministrationServiceSoap.UpdateUser(UpdateUserRequest request) {
            return base.Channel.UpdateUser(request);
        }
        
        /// <remarks/>
        public int UpdateUser(User UpdateUserReq_UserObj) {
            UpdateUserRequest inValue = new UpdateUserRequest();
            inValue.UpdateUserReq_UserObj = UpdateUserReq_UserObj;
            UpdateUserResponse retVal = ((UserAdministrationServiceSoap)(this)).UpdateUser(inValue);
            return retVal.UpdateUserRsp;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateUserResponse> UserAdministrationServiceSoap.UpdateUserAsync(UpdateUserRequest request) {
            return base.Channel.UpdateUserAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<UpdateUserResponse> UpdateUserAsync(User UpdateUserReq_UserObj) {
            UpdateUserRequest inValue = new UpdateUserRequest();
            inValue.UpdateUserReq_UserObj = UpdateUserReq_UserObj;
            return ((UserAdministrationServiceSoap)(this)).UpdateUserAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateAgencyResponse UserAdministrationServiceSoap.CreateAgency(CreateAgencyRequest request) {
            return base.Channel.CreateAgency(request);
        }
        
        /// <remarks/>
        public int CreateAgency(Agency CreateAgencyReq_AgencyObj) {
            CreateAgencyRequest inValue = new CreateAgencyRequest();
            inValue.CreateAgencyReq_AgencyObj = CreateAgencyReq_AgencyObj;
            CreateAgencyResponse retVal = ((UserAdministrationServiceSoap)(this)).CreateAgency(inValue);
            return retVal.CreateAgencyRsp_AgencyId;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateAgencyResponse> UserAdministrationServiceSoap.CreateAgencyAsync(CreateAgencyRequest request) {
            return base.Channel.CreateAgencyAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<CreateAgencyResponse> CreateAgencyAsync(Agency CreateAgencyReq_AgencyObj) {
            CreateAgencyRequest inValue = new CreateAgencyRequest();
            inValue.CreateAgencyReq_AgencyObj = CreateAgencyReq_AgencyObj;
            return ((UserAdministrationServiceSoap)(this)).CreateAgencyAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteAgencyResponse UserAdministrationServiceSoap.DeleteAgency(DeleteAgencyRequest request) {
            return base.Channel.DeleteAgency(request);
        }
        
        /// <remarks/>
        public int DeleteAgency(int DeleteAgencyReq_AgencyId) {
            DeleteAgencyRequest inValue = new DeleteAgencyRequest();
            inValue.DeleteAgencyReq_AgencyId = DeleteAgencyReq_AgencyId;
            DeleteAgencyResponse retVal = ((UserAdministrationServiceSoap)(this)).DeleteAgency(inValue);
            return retVal.DeleteAgencyRsp;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteAgencyResponse> UserAdministrationServiceSoap.DeleteAgencyAsync(DeleteAgencyRequest request) {
            return base.Channel.DeleteAgencyAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<DeleteAgencyResponse> DeleteAgencyAsync(int DeleteAgencyReq_AgencyId) {
            DeleteAgencyRequest inValue = new DeleteAgencyRequest();
            inValue.DeleteAgencyReq_AgencyId = DeleteAgencyReq_AgencyId;
            return ((UserAdministrationServiceSoap)(this)).DeleteAgencyAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateAgencyResponse UserAdministrationServiceSoap.UpdateAgency(UpdateAgencyRequest request) {
            return base.Channel.UpdateAgency(request);
        }
        
        /// <remarks/>
        public int UpdateAgency(Agency UpdateAgencyReq_AgencyObj) {
            UpdateAgencyRequest inValue = new UpdateAgencyRequest();
            inValue.UpdateAgencyReq_AgencyObj = UpdateAgencyReq_AgencyObj;
            UpdateAgencyResponse retVal = ((UserAdministrationServiceSoap)(this)).UpdateAgency(inValue);
            return retVal.UpdateAgencyRsp;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateAgencyResponse> UserAdministrationServiceSoap.UpdateAgencyAsync(UpdateAgencyRequest request) {
            return base.Channel.UpdateAgencyAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<UpdateAgencyResponse> UpdateAgencyAsync(Agency UpdateAgencyReq_AgencyObj) {
            UpdateAgencyRequest inValue = new UpdateAgencyRequest();
            inValue.UpdateAgencyReq_AgencyObj = UpdateAgencyReq_AgencyObj;
            return ((UserAdministrationServiceSoap)(this)).UpdateAgencyAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LookupAgencyIdByClientAgencyIdResponse UserAdministrationServiceSoap.LookupAgencyIdByClientAgencyId(LookupAgencyIdByClientAgencyIdRequest request) {
            return base.Channel.LookupAgencyIdByClientAgencyId(request);
        }
        
        /// <remarks/>
        public int LookupAgencyIdByClientAgencyId(int LookupAgencyIdByClientAgencyIdReq_ClientAgencyId) {
            LookupAgencyIdByClientAgencyIdRequest inValue = new LookupAgencyIdByClientAgencyIdRequest();
            inValue.LookupAgencyIdByClientAgencyIdReq_ClientAgencyId = LookupAgencyIdByClientAgencyIdReq_ClientAgencyId;
            LookupAgencyIdByClientAgencyIdResponse retVal = ((UserAdministrationServiceSoap)(this)).LookupAgencyIdByClientAgencyId(inValue);
            return retVal.LookupAgencyIdByClientAgencyIdRsp_AgencyId;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LookupAgencyIdByClientAgencyIdResponse> UserAdministrationServiceSoap.LookupAgencyIdByClientAgencyIdAsync(LookupAgencyIdByClientAgencyIdRequest request) {
            return base.Channel.LookupAgencyIdByClientAgencyIdAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<LookupAgencyIdByClientAgencyIdResponse> LookupAgencyIdByClientAgencyIdAsync(int LookupAgencyIdByClientAgencyIdReq_ClientAgencyId) {
            LookupAgencyIdByClientAgencyIdRequest inValue = new LookupAgencyIdByClientAgencyIdRequest();
            inValue.LookupAgencyIdByClientAgencyIdReq_ClientAgencyId = LookupAgencyIdByClientAgencyIdReq_ClientAgencyId;
            return ((UserAdministrationServiceSoap)(this)).LookupAgencyIdByClientAgencyIdAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LookupAgencyIdByAgencyNameResponse UserAdministrationServiceSoap.LookupAgencyIdByAgencyName(LookupAgencyIdByAgencyNameRequest request) {
            return base.Channel.LookupAgencyIdByAgencyName(request);
        }
        
        /// <remarks/>
        public int[] LookupAgencyIdByAgencyName(string LookupAgencyIdByAgencyNameReq_AgencyName) {
            LookupAgencyIdByAgencyNameRequest inValue = new LookupAgencyIdByAgencyNameRequest();
            inValue.LookupAgencyIdByAgencyNameReq_AgencyName = LookupAgencyIdByAgencyNameReq_AgencyName;
            LookupAgencyIdByAgencyNameResponse retVal = ((UserAdministrationServiceSoap)(this)).LookupAgencyIdByAgencyName(inValue);
            return retVal.LookupAgencyIdByAgencyNameResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LookupAgencyIdByAgencyNameResponse> UserAdministrationServiceSoap.LookupAgencyIdByAgencyNameAsync(LookupAgencyIdByAgencyNameRequest request) {
            return base.Channel.LookupAgencyIdByAgencyNameAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<LookupAgencyIdByAgencyNameResponse> LookupAgencyIdByAgencyNameAsync(string LookupAgencyIdByAgencyNameReq_AgencyName) {
            LookupAgencyIdByAgencyNameRequest inValue = new LookupAgencyIdByAgencyNameRequest();
            inValue.LookupAgencyIdByAgencyNameReq_AgencyName = LookupAgencyIdByAgencyNameReq_AgencyName;
            return ((UserAdministrationServiceSoap)(this)).LookupAgencyIdByAgencyNameAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AssignUserToAgencyResponse UserAdministrationServiceSoap.AssignUserToAgency(AssignUserToAgencyRequest request) {
            return base.Channel.AssignUserToAgency(request);
        }
        
        /// <remarks/>
        public int AssignUserToAgency(AgencyUser AssignUserToAgencyReq_AgencyUserObj) {
            AssignUserToAgencyRequest inValue = new AssignUserToAgencyRequest();
            inValue.AssignUserToAgencyReq_AgencyUserObj = AssignUserToAgencyReq_AgencyUserObj;
            AssignUserToAgencyResponse retVal = ((UserAdministrationServiceSoap)(this)).AssignUserToAgency(inValue);
            return retVal.AssignUserToAgencyRsp;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AssignUserToAgencyResponse> UserAdministrationServiceSoap.AssignUserToAgencyAsync(AssignUserToAgencyRequest request) {
            return base.Channel.AssignUserToAgencyAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<AssignUserToAgencyResponse> AssignUserToAgencyAsync(AgencyUser AssignUserToAgencyReq_AgencyUserObj) {
            AssignUserToAgencyRequest inValue = new AssignUserToAgencyRequest();
            inValue.AssignUserToAgencyReq_AgencyUserObj = AssignUserToAgencyReq_AgencyUserObj;
            return ((UserAdministrationServiceSoap)(this)).AssignUserToAgencyAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveUserFromAgencyResponse UserAdministrationServiceSoap.RemoveUserFromAgency(RemoveUserFromAgencyRequest request) {
            return base.Channel.RemoveUserFromAgency(request);
        }
        
        /// <remarks/>
        public int RemoveUserFromAgency(AgencyUser RemoveUserFromAgencyReq_AgencyUserObj) {
            RemoveUserFromAgencyRequest inValue = new RemoveUserFromAgencyRequest();
            inValue.RemoveUserFromAgencyReq_AgencyUserObj = RemoveUserFromAgencyReq_AgencyUserObj;
            RemoveUserFromAgencyResponse retVal = ((UserAdministrationServiceSoap)(this)).RemoveUserFromAgency(inValue);
            return retVal.RemoveUserFromAgencyRsp;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RemoveUserFromAgencyResponse> UserAdministrationServiceSoap.RemoveUserFromAgencyAsync(RemoveUserFromAgencyRequest request) {
            return base.Channel.RemoveUserFromAgencyAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<RemoveUserFromAgencyResponse> RemoveUserFromAgencyAsync(AgencyUser RemoveUserFromAgencyReq_AgencyUserObj) {
            RemoveUserFromAgencyRequest inValue = new RemoveUserFromAgencyRequest();
            inValue.RemoveUserFromAgencyReq_AgencyUserObj = RemoveUserFromAgencyReq_AgencyUserObj;
            return ((UserAdministrationServiceSoap)(this)).RemoveUserFromAgencyAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LookupUserIdByLoginResponse UserAdministrationServiceSoap.LookupUserIdByLogin(LookupUserIdByLoginRequest request) {
            return base.Channel.LookupUserIdByLogin(request);
        }
        
        /// <remarks/>
        public int LookupUserIdByLogin(string LookupUserIdByLoginReq_Login) {
            LookupUserIdByLoginRequest inValue = new LookupUserIdByLoginRequest();
            inValue.LookupUserIdByLoginReq_Login = LookupUserIdByLoginReq_Login;
            LookupUserIdByLoginResponse retVal = ((UserAdministrationServiceSoap)(this)).LookupUserIdByLogin(inValue);
            return retVal.LookupUserIdByLoginRsp_UserId;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LookupUserIdByLoginResponse> UserAdministrationServiceSoap.LookupUserIdByLoginAsync(LookupUserIdByLoginRequest request) {
            return base.Channel.LookupUserIdByLoginAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<LookupUserIdByLoginResponse> LookupUserIdByLoginAsync(string LookupUserIdByLoginReq_Login) {
            LookupUserIdByLoginRequest inValue = new LookupUserIdByLoginRequest();
            inValue.LookupUserIdByLoginReq_Login = LookupUserIdByLoginReq_Login;
            return ((UserAdministrationServiceSoap)(this)).LookupUserIdByLoginAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateUserAliasResponse UserAdministrationServiceSoap.CreateUserAlias(CreateUserAliasRequest request) {
            return base.Channel.CreateUserAlias(request);
        }
        
        /// <remarks/>
        public int CreateUserAlias(UserAlias CreateUserAliasReq_UserAliasObj) {
            CreateUserAliasRequest inValue = new CreateUserAliasRequest();
            inValue.CreateUserAliasReq_UserAliasObj = CreateUserAliasReq_UserAliasObj;
            CreateUserAliasResponse retVal = ((UserAdministrationServiceSoap)(this)).CreateUserAlias(inValue);
            return retVal.CreateUserAliasRsp;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateUserAliasResponse> UserAdministrationServiceSoap.CreateUserAliasAsync(CreateUserAliasRequest request) {
            return base.Channel.CreateUserAliasAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<CreateUserAliasResponse> CreateUserAliasAsync(UserAlias CreateUserAliasReq_UserAliasObj) {
            CreateUserAliasRequest inValue = new CreateUserAliasRequest();
            inValue.CreateUserAliasReq_UserAliasObj = CreateUserAliasReq_UserAliasObj;
            return ((UserAdministrationServiceSoap)(this)).CreateUserAliasAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteUserAliasResponse UserAdministrationServiceSoap.DeleteUserAlias(DeleteUserAliasRequest request) {
            return base.Channel.DeleteUserAlias(request);
        }
        
        /// <remarks/>
        public int DeleteUserAlias(string DeleteUserAliasReq_Alias) {
            DeleteUserAliasRequest inValue = new DeleteUserAliasRequest();
            inValue.DeleteUserAliasReq_Alias = DeleteUserAliasReq_Alias;
            DeleteUserAliasResponse retVal = ((UserAdministrationServiceSoap)(this)).DeleteUserAlias(inValue);
            return retVal.DeleteUserAliasRsp;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteUserAliasResponse> UserAdministrationServiceSoap.DeleteUserAliasAsync(DeleteUserAliasRequest request) {
            return base.Channel.DeleteUserAliasAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<DeleteUserAliasResponse> DeleteUserAliasAsync(string DeleteUserAliasReq_Alias) {
            DeleteUserAliasRequest inValue = new DeleteUserAliasRequest();
            inValue.DeleteUserAliasReq_Alias = DeleteUserAliasReq_Alias;
            return ((UserAdministrationServiceSoap)(this)).DeleteUserAliasAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LookupUserIdByAliasResponse UserAdministrationServiceSoap.LookupUserIdByAlias(LookupUserIdByAliasRequest request) {
            return base.Channel.LookupUserIdByAlias(request);
        }
        
        /// <remarks/>
        public int LookupUserIdByAlias(string LookupUserIdByAliasReq_Alias) {
            LookupUserIdByAliasRequest inValue = new LookupUserIdByAliasRequest();
            inValue.LookupUserIdByAliasReq_Alias = LookupUserIdByAliasReq_Alias;
            LookupUserIdByAliasResponse retVal = ((UserAdministrationServiceSoap)(this)).LookupUserIdByAlias(inValue);
            return retVal.LookupUserIdByAliasRsp_UserId;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LookupUserIdByAliasResponse> UserAdministrationServiceSoap.LookupUserIdByAliasAsync(LookupUserIdByAliasRequest request) {
            return base.Channel.LookupUserIdByAliasAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<LookupUserIdByAliasResponse> LookupUserIdByAliasAsync(string LookupUserIdByAliasReq_Alias) {
            LookupUserIdByAliasRequest inValue = new LookupUserIdByAliasRequest();
            inValue.LookupUserIdByAliasReq_Alias = LookupUserIdByAliasReq_Alias;
            return ((UserAdministrationServiceSoap)(this)).LookupUserIdByAliasAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExportUserResponse UserAdministrationServiceSoap.ExportUser(ExportUserRequest request) {
            return base.Channel.ExportUser(request);
        }
        
        /// <remarks/>
        public User ExportUser(int ExportUserReq_UserId) {
            ExportUserRequest inValue = new ExportUserRequest();
            inValue.ExportUserReq_UserId = ExportUserReq_UserId;
            ExportUserResponse retVal = ((UserAdministrationServiceSoap)(this)).ExportUser(inValue);
            return retVal.ExportUserRsp_UserObj;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ExportUserResponse> UserAdministrationServiceSoap.ExportUserAsync(ExportUserRequest request) {
            return base.Channel.ExportUserAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<ExportUserResponse> ExportUserAsync(int ExportUserReq_UserId) {
            ExportUserRequest inValue = new ExportUserRequest();
            inValue.ExportUserReq_UserId = ExportUserReq_UserId;
            return ((UserAdministrationServiceSoap)(this)).ExportUserAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExportAgencyResponse UserAdministrationServiceSoap.ExportAgency(ExportAgencyRequest request) {
            return base.Channel.ExportAgency(request);
        }
        
        /// <remarks/>
        public Agency ExportAgency(int ExportAgencyReq_AgencyId) {
            ExportAgencyRequest inValue = new ExportAgencyRequest();
            inValue.ExportAgencyReq_AgencyId = ExportAgencyReq_AgencyId;
            ExportAgencyResponse retVal = ((UserAdministrationServiceSoap)(this)).ExportAgency(inValue);
            return retVal.ExportAgencyRsp_AgencyObj;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ExportAgencyResponse> UserAdministrationServiceSoap.ExportAgencyAsync(ExportAgencyRequest request) {
            return base.Channel.ExportAgencyAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<ExportAgencyResponse> ExportAgencyAsync(int ExportAgencyReq_AgencyId) {
            ExportAgencyRequest inValue = new ExportAgencyRequest();
            inValue.ExportAgencyReq_AgencyId = ExportAgencyReq_AgencyId;
            return ((UserAdministrationServiceSoap)(this)).ExportAgencyAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListAgencyAgentResponse UserAdministrationServiceSoap.ListAgencyAgent(ListAgencyAgentRequest request) {
            return base.Channel.ListAgencyAgent(request);
        }
        
        /// <remarks/>
        public int[] ListAgencyAgent(int ListAgencyAgentReq_AgencyId) {
            ListAgencyAgentRequest inValue = new ListAgencyAgentRequest();
            inValue.ListAgencyAgentReq_AgencyId = ListAgencyAgentReq_AgencyId;
            ListAgencyAgentResponse retVal = ((UserAdministrationServiceSoap)(this)).ListAgencyAgent(inValue);
            return retVal.ListAgencyAgentResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ListAgencyAgentResponse> UserAdministrationServiceSoap.ListAgencyAgentAsync(ListAgencyAgentRequest request) {
            return base.Channel.ListAgencyAgentAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<ListAgencyAgentResponse> ListAgencyAgentAsync(int ListAgencyAgentReq_AgencyId) {
            ListAgencyAgentRequest inValue = new ListAgencyAgentRequest();
            inValue.ListAgencyAgentReq_AgencyId = ListAgencyAgentReq_AgencyId;
            return ((UserAdministrationServiceSoap)(this)).ListAgencyAgentAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListAgentAffiliateResponse UserAdministrationServiceSoap.ListAgentAffiliate(ListAgentAffiliateRequest request) {
            return base.Channel.ListAgentAffiliate(request);
        }
        
        /// <remarks/>
        public int[] ListAgentAffiliate(int ListAgentAffiliateReq_AgentUserId) {
            ListAgentAffiliateRequest inValue = new ListAgentAffiliateRequest();
            inValue.ListAgentAffiliateReq_AgentUserId = ListAgentAffiliateReq_AgentUserId;
            ListAgentAffiliateResponse retVal = ((UserAdministrationServiceSoap)(this)).ListAgentAffiliate(inValue);
            return retVal.AgencyId;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ListAgentAffiliateResponse> UserAdministrationServiceSoap.ListAgentAffiliateAsync(ListAgentAffiliateRequest request) {
            return base.Channel.ListAgentAffiliateAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<ListAgentAffiliateResponse> ListAgentAffiliateAsync(int ListAgentAffiliateReq_AgentUserId) {
            ListAgentAffiliateRequest inValue = new ListAgentAffiliateRequest();
            inValue.ListAgentAffiliateReq_AgentUserId = ListAgentAffiliateReq_AgentUserId;
            return ((UserAdministrationServiceSoap)(this)).ListAgentAffiliateAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListUserRegionResponse UserAdministrationServiceSoap.ListUserRegion(ListUserRegionRequest request) {
            return base.Channel.ListUserRegion(request);
        }
        
        /// <remarks/>
        public UserRegion[] ListUserRegion() {
            ListUserRegionRequest inValue = new ListUserRegionRequest();
            ListUserRegionResponse retVal = ((UserAdministrationServiceSoap)(this)).ListUserRegion(inValue);
            return retVal.ListUserRegionResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ListUserRegionResponse> UserAdministrationServiceSoap.ListUserRegionAsync(ListUserRegionRequest request) {
            return base.Channel.ListUserRegionAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<ListUserRegionResponse> ListUserRegionAsync() {
            ListUserRegionRequest inValue = new ListUserRegionRequest();
            return ((UserAdministrationServiceSoap)(this)).ListUserRegionAsync(inValue);
        }
    }
}
