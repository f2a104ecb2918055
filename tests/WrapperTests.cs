/*
 * Checks that the wrapper passes through an info object's location, name, provider and connection
 * string, and that renaming it throws without touching the info.
 */
using System;
using DevExpress.Data.Entity;
using DevExpress.DataAccess.Wizard.Presenters;
using Xunit;

namespace Tests {
    public class WrapperTests {
        /// <summary>
        /// Settable properties let the test fill the get-only interface members through an
        /// initializer.
        /// </summary>
        class Info : IConnectionStringInfo {
            public DataConnectionLocation Location { get; set; }
            public string Name { get; set; }
            public string ProviderName { get; set; }
            public string RunTimeConnectionString { get; set; }
        }

        [Fact]
        public void ShowsTheInfoAndRejectsRenaming() {
            var info = new Info { Location = DataConnectionLocation.Code, Name = "name", ProviderName = "provider", RunTimeConnectionString = "cs" };
            var item = new ConnectionStringNamedItemWrapper(info);
            Assert.Equal(DataConnectionLocation.Code, item.Location);
            Assert.Equal("name", item.Name);
            Assert.Equal("provider", item.ProviderName);
            Assert.Equal("cs", item.RunTimeConnectionString);
            Assert.Throws<NotSupportedException>(() => item.Name = "renamed");
            // The rejected rename leaves the wrapped info's name as it was.
            Assert.Equal("name", info.Name);
        }
    }
}
