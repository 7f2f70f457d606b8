/*
 * Gives callers one read-only ID for any type that implements it.
 */
namespace QuabeLor.Data
{
    public interface IDBEntityBase
    {
        long ID { get; }
    }
}
