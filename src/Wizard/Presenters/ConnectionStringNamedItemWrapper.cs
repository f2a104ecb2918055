/*
 * Exposes an IConnectionStringInfo as an INamedItem by forwarding every read to the wrapped
 * instance. Name cannot be changed through this wrapper because its setter throws
 * NotSupportedException.
 */
using System;
using DevExpress.DataAccess.Native;
using DevExpress.Data.Entity;

namespace DevExpress.DataAccess.Wizard.Presenters {
    public class ConnectionStringNamedItemWrapper : INamedItem, IConnectionStringInfo {
        IConnectionStringInfo source;
        /// <summary>
        /// The argument is stored without a null check, so a null fails only on first property
        /// access.
        /// </summary>
        public ConnectionStringNamedItemWrapper(IConnectionStringInfo connectionStringInfo) {
            source = connectionStringInfo;
        }
        public DataConnectionLocation Location { get { return source.Location; } }
        public string Name {
            get { return source.Name; }
            set { throw new NotSupportedException(); }
        }
        public string ProviderName { get { return source.ProviderName; } }
        public string RunTimeConnectionString { get { return source.RunTimeConnectionString; } }
    }
}
