/*
 * xUnit tests of UnrealConfig's JSON field names, derived flags, translation count and top-level
 * flattening, built on one shared sample document.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Xunit;

namespace UnrealFriend.Models.Tests
{
    public class UnrealConfigTests
    {
        /// <summary>
        /// Json.NET accepts the single quotes; the sample has two top-level groups holding three
        /// pairs, two file entries of which only one has a pair, and one empty prebuilt entry.
        /// </summary>
        private static UnrealConfig Read() => JsonConvert.DeserializeObject<UnrealConfig>(
            "{'translations':{'a':{'k':'1','j':'2'},'b':{'k':'3'}},'files':[{'translations':{'n':{'x':'4'}}},{}]," +
            "'patched_locres_path':'p','prebuilt_files':[{}]}")!;

        [Fact]
        public void ReadsFieldNames()
        {
            var config = Read();
            Assert.Equal("p", config.PatchedLocresPath);
            Assert.True(config.IsPrebuilt);
            Assert.True(config.IsUtocMultiFile);
        }

        [Fact]
        public void WritesFieldNamesWithoutDerivedValues()
        {
            // Empty lists for files and prebuilt files are expected to give false flags, so both
            // flags need non-empty lists.
            var config = new UnrealConfig { Files = new(), PrebuiltFiles = new(), PatchedLocresBase64 = "b" };
            Assert.False(config.IsPrebuilt);
            Assert.False(config.IsUtocMultiFile);
            Assert.Equal("""{"translations":null,"files":[],"patched_locres":"b","patched_locres_path":null,"prebuilt_files":[],"settings":{}}""",
                JsonConvert.SerializeObject(config));
        }

        [Fact]
        public void CountsPerFileTranslationsOnlyWhenFilesExist()
        {
            var config = Read();
            // With files present only the one per-file pair counts; once the list is cleared, the
            // three top-level pairs count instead.
            Assert.Equal(1, config.TotalTranslationCount);
            config.Files!.Clear();
            Assert.Equal(3, config.TotalTranslationCount);
        }

        [Fact]
        public void FlattensTopLevelTranslations()
        {
            Assert.Empty(new UnrealConfig().GetFlatTranslations());
            // Both groups hold key k, and the expected value 3 comes from group b, the later one.
            Assert.Equal(new Dictionary<string, string> { ["k"] = "3", ["j"] = "2" }, Read().GetFlatTranslations());
        }
    }
}
