/*
 * Runs as a file-based program against the BackEnd project: it prints whether two connection
 * strings give equal parameter sets, prints a wrapped info's name and provider, then shows that
 * renaming the wrapper throws.
 */
#:project ../src/BackEnd.csproj
#:property Nullable=disable
using System;
using DevExpress.Data.Entity;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Wizard.Presenters;

// At least four command-line arguments are needed, since fewer makes the args indexing throw
// IndexOutOfRangeException.
var x = new EFConnectionParameters { ConnectionString = args[0] };
var y = new EFConnectionParameters { ConnectionString = args[1] };
Console.WriteLine(new DataConnectionParamerersComparer().Equals(x, y) ? "same" : "not the same");
var item = new ConnectionStringNamedItemWrapper(new Info { Name = args[2], ProviderName = args[3] });
Console.WriteLine(item.Name + ", " + item.ProviderName);
try {
    item.Name = "renamed";
} catch (NotSupportedException) {
    Console.WriteLine("renaming is rejected");
}

/// <summary>
/// Settable properties cover the get-only interface members and let the object initializer fill
/// them.
/// </summary>
class Info : IConnectionStringInfo {
    public DataConnectionLocation Location { get; set; }
    public string Name { get; set; }
    public string ProviderName { get; set; }
    public string RunTimeConnectionString { get; set; }
}
