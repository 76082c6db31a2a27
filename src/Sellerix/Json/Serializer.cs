/*
 * Sends all serialization through one shared static ISerializer. Callers must assign Instance
 * before calling Serialize or Deserialize.
 */
using System.Diagnostics.CodeAnalysis;

namespace Sellerix.Json
{
    public static class Serializer
    {
        private static ISerializer _serializer;

        public static ISerializer Instance
        {
            // An unset serializer fails here on first use with a clear message, not later with a
            // null reference.
            get => _serializer ?? throw new System.Exception("Serializer not set");
            [param: DisallowNull] 
            set => _serializer = value;
        }
        
        public static string Serialize<T>([AllowNull]T obj) => Instance.SerializeObject(obj);

        [return: MaybeNull]
        public static T Deserialize<T>(string s) => Instance.DeserializeObject<T>(s);
    }
}
