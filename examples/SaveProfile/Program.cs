// Saves one profile slot per name into a ProfileCollectionData file with DorvaLor, then reads it back.
using System;
using System.Collections.Generic;
using System.IO;
using GarmeTec;

// Fewer than two arguments prints usage and exits with code 1.
if (args.Length < 2)
{
    Console.Error.WriteLine("usage: SaveProfile <file> <slot name> [<slot name> ...]");
    return 1;
}

var model = new DorvaLor();
var now = DateTime.UtcNow;
// Slots is given a list here because a new ProfileCollectionData leaves it null, and the Add below
// would throw.
var collection = new ProfileCollectionData { Slots = new List<SlotData>() };
// The loop starts at 1 because args[0] is the path. For `out.bin a b`, slot a gets SlotIndex 0 and
// 1 adventure complete, and slot b gets index 1 and 2.
for (int i = 1; i < args.Length; i++)
{
    var profile = new ProfileData { SeenCards = new List<string> { "rat", "torch" }, AdventuresComplete = i };
    using var profileBytes = new MemoryStream();
    // Each profile is turned into a separate byte array inside its slot, so reading it back takes
    // a second Deserialize per slot.
    model.Serialize(profileBytes, profile);
    collection.Slots.Add(new SlotData { SlotName = args[i], SlotIndex = i - 1, LastSavedTime = now, ProfileData = profileBytes.ToArray() });
}

using (var file = File.Create(args[0]))
{
    model.Serialize(file, collection);
}

ProfileCollectionData loaded;
using (var file = File.OpenRead(args[0]))
{
    loaded = (ProfileCollectionData)model.Deserialize(file, null, typeof(ProfileCollectionData));
}
foreach (var slot in loaded.Slots)
{
    var profile = (ProfileData)model.Deserialize(new MemoryStream(slot.ProfileData), null, typeof(ProfileData));
    Console.WriteLine($"{slot.SlotIndex} {slot.SlotName} saved {slot.LastSavedTime:u}: {profile.AdventuresComplete} adventures complete, seen {string.Join(", ", profile.SeenCards)}");
}
return 0;
