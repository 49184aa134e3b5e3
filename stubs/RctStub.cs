// Stand-in for RCT's User Administration SOAP service, which can't be had here: a WCF service
// with basicHttpBinding holding the four operations DataConnector calls, with the namespace,
// Actions and message types of src/UserAdminSvc/Reference.cs, and users held in memory.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using EVLALIN.Services.MSB.RESTService.UserAdminSvc;

namespace Stubs
{
    [ServiceContract(Namespace = RctStub.Namespace)]
    public interface IRctUserAdministration
    {
        [OperationContract(Action = RctStub.Namespace + ":lookupUserIdByLoginIn")]
        [XmlSerializerFormat(SupportFaults = true)]
        LookupUserIdByLoginResponse LookupUserIdByLogin(LookupUserIdByLoginRequest request);

        [OperationContract(Action = RctStub.Namespace + ":createUserIn")]
        [XmlSerializerFormat(SupportFaults = true)]
        CreateUserResponse CreateUser(CreateUserRequest request);

        [OperationContract(Action = RctStub.Namespace + ":updateUserIn")]
        [XmlSerializerFormat(SupportFaults = true)]
        UpdateUserResponse UpdateUser(UpdateUserRequest request);

        [OperationContract(Action = RctStub.Namespace + ":exportUserIn")]
        [XmlSerializerFormat(SupportFaults = true)]
        ExportUserResponse ExportUser(ExportUserRequest request);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class RctStub : IRctUserAdministration
    {
        public const string Namespace = "http://msbinfo.com/expresslync/agency_user_admin";

        private readonly Dictionary<int, User> users = new Dictionary<int, User>();
        private int lastUserId = 0;
        private ServiceHost host;

        public void Start(string address)
        {
            host = new ServiceHost(this, new Uri(address));
            host.AddServiceEndpoint(typeof(IRctUserAdministration), new BasicHttpBinding(), "");
            // Mono's ServiceHost.Open leaves a completed TransactionScope current on its thread,
            // which SqlClient would then try to enlist in: open it on a thread of its own.
            Exception error = null;
            Thread opener = new Thread(() => { try { host.Open(); } catch (Exception e) { error = e; } });
            opener.Start();
            opener.Join();
            if (error != null)
                throw error;
        }

        public void Stop()
        {
            host.Close();
        }

        public LookupUserIdByLoginResponse LookupUserIdByLogin(LookupUserIdByLoginRequest request)
        {
            lock (users)
            {
                foreach (User user in users.Values)
                    if (string.Equals(user.Login, request.LookupUserIdByLoginReq_Login, StringComparison.OrdinalIgnoreCase))
                        return new LookupUserIdByLoginResponse() { LookupUserIdByLoginRsp_UserId = user.UserId };
            }
            return new LookupUserIdByLoginResponse() { LookupUserIdByLoginRsp_UserId = 0 };
        }

        public CreateUserResponse CreateUser(CreateUserRequest request)
        {
            User user = request.CreateUserReq_UserObj;
            lock (users)
            {
                user.UserId = ++lastUserId;
                users[user.UserId] = user;
            }
            return new CreateUserResponse() { CreateUserRsp_UserId = user.UserId };
        }

        public UpdateUserResponse UpdateUser(UpdateUserRequest request)
        {
            User user = request.UpdateUserReq_UserObj;
            lock (users)
            {
                if (!users.ContainsKey(user.UserId))
                    throw new FaultException("User " + user.UserId + " does not exist.");
                users[user.UserId] = user;
            }
            return new UpdateUserResponse() { UpdateUserRsp = user.UserId };
        }

        public ExportUserResponse ExportUser(ExportUserRequest request)
        {
            User user;
            lock (users)
            {
                if (!users.TryGetValue(request.ExportUserReq_UserId, out user))
                    throw new FaultException("User " + request.ExportUserReq_UserId + " does not exist.");
            }
            return new ExportUserResponse() { ExportUserRsp_UserObj = user };
        }
    }
}
