/*
 * CompileContext.CalculateAndStoreChecksum hashes every stream in an in-memory output into a JSON
 * map stored as "integrityhashes", then stores the hash of that map as "integrityhashes.hash".
 * MemoryOutput keeps the bytes in a dictionary, and a stream opened for creation saves its bytes
 * only when it is disposed.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.Json;
using AX.Integrity;
using AX.IoAbstraction.File;
using AX.ST.Compiler;
using Xunit;

namespace AX.ST.Tests
{
    public class PackageArtifactsTests
    {
        [Fact]
        public void IntegrityHashesCoverEveryStreamOfTheOutput()
        {
            var output = new MemoryOutput();
            output.Streams["app.json"] = Encoding.UTF8.GetBytes("{}");
            output.Streams["symbols.dat"] = new byte[] { 1, 2, 3 };

            CompileContext.CalculateAndStoreChecksum(output);

            var hashes = JsonSerializer.Deserialize<Dictionary<string, string>>(output.Streams["integrityhashes"]);
            Assert.Equal(IntegrityCheck.CalculateChecksumAsHexByteString(new byte[] { 1, 2, 3 }), hashes["symbols.dat"]);
            // Only the two streams present beforehand are in the map; the map does not list itself
            // or its own hash.
            Assert.Equal(2, hashes.Count);
            Assert.Equal(IntegrityCheck.CalculateChecksumAsHexByteString(output.Streams["integrityhashes"]),
                Encoding.UTF8.GetString(output.Streams["integrityhashes.hash"]));
        }

        private sealed class MemoryOutput : IOutput
        {
            public Dictionary<string, byte[]> Streams { get; } = new Dictionary<string, byte[]>();

            /// <summary>
            /// A missing name in read mode throws from the dictionary indexer instead of returning
            /// an empty stream.
            /// </summary>
            public Stream CreateOrOpenStream(string name, bool create = true, bool write = true)
                => create ? new StoringStream(bytes => Streams[name] = bytes) : new MemoryStream(Streams[name], false);

            /// <summary>
            /// This returns a copy of the keys, so streams created while a caller walks the names
            /// do not break the enumeration.
            /// </summary>
            public IEnumerable<string> EnumerateStreamNames() => new List<string>(Streams.Keys);

            private sealed class StoringStream : MemoryStream
            {
                private readonly System.Action<byte[]> store;

                public StoringStream(System.Action<byte[]> store) => this.store = store;

                protected override void Dispose(bool disposing)
                {
                    // The bytes are stored at dispose, so a stream that is never disposed leaves
                    // no entry.
                    store(ToArray());
                    base.Dispose(disposing);
                }
            }
        }
    }
}
