namespace GENOMA.Modelos.Base.Interfaces
{
    /// <summary>
    /// What each server class declares itself: its address and its sign-in model. IJsonServer
    /// reads these through JsonServerBase.
    /// </summary>
    public interface IMiscellaneousJsonServer
    {
        string ServerBaseAddress { get; }
        IAuthJson Auth { get; }
    }

    /// <summary>
    /// Sign-in sent as a JSON body (the request carries the model as it is).
    /// </summary>
    public interface IOAuth_1_Json : IAuthJson
    {
    }

    /// <summary>
    /// OAuth 2 client-credentials sign-in, sent as form fields.
    /// </summary>
    public interface IOAuth_2_Json : IAuthJson
    {
        string ClientId { get; set; }
        string ClientSecret { get; set; }
        string GrantType { get; }
    }

    /// <summary>
    /// Models kept in the Windows registry instead of the database.
    /// </summary>
    public interface IModelRegistry : IModel
    {
    }
}
