/*
 * Holds an Entity Framework connection's settings as plain read/write properties: the context
 * type, the connection string or its name, and file, credential, server, database and
 * authentication values, whose getters also satisfy the connection page interface.
 */
using System;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.Xpo.Helpers;

namespace DevExpress.DataAccess.EntityFramework {
    public class EFConnectionParameters : DataConnectionParametersBase, IConnectionPage {
        public Type Source { get; set; }
        public string ConnectionString { get; set; }
        public string ConnectionStringName { get; set; }
        public string FileName { get; set; }
        public string Password { get; set; }
        public string UserName { get; set; }
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public AuthenticationType AuthType { get; set; }
    }
}
