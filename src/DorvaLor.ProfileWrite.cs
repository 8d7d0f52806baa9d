/*
 * Serializes one GarmeTec.ProfileData into protobuf wire format through protobuf-net's
 * ProtoWriter, as part of a TypeModel. The Write method walks the profile's properties in
 * ascending field-number order, from 1 up to 43. It writes integers as varints and strings
 * directly, and hands each nested object or dictionary entry to another Write overload of the same
 * class as a length-prefixed sub-message. Null references and empty collections produce no bytes,
 * and several integers are skipped when zero, while the two timestamps and three other integers
 * are always written. One SubItemToken local carries each sub-message from its start call to its
 * end call.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DorvaLor : TypeModel
{
    /// <summary>
    /// Appends every populated field of profileData to writer, inside whatever sub-message the
    /// caller already has open. profileData must not be null, because GetType is called on it first
    /// and would throw a NullReferenceException.
    /// </summary>
    private static void Write(GarmeTec.ProfileData profileData, ProtoWriter writer)
    {
        // Only the exact ProfileData type is accepted; a derived instance makes
        // ThrowUnexpectedSubtype throw before any field is written.
        System.Type type = profileData.GetType();
        if (type != typeof(GarmeTec.ProfileData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GarmeTec.ProfileData), type);
        }
        // One token is reused for every sub-message; each StartSubItem is paired with its
        // EndSubItem before the next one starts, so the token never has to track two open items.
        SubItemToken token;
        GarmeTec.CardSetData deckCardSetData = profileData.DeckCardSetData;
        // A nested object is written as field header, StartSubItem, body, EndSubItem, and
        // EndSubItem closes the length-prefixed item that StartSubItem opened. For field 1 the key
        // byte is 0x0A: the field number shifted left three bits, OR'd with wire type 2.
        if (deckCardSetData != null)
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            token = ProtoWriter.StartSubItem(deckCardSetData, writer);
            Write(deckCardSetData, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        int creationDataVersion = profileData.CreationDataVersion;
        // Zero is the protobuf default, so omitting it still reads back as 0. A value of 5 becomes
        // the bytes 0x40 0x05: the key 8<<3|0 is 64, then the varint 5. A negative value is
        // sign-extended and takes ten bytes as a varint.
        if (creationDataVersion != 0)
        {
            ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(creationDataVersion, writer);
        }
        System.DateTime creationDateUTC = profileData.CreationDateUTC;
        // Unlike the integers around it, the timestamp has no default check and is written every
        // time, as a nested value produced by BclHelpers.WriteDateTime under a length-delimited
        // header.
        ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
        BclHelpers.WriteDateTime(creationDateUTC, writer);
        // The build numbers follow the same zero-skip rule as the version numbers, so a build of 0
        // leaves fields 10 and 13 absent.
        int creationSVNBuild = profileData.CreationSVNBuild;
        if (creationSVNBuild != 0)
        {
            ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(creationSVNBuild, writer);
        }
        int lastSaveDataVersion = profileData.LastSaveDataVersion;
        if (lastSaveDataVersion != 0)
        {
            ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(lastSaveDataVersion, writer);
        }
        System.DateTime lastSaveDateUTC = profileData.LastSaveDateUTC;
        ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
        BclHelpers.WriteDateTime(lastSaveDateUTC, writer);
        int lastSaveSVNBuild = profileData.LastSaveSVNBuild;
        if (lastSaveSVNBuild != 0)
        {
            ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(lastSaveSVNBuild, writer);
        }
        // Repeated strings are not packed: each element gets its own field-14 header, so a list of
        // three names produces three key/value pairs and an empty list produces none.
        System.Collections.Generic.List<string> tokenOwners = profileData.TokenOwners;
        if (tokenOwners != null)
        {
            foreach (string current in tokenOwners)
            {
                ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(current, writer);
            }
        }
        // Dictionaries are written as repeated entry messages, one per pair, each passed to the
        // KeyValuePair overload of Write. StartSubItem receives null rather than an object because
        // the pair is a struct and has no reference instance to pass.
        System.Collections.Generic.Dictionary<string, GarmeTec.VoiceClipData> voiceClipData = profileData.VoiceClipData;
        if (voiceClipData != null)
        {
            foreach (System.Collections.Generic.KeyValuePair<string, GarmeTec.VoiceClipData> current in voiceClipData)
            {
                ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
                token = ProtoWriter.StartSubItem(null, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // From field 16 upward the key needs two varint bytes; here 17<<3|2 is 138, which is above
        // the single-byte limit of 127.
        GarmeTec.SaveData saveData = profileData.SaveData;
        if (saveData != null)
        {
            ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
            token = ProtoWriter.StartSubItem(saveData, writer);
            Write(saveData, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        GarmeTec.KeyData keyData = profileData.KeyData;
        if (keyData != null)
        {
            ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
            token = ProtoWriter.StartSubItem(keyData, writer);
            Write(keyData, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Removed owner names use field 19, separate from the current owners in field 14, so a
        // reader can tell the two lists apart.
        System.Collections.Generic.List<string> removedTokenOwners = profileData.RemovedTokenOwners;
        if (removedTokenOwners != null)
        {
            foreach (string current in removedTokenOwners)
            {
                ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(current, writer);
            }
        }
        System.Collections.Generic.List<string> seenCards = profileData.SeenCards;
        if (seenCards != null)
        {
            foreach (string current in seenCards)
            {
                ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(current, writer);
            }
        }
        // Each challenge is its own sub-message under field 23; removed challenges go through the
        // same element writer under field 27.
        System.Collections.Generic.List<GarmeTec.ChallengeData> challengeData = profileData.ChallengeData;
        if (challengeData != null)
        {
            foreach (GarmeTec.ChallengeData current in challengeData)
            {
                ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, writer);
                token = ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        GarmeTec.CardSetData loadoutCardSetData = profileData.LoadoutCardSetData;
        if (loadoutCardSetData != null)
        {
            ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, writer);
            token = ProtoWriter.StartSubItem(loadoutCardSetData, writer);
            Write(loadoutCardSetData, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // The string-to-int maps at fields 25, 28 and 43 share this shape, so their entries all go
        // through the same KeyValuePair<string, int> overload.
        System.Collections.Generic.Dictionary<string, int> encounterHistory = profileData.EncounterHistory;
        if (encounterHistory != null)
        {
            foreach (System.Collections.Generic.KeyValuePair<string, int> current in encounterHistory)
            {
                ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, writer);
                token = ProtoWriter.StartSubItem(null, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        GarmeTec.CustomisationData customisationData = profileData.CustomisationData;
        if (customisationData != null)
        {
            ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.String, writer);
            token = ProtoWriter.StartSubItem(customisationData, writer);
            Write(customisationData, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        System.Collections.Generic.List<GarmeTec.ChallengeData> removedChallengeData = profileData.RemovedChallengeData;
        if (removedChallengeData != null)
        {
            foreach (GarmeTec.ChallengeData current in removedChallengeData)
            {
                ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.String, writer);
                token = ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.Dictionary<string, int> equipmentHistory = profileData.EquipmentHistory;
        if (equipmentHistory != null)
        {
            foreach (System.Collections.Generic.KeyValuePair<string, int> current in equipmentHistory)
            {
                ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.String, writer);
                token = ProtoWriter.StartSubItem(null, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<GarmeTec.EquipmentData> equipmentData = profileData.EquipmentData;
        if (equipmentData != null)
        {
            foreach (GarmeTec.EquipmentData current in equipmentData)
            {
                ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, writer);
                token = ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        GarmeTec.ChallengeResultData lastChallengeResult = profileData.LastChallengeResult;
        if (lastChallengeResult != null)
        {
            ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.String, writer);
            token = ProtoWriter.StartSubItem(lastChallengeResult, writer);
            Write(lastChallengeResult, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Both caravan values are written even when zero, so fields 32 and 33 are always present
        // in the output and a reader sees an explicit 0 rather than an absent field.
        int caravanEnvironmentState = profileData.CaravanEnvironmentState;
        ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(caravanEnvironmentState, writer);
        int caravanEnvironmentIndex = profileData.CaravanEnvironmentIndex;
        ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(caravanEnvironmentIndex, writer);
        GarmeTec.CardSetData customisationCardSetData = profileData.CustomisationCardSetData;
        if (customisationCardSetData != null)
        {
            ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.String, writer);
            token = ProtoWriter.StartSubItem(customisationCardSetData, writer);
            Write(customisationCardSetData, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        System.Collections.Generic.List<string> addonTokenOwners = profileData.AddonTokenOwners;
        if (addonTokenOwners != null)
        {
            foreach (string current in addonTokenOwners)
            {
                ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(current, writer);
            }
        }
        // Each entry pairs a string key with a list of strings, written together in one
        // sub-message by the KeyValuePair<string, List<string>> overload; field 37 uses the same
        // writer for the removed counterpart.
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> shardTypeData = profileData.ShardTypeData;
        if (shardTypeData != null)
        {
            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<string>> current in shardTypeData)
            {
                ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.String, writer);
                token = ProtoWriter.StartSubItem(null, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> removedShardTypeData = profileData.RemovedShardTypeData;
        if (removedShardTypeData != null)
        {
            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<string>> current in removedShardTypeData)
            {
                ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.String, writer);
                token = ProtoWriter.StartSubItem(null, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Top and last scores share the ScoreData writer and differ only in field number, 38
        // versus 39.
        System.Collections.Generic.List<GarmeTec.ScoreData> topScores = profileData.TopScores;
        if (topScores != null)
        {
            foreach (GarmeTec.ScoreData current in topScores)
            {
                ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.String, writer);
                token = ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<GarmeTec.ScoreData> lastScores = profileData.LastScores;
        if (lastScores != null)
        {
            foreach (GarmeTec.ScoreData current in lastScores)
            {
                ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.String, writer);
                token = ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // History entries follow the same pattern under field 40, one sub-message per list
        // element.
        System.Collections.Generic.List<GarmeTec.ScoreHistoryData> scoreHistory = profileData.ScoreHistory;
        if (scoreHistory != null)
        {
            foreach (GarmeTec.ScoreHistoryData current in scoreHistory)
            {
                ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.String, writer);
                token = ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // AdventuresComplete is also unconditional, so a profile with none finished still emits
        // 0xC8 0x02 0x00: the key 41<<3|0 is 328, which takes two varint bytes, followed by the
        // one-byte value 0.
        int adventuresComplete = profileData.AdventuresComplete;
        ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(adventuresComplete, writer);
        // The shop block is a single optional sub-message; a null ShopData leaves field 42 out
        // entirely.
        GarmeTec.ShopData shopData = profileData.ShopData;
        if (shopData != null)
        {
            ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.String, writer);
            token = ProtoWriter.StartSubItem(shopData, writer);
            Write(shopData, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // This map is the final field, number 43; once its loop ends, the profile's content is
        // complete and control returns to the caller, which closes any enclosing item.
        System.Collections.Generic.Dictionary<string, int> adventureDeckbuilderHistory = profileData.AdventureDeckbuilderHistory;
        if (adventureDeckbuilderHistory != null)
        {
            foreach (System.Collections.Generic.KeyValuePair<string, int> current in adventureDeckbuilderHistory)
            {
                ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.String, writer);
                token = ProtoWriter.StartSubItem(null, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
}
