using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.Json;
using AX.App.Meta;
using AX.Integrity;
using AX.IoAbstraction.File;
using AX.Languages.Iec.Symbols.Serialization;
using AX.Languages.Iec.Symbols.V1;
using AX.Library;
using AX.Library.Meta;
using AX.ST.Compiler;
using AX.Target.Builder.Itf;
using Google.Protobuf;
using Xunit;
using Version = SemanticVersioning.Version;

namespace AX.ST.Tests
{
    public class PackageArtifactsTests
    {
        [Fact]
        public void IntegrityChecksumIsLowerCaseSha256()
        {
            Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad",
                IntegrityCheck.CalculateChecksumAsHexByteString(Encoding.UTF8.GetBytes("abc")));
        }

        [Fact]
        public void IntegrityHashesCoverEveryStreamOfTheOutput()
        {
            var output = new MemoryOutput();
            output.Streams["app.json"] = Encoding.UTF8.GetBytes("{}");
            output.Streams["symbols.dat"] = new byte[] { 1, 2, 3 };

            CompileContext.CalculateAndStoreChecksum(output);

            var hashes = JsonSerializer.Deserialize<Dictionary<string, string>>(output.Streams["integrityhashes"]);
            Assert.Equal(IntegrityCheck.CalculateChecksumAsHexByteString(new byte[] { 1, 2, 3 }), hashes["symbols.dat"]);
            Assert.Equal(2, hashes.Count);
            Assert.Equal(IntegrityCheck.CalculateChecksumAsHexByteString(output.Streams["integrityhashes"]),
                Encoding.UTF8.GetString(output.Streams["integrityhashes.hash"]));
        }

        [Fact]
        public void MetadataFilesHoldNameVersionsAndReferences()
        {
            var app = new MemoryStream();
            AppMetaWriter.Write(app, new AppMeta(AppMeta.Current, "Plant", new Version(1, 2, 3), new Version("2.4.4+7807b892ac")));
            var appJson = JsonDocument.Parse(app.ToArray()).RootElement;
            Assert.Equal("Plant", appJson.GetProperty("name").GetString());
            Assert.Equal("1.2.3", appJson.GetProperty("version").GetString());
            Assert.Equal(2, new Version(appJson.GetProperty("frontendVersion").GetString()).Major);

            var library = new MemoryStream();
            var reference = new LibraryId("Base", new Version(0, 9, 0));
            MetaWriter.Write(library, new LibraryMeta(LibraryMeta.Current, LibraryMeta.CurrentFrontendVersion,
                new LibraryId("Lib", new Version(1, 0, 0)), new[] { reference }, new Version(2, 4, 4)));
            var libraryJson = JsonDocument.Parse(library.ToArray()).RootElement;
            Assert.Equal("Lib", libraryJson.GetProperty("name").GetString());
            Assert.Equal(LibraryMeta.CurrentFrontendVersion.ToString(), libraryJson.GetProperty("frontendVersion").GetString());
            Assert.Equal("Base", libraryJson.GetProperty("references")[0].GetProperty("name").GetString());
            Assert.Equal("0.9.0", libraryJson.GetProperty("references")[0].GetProperty("version").GetString());
        }

        [Fact]
        public void FullyQualifiedNamesRoundTripAndIgnoreCase()
        {
            var name = FullyQualifiedName.Parse("Plant.Motors.Drive");
            Assert.Equal("Plant.Motors.Drive", name.ToString());
            Assert.Equal("Drive", name.LocalName);
            Assert.Equal(name, (FullyQualifiedName) "PLANT.motors.drive");
            Assert.Equal("A.B", new FullyQualifiedName("A.B", null).LocalName);
            Assert.Equal(new FullyQualifiedName("A.B", null), FullyQualifiedName.Parse("A.B"));
        }
    
        private sealed class MemoryOutput : IOutput
        {
            public Dictionary<string, byte[]> Streams { get; } = new Dictionary<string, byte[]>();

            public Stream CreateOrOpenStream(string name, bool create = true, bool write = true)
                => create ? new StoringStream(bytes => Streams[name] = bytes) : new MemoryStream(Streams[name], false);

            public IEnumerable<string> EnumerateStreamNames() => new List<string>(Streams.Keys);

            private sealed class StoringStream : MemoryStream
            {
                private readonly System.Action<byte[]> store;

                public StoringStream(System.Action<byte[]> store) => this.store = store;

                protected override void Dispose(bool disposing)
                {
                    store(ToArray());
                    base.Dispose(disposing);
                }
            }
        }
    }
}
