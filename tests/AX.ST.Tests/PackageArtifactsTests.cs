using System.IO;
using System.Text;
using System.Text.Json;
using AX.App.Meta;
using AX.Integrity;
using AX.Languages.Iec.Symbols.Serialization;
using AX.Languages.Iec.Symbols.V1;
using AX.Library;
using AX.Library.Meta;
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
        public void SymbolInfoRoundTripsThroughJsonAndBinary()
        {
            var symbols = new SymbolInfo();
            symbols.Symbols.Add(new Symbol
            {
                FullyQualifiedName = "Plant.Main.speed", Kind = SymbolKind.Variable, TypeName = "INT",
                Location = new SourcePosition { File = "main.st", Line = 3, Column = 5 },
            });

            var json = new MemoryStream();
            Json.Write(symbols, json);
            Assert.Equal(symbols, JsonParser.Default.Parse<SymbolInfo>(Encoding.UTF8.GetString(json.ToArray())));

            var binary = new MemoryStream();
            symbols.WriteTo(binary);
            Assert.Equal(symbols, SymbolInfo.Parser.ParseFrom(binary.ToArray()));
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
    }
}
