// Stand-in for the connection page interface of another library of the maker, which can't be had.
namespace DevExpress.Xpo.Helpers {
    public enum AuthenticationType { Windows, ServerLogin }

    public interface IConnectionPage {
        string FileName { get; }
        string Password { get; }
        string UserName { get; }
        string ServerName { get; }
        string DatabaseName { get; }
        AuthenticationType AuthType { get; }
    }
}
