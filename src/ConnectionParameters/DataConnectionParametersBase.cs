/*
 * Empty abstract base class for connection parameter types such as EFConnectionParameters.
 */
namespace DevExpress.DataAccess.ConnectionParameters {
    public abstract class DataConnectionParametersBase {
    }
}
