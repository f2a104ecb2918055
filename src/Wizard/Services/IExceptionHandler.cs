/*
 * Contract for a service that is handed exceptions to handle.
 */
using System;

namespace DevExpress.DataAccess.Wizard.Services {
    public interface IExceptionHandler {
        void HandleException(Exception exception);
    }
}
