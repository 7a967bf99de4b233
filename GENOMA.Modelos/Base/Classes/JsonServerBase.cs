using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.Modelos.Base.Classes
{
    /// <summary>
    /// Base for server definitions: IJsonServer answers with what the derived class declares
    /// through IMiscellaneousJsonServer.
    /// </summary>
    public abstract class JsonServerBase : IJsonServer
    {
        string IMiscellaneousJsonServer.ServerBaseAddress => null;
        IAuthJson IMiscellaneousJsonServer.Auth => null;
        string IJsonServer.ServerBaseAddress => ((IMiscellaneousJsonServer)this).ServerBaseAddress;
        IAuthJson IJsonServer.Auth => ((IMiscellaneousJsonServer)this).Auth;
    }
}
