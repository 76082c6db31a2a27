/*
 * Installs a Json.NET adapter as the shared Serializer.Instance, then reads each command-line
 * argument as an Item and prints it with its re-serialized JSON; the instance is assigned before
 * any helper call.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace Sellerix.Json.Example
{
    public class NewtonsoftSerializer : ISerializer
    {
        public string SerializeObject<T>([AllowNull] T obj) => JsonConvert.SerializeObject(obj);

        [return: MaybeNull]
        public T DeserializeObject<T>(string s) => JsonConvert.DeserializeObject<T>(s);
    }

    public record Item(string Name, int Quantity);

    public static class Program
    {
        public static void Main(string[] args)
        {
            Serializer.Instance = new NewtonsoftSerializer();
            foreach (var json in args)
            {
                var item = Serializer.Deserialize<Item>(json);
                // JSON text such as null yields no record, so this branch prints a note instead of
                // dereferencing item.
                Console.WriteLine(item == null
                    ? $"{json}: nothing was read"
                    : $"{item.Quantity} x {item.Name}: {Serializer.Serialize(item)}");
            }
        }
    }
}
