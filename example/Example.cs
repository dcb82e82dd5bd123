/*
 * Loads a config JSON whose path is the first command-line argument, prints its derived flags,
 * translation count and flattened pairs, then writes it back out as JSON.
 */
#:project ../src
using Newtonsoft.Json;
using UnrealFriend.Models;

var config = JsonConvert.DeserializeObject<UnrealConfig>(File.ReadAllText(args[0]))!;
Console.WriteLine($"prebuilt: {config.IsPrebuilt}");
Console.WriteLine($"multi-file: {config.IsUtocMultiFile}");
Console.WriteLine($"translations: {config.TotalTranslationCount}");
foreach (var kv in config.GetFlatTranslations())
    Console.WriteLine($"{kv.Key} = {kv.Value}");
Console.WriteLine(JsonConvert.SerializeObject(config));
