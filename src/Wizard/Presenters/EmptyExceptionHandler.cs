/*
 * Keeps the last exception passed in without rethrowing or reporting it; each call overwrites the
 * previous one.
 */
using System;
using DevExpress.DataAccess.Wizard.Services;

namespace DevExpress.DataAccess.Wizard.Presenters {
    class EmptyExceptionHandler : IExceptionHandler {
        public Exception Exception { get; private set; }
        public void HandleException(Exception exception) {
            Exception = exception;
        }
    }
}
