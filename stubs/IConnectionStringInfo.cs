// Stand-in for the connection string info of another library of the maker, which can't be had.
namespace DevExpress.Data.Entity {
    public enum DataConnectionLocation { ConfigFile, Code }

    public interface IConnectionStringInfo {
        DataConnectionLocation Location { get; }
        string Name { get; }
        string ProviderName { get; }
        string RunTimeConnectionString { get; }
    }
}
