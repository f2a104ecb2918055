/*
 * Contract for an object whose name can be read and set.
 */
namespace DevExpress.DataAccess.Native {
    public interface INamedItem {
        string Name { get; set; }
    }
}
