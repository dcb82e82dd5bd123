/*
 * Models one per-file entry that carries its own nested translation table, keyed by group.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace UnrealFriend.Models
{
    public class UnrealFileEntry
    {
        [JsonProperty("translations")]
        public Dictionary<string, Dictionary<string, string>>? Translations { get; set; }
    }
}
