/*
 * Tests the parameter comparer both directly through Equals and through LINQ Distinct, building
 * each set with one helper so that only the field under test differs.
 */
using System.Linq;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.Native;
using DevExpress.Xpo.Helpers;
using Xunit;

namespace Tests {
    public class ComparerTests {
        class OtherParameters : EFConnectionParameters { }
        class PlainParameters : DataConnectionParametersBase { }

        /// <summary>
        /// Generic so that derived types get the same connection string and name as the base type;
        /// the new() constraint lets the initializer build any of them.
        /// </summary>
        static T Set<T>() where T : EFConnectionParameters, new() {
            return new T { ConnectionString = "cs", ConnectionStringName = "name" };
        }

        [Fact]
        public void DistinctCountsTheSameConnectionOnce() {
            var other = Set<EFConnectionParameters>();
            other.ConnectionString = "other";
            var sets = new[] { Set<EFConnectionParameters>(), Set<EFConnectionParameters>(), other };
            // Distinct uses the comparer's GetHashCode and Equals, so the two identical sets
            // collapse into one only if both agree; the third differs in ConnectionString, which
            // gives 2.
            Assert.Equal(2, sets.Distinct(new DataConnectionParamerersComparer()).Count());
        }

        [Fact]
        public void NullsPageFieldsEFFieldsAndTypesDecide() {
            var comparer = new DataConnectionParamerersComparer();
            var set = Set<EFConnectionParameters>();
            Assert.True(comparer.Equals(null, null));
            Assert.False(comparer.Equals(set, null));
            Assert.False(comparer.Equals(null, set));
            var other = Set<EFConnectionParameters>();
            // AuthType is a connection page field, so changing it alone must make the sets
            // unequal.
            other.AuthType = AuthenticationType.ServerLogin;
            Assert.False(comparer.Equals(set, other));
            other = Set<EFConnectionParameters>();
            other.ConnectionStringName = "other";
            Assert.False(comparer.Equals(set, other));
            // Equal values on a derived runtime type still count as unequal, while two field-less
            // base instances compare equal.
            Assert.False(comparer.Equals(set, Set<OtherParameters>()));
            Assert.True(comparer.Equals(new PlainParameters(), new PlainParameters()));
        }
    }
}
