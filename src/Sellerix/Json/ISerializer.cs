/*
 * Contract for turning a value into a string and back, with null allowed both ways.
 */
using System.Diagnostics.CodeAnalysis;

namespace Sellerix.Json
{
    public interface ISerializer
    {
        string SerializeObject<T>([AllowNull] T obj);

        [return: MaybeNull]
        T DeserializeObject<T>(string s);
    }
}
