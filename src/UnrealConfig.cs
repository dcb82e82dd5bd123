/*
 * Maps a JSON configuration that holds translations either as one namespace-to-key dictionary or
 * as per-file entries, plus optional prebuilt files and a base64 patched locres with its path.
 * Computed, JSON-ignored properties report which shape is present and count translations.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace UnrealFriend.Models
{
    public class UnrealConfig
    {
        [JsonProperty("translations")]
        public Dictionary<string, Dictionary<string, string>>? Translations { get; set; }

        [JsonProperty("files")]
        public List<UnrealFileEntry>? Files { get; set; }

        [JsonProperty("patched_locres")]
        public string? PatchedLocresBase64 { get; set; }

        [JsonProperty("patched_locres_path")]
        public string? PatchedLocresPath { get; set; }

        [JsonProperty("prebuilt_files")]
        public List<PrebuiltFile>? PrebuiltFiles { get; set; }

        [JsonProperty("settings")]
        public UnrealSettings Settings { get; set; } = new UnrealSettings();

        [JsonIgnore]
        public bool IsPrebuilt => PrebuiltFiles != null && PrebuiltFiles.Count > 0;

        [JsonIgnore]
        public bool IsUtocMultiFile => Files != null && Files.Count > 0;

        [JsonIgnore]
        public int TotalTranslationCount
        {
            get
            {
                // When any file entries exist, the count comes only from them and the top-level
                // Translations are ignored.
                if (IsUtocMultiFile)
                    return Files!.Sum(f => f.Translations?.Values.Sum(ns => ns.Count) ?? 0);
                return Translations?.Values.Sum(ns => ns.Count) ?? 0;
            }
        }

        public Dictionary<string, string> GetFlatTranslations()
        {
            var flat = new Dictionary<string, string>();
            // Missing translations yield an empty dictionary, never null.
            if (Translations == null) return flat;
            foreach (var ns in Translations)
                foreach (var kv in ns.Value)
                    flat[kv.Key] = kv.Value;
            return flat;
        }
    }
}
