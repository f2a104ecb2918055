/*
 * Checks that the empty handler, called through its service interface, keeps the last exception it
 * was given rather than the first.
 */
using System;
using DevExpress.DataAccess.Wizard.Presenters;
using DevExpress.DataAccess.Wizard.Services;
using Xunit;

namespace Tests {
    public class ExceptionHandlerTests {
        [Fact]
        public void KeepsTheLatestException() {
            var handler = new EmptyExceptionHandler();
            IExceptionHandler service = handler;
            var second = new InvalidOperationException();
            service.HandleException(new ArgumentException());
            service.HandleException(second);
            // Assert.Same checks reference identity, not just the type.
            Assert.Same(second, handler.Exception);
        }
    }
}
