// Game-side code in miniature: builds a few wrappers from the words on its command line, so that
// each word goes into native memory, and prints what reads back through the wrappers.
using System;
using Sirenix.OdinInspector;
using Sirenix.Utilities;

var words = args.Length > 0 ? args : new[] { "hello", "world" };
foreach (var word in words)
    Console.WriteLine($"OnStateUpdateAttribute.Action: {new OnStateUpdateAttribute(word).Action}");
var changed = new OnCollectionChangedAttribute(words[0], words[^1]);
Console.WriteLine($"OnCollectionChangedAttribute: Before={changed.Before} After={changed.After}");
Console.WriteLine($"SirenixBuildVersionAttribute.Version: {new SirenixBuildVersionAttribute(string.Join(" ", words)).Version}");
