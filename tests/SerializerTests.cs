/*
 * Checks that the static Serializer helpers hand work to the ISerializer stored in
 * Serializer.Instance, and that they throw when none is set. Each test assigns that shared
 * instance itself, so results do not hang on test order.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Xunit;

namespace Sellerix.Json.Tests
{
    public class SerializerTests
    {
        private class Echo : ISerializer
        {
            /// <summary>
            /// Prefixing the type name shows which generic argument reached the fake.
            /// </summary>
            public string SerializeObject<T>([AllowNull] T obj) => $"{typeof(T).Name}:{obj}";

            [return: MaybeNull]
            public T DeserializeObject<T>(string s) => s == "null" ? default : (T)(object)s;
        }

        [Fact]
        public void HelpersGoThroughTheSerializerSet()
        {
            Serializer.Instance = new Echo();
            Assert.Equal("Int32:42", Serializer.Serialize(42));
            Assert.Equal("a", Serializer.Deserialize<string>("a"));
            Assert.Null(Serializer.Deserialize<string>("null"));
        }

        [Fact]
        public void HelpersThrowWhenNoneIsSet()
        {
            Serializer.Instance = null!;
            Assert.Equal("Serializer not set", Assert.Throws<Exception>(() => Serializer.Serialize(42)).Message);
        }
    }
}
