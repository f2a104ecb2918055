/*
 * Decides whether two connection parameter objects describe the same connection. Two nulls are
 * equal, and one null or differing runtime types are unequal. Otherwise page fields and Entity
 * Framework fields are compared only when the objects implement or derive from those types.
 * GetHashCode returns a constant, so hash-based collections place every instance in one bucket and
 * rely entirely on Equals.
 */
using System.Collections.Generic;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.Xpo.Helpers;

namespace DevExpress.DataAccess.Native {
    public class DataConnectionParamerersComparer : IEqualityComparer<DataConnectionParametersBase> {
        public bool Equals(DataConnectionParametersBase x, DataConnectionParametersBase y) {
            if (y == null && x == null) return true;
            if ((y == null && x != null) || (y != null && x == null)) return false;
            // Types must match exactly, so a subclass instance never equals a base instance; this
            // also guarantees y passes the same type tests as x below.
            if (y.GetType() != x.GetType()) return false;
            // Page fields are compared only for parameter types that implement IConnectionPage.
            if (x is IConnectionPage) {
                if (!Equals(((IConnectionPage)x).FileName, ((IConnectionPage)y).FileName)) return false;
                if (!Equals(((IConnectionPage)x).Password, ((IConnectionPage)y).Password)) return false;
                if (!Equals(((IConnectionPage)x).UserName, ((IConnectionPage)y).UserName)) return false;
                if (!Equals(((IConnectionPage)x).ServerName, ((IConnectionPage)y).ServerName)) return false;
                if (!Equals(((IConnectionPage)x).DatabaseName, ((IConnectionPage)y).DatabaseName)) return false;
                // AuthType is compared with the inequality operator, unlike the fields above that
                // go through Equals.
                if (((IConnectionPage)x).AuthType != ((IConnectionPage)y).AuthType) return false;
            }
            var parametersX = x as EFConnectionParameters;
            var efParametersY = y as EFConnectionParameters; // using as not cast to prevent exception in case of when (x.GetType() == y.GetType())
            if (parametersX != null) {
                // efParametersY cannot be null here because y has the same runtime type as x.
                if (!Equals(parametersX.Source, efParametersY.Source)) return false;
                if (!Equals(parametersX.ConnectionString, efParametersY.ConnectionString)) return false;
                if (!Equals(parametersX.ConnectionStringName, efParametersY.ConnectionStringName)) return false;
            }
            return true;
        }
        /// <summary>
        /// A constant hash stays consistent with Equals, since equal objects always share it, at
        /// the cost of every object colliding.
        /// </summary>
        public int GetHashCode(DataConnectionParametersBase obj) { return 0; }
    }
}
