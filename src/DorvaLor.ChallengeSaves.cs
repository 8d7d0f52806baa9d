/*
 * Converts challenge save records and their combat statistics to and from the protobuf wire format
 * through protobuf-net's low-level ProtoWriter and ProtoReader. Each Write emits a fixed sequence
 * of field numbers, and the matching Read walks field headers in whatever order they arrive,
 * switching on the number. Nested records are written as length-delimited sub-items by calling the
 * Write or Read overload for their type, so a whole save is processed as one recursive walk that
 * shares a single writer or reader. Lists become repeated fields with one header per element, and
 * unknown field numbers are skipped on read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS0612, CS0618, CS1591, CS8073, CS8604

/// <summary>
/// ProtoBuf serializer for GarmeTec.
/// </summary>
public sealed partial class DorvaLor : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Writes one ChallengeSaveData using field numbers 1 to 7 and 9 to 16, in ascending order.
    /// Only an instance of exactly this type is accepted; a derived type reaches
    /// ThrowUnexpectedSubtype, so subclasses cannot be written through this path.
    /// </summary>
    private static void Write(GarmeTec.ChallengeSaveData? obj, ProtoWriter writer) {
        if (obj is null || obj.GetType() != typeof(GarmeTec.ChallengeSaveData)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GarmeTec.ChallengeSaveData), obj.GetType());
        }
        // Value-type members (Version, Timer, StartTime, EnvironmentStateType, DisableCampfire,
        // BlockCampfireAccess) are written every time, even when zero or false, so a reader always
        // sees them. Int32 values use variant encoding, where a negative number takes ten bytes.
        int _Version = obj.Version;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(_Version, writer);
        GarmeTec.DungeonData _DungeonData = obj.DungeonData;
        // Reference members are written only when non-null, so a null DungeonData leaves no field
        // 2 at all, and on read the property keeps whatever the new object holds by default.
        if (_DungeonData != null)
        {
            // StartSubItem must come before the nested Write and EndSubItem after it, because the
            // token it returns is how the writer fills in the length prefix for the field-2 item;
            // writing nested content outside that pair would corrupt the framing of everything
            // after it.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer); var tok = ProtoWriter.StartSubItem(_DungeonData, writer);
            Write(_DungeonData, writer); ProtoWriter.EndSubItem(tok, writer);
        }
        // Timer is written as a 4-byte Fixed32 float, matching the ReadSingle call in case 3 of
        // Read.
        float _Timer = obj.Timer;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(_Timer, writer);
        GarmeTec.CardData _CampfireCardData = obj.CampfireCardData;
        if (_CampfireCardData != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer); var tok = ProtoWriter.StartSubItem(_CampfireCardData, writer);
            Write(_CampfireCardData, writer); ProtoWriter.EndSubItem(tok, writer);
        }
        List<GarmeTec.ObjectiveChannelData> _ObjectiveChannelData = obj.ObjectiveChannelData;
        if (_ObjectiveChannelData != null)
        {
            // Each channel gets its own field-5 header and sub-item, so a list of three channels
            // produces three consecutive field-5 items, and an empty list produces none, which
            // reads back the same as a null list.
            foreach(GarmeTec.ObjectiveChannelData channel in _ObjectiveChannelData)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer); var tok = ProtoWriter.StartSubItem(channel, writer);
                Write(channel, writer); ProtoWriter.EndSubItem(tok, writer);
            }
        }
        GarmeTec.AdventureData _AdventureData = obj.AdventureData;
        if (_AdventureData != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer); var tok = ProtoWriter.StartSubItem(_AdventureData, writer);
            Write(_AdventureData, writer); ProtoWriter.EndSubItem(tok, writer);
        }
        // A null ChallengeSet writes nothing, while an empty string writes a field-7 header with
        // zero length.
        string _ChallengeSet = obj.ChallengeSet;
        if (_ChallengeSet != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(_ChallengeSet, writer);
        }
        GarmeTec.AdventuresTrackingData _AdventuresTrackingData = obj.AdventuresTrackingData;
        if (_AdventuresTrackingData != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer); var tok = ProtoWriter.StartSubItem(_AdventuresTrackingData, writer);
            Write(_AdventuresTrackingData, writer); ProtoWriter.EndSubItem(tok, writer);
        }
        // StartTime goes out under wire type String and is encoded by BclHelpers, the same helper
        // case 10 of Read uses, so the two sides must stay paired.
        System.DateTime _StartTime = obj.StartTime;
        ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
        BclHelpers.WriteDateTime(_StartTime, writer);
        GarmeTec.ShopData _ShopData = obj.ShopData;
        if (_ShopData != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer); var tok = ProtoWriter.StartSubItem(_ShopData, writer);
            Write(_ShopData, writer); ProtoWriter.EndSubItem(tok, writer);
        }
        List<GarmeTec.FactionRuleChangeData> _FactionRuleChangeData = obj.FactionRuleChangeData;
        if (_FactionRuleChangeData != null)
        {
            foreach(GarmeTec.FactionRuleChangeData ruleChange in _FactionRuleChangeData)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, writer); var tok = ProtoWriter.StartSubItem(ruleChange, writer);
                Write(ruleChange, writer); ProtoWriter.EndSubItem(tok, writer);
            }
        }
        int _EnvironmentStateType = obj.EnvironmentStateType;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteInt32(_EnvironmentStateType, writer);
        GarmeTec.BlackboardData _BlackboardData = obj.BlackboardData;
        if (_BlackboardData != null)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer); var tok = ProtoWriter.StartSubItem(_BlackboardData, writer);
            Write(_BlackboardData, writer); ProtoWriter.EndSubItem(tok, writer);
        }
        // DisableCampfire is an int and BlockCampfireAccess a bool, each written with its own
        // variant header; the bool encodes as 0 or 1.
        int _DisableCampfire = obj.DisableCampfire;
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
        ProtoWriter.WriteInt32(_DisableCampfire, writer);
        bool _BlockCampfireAccess = obj.BlockCampfireAccess;
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(_BlockCampfireAccess, writer);
    }


    /// <summary>
    /// Rebuilds a ChallengeSaveData from the current reader position, filling obj when one is
    /// passed in and creating it otherwise. Fields may arrive in any order and any number of times;
    /// a repeated scalar field keeps the last value read.
    /// </summary>
    private static GarmeTec.ChallengeSaveData Read(GarmeTec.ChallengeSaveData? obj, ProtoReader reader) {
        int num;
        // ReadFieldHeader returns zero at the end of the current sub-item or stream, which ends
        // the loop; each case reads exactly the payload for its field and then continues to the
        // next header.
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    // Every case creates the target lazily before touching it, so the object
                    // exists as soon as any field is seen, and NoteObject registers the new
                    // instance with the reader before its members are filled.
                    if (obj is null) { obj = new GarmeTec.ChallengeSaveData(); ProtoReader.NoteObject(obj, reader); }
                    obj.Version = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj is null) { obj = new GarmeTec.ChallengeSaveData(); ProtoReader.NoteObject(obj, reader); }
                    {
                        var tok = ProtoReader.StartSubItem(reader);
                        // The existing DungeonData is passed to the nested Read, so a second
                        // field-2 item merges into the same object rather than replacing it; the
                        // result is assigned only when non-null, leaving an earlier value in place
                        // otherwise.
                        GarmeTec.DungeonData readDungeon = Read(obj.DungeonData, reader); ProtoReader.EndSubItem(tok, reader);
                        if (readDungeon != null) { obj.DungeonData = readDungeon; }
                    }
                    continue;
                case 3:
                    if (obj is null) { obj = new GarmeTec.ChallengeSaveData(); ProtoReader.NoteObject(obj, reader); }
                    obj.Timer = reader.ReadSingle();
                    continue;
                case 4:
                    if (obj is null) { obj = new GarmeTec.ChallengeSaveData(); ProtoReader.NoteObject(obj, reader); }
                    {
                        var tok = ProtoReader.StartSubItem(reader);
                        GarmeTec.CardData readCard = Read(obj.CampfireCardData, reader); ProtoReader.EndSubItem(tok, reader);
                        if (readCard != null) { obj.CampfireCardData = readCard; }
                    }
                    continue;
                case 5:
                    if (obj is null) { obj = new GarmeTec.ChallengeSaveData(); ProtoReader.NoteObject(obj, reader); }
                    {
                        // Keeping originalChannels lets the code tell whether it created a new
                        // list, so the property is set only in that case and an existing list is
                        // appended to in place.
                        List<GarmeTec.ObjectiveChannelData> channels = obj.ObjectiveChannelData, originalChannels = channels;
                        if(channels is null) { channels = new List<GarmeTec.ObjectiveChannelData>(); }
                        // The do-while reads one channel per iteration and TryReadFieldHeader
                        // consumes the next header only if it is again field 5. For headers 5, 5,
                        // 3, 5 the loop takes the first two, case 3 reads the timer, and case 5
                        // runs again, appending the third channel to the same list.
                        int fieldNumber = reader.FieldNumber;
                        do {
                            // Each element is read from a fresh default rather than merged into an
                            // existing one, so repeated items always add new entries and never
                            // combine.
                            var tok = ProtoReader.StartSubItem(reader); GarmeTec.ObjectiveChannelData channel = Read(default(GarmeTec.ObjectiveChannelData), reader) ; ProtoReader.EndSubItem(tok, reader); channels.Add(channel);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        if (channels != originalChannels) { obj.ObjectiveChannelData = channels; }
                    }
                    continue;
                case 6:
                    if (obj is null) { obj = new GarmeTec.ChallengeSaveData(); ProtoReader.NoteObject(obj, reader); }
                    {
                        var tok = ProtoReader.StartSubItem(reader);
                        GarmeTec.AdventureData readAdventure = Read(obj.AdventureData, reader); ProtoReader.EndSubItem(tok, reader);
                        if (readAdventure != null) { obj.AdventureData = readAdventure; }
                    }
                    continue;
                case 7:
                    if (obj is null) { obj = new GarmeTec.ChallengeSaveData(); ProtoReader.NoteObject(obj, reader); }
                    {
                        // A string read from the stream replaces ChallengeSet; the null check only
                        // guards the assignment.
                        string challengeSet = reader.ReadString();
                        if (challengeSet != null) { obj.ChallengeSet = challengeSet; }
                    }
                    continue;
                case 9:
                    if (obj is null) { obj = new GarmeTec.ChallengeSaveData(); ProtoReader.NoteObject(obj, reader); }
                    {
                        var tok = ProtoReader.StartSubItem(reader);
                        GarmeTec.AdventuresTrackingData readTracking = Read(obj.AdventuresTrackingData, reader); ProtoReader.EndSubItem(tok, reader);
                        if (readTracking != null) { obj.AdventuresTrackingData = readTracking; }
                    }
                    continue;
                case 10:
                    if (obj is null) { obj = new GarmeTec.ChallengeSaveData(); ProtoReader.NoteObject(obj, reader); }
                    // StartTime is decoded by BclHelpers from the format written under field 10 in
                    // Write.
                    obj.StartTime = BclHelpers.ReadDateTime(reader);
                    continue;
                case 11:
                    if (obj is null) { obj = new GarmeTec.ChallengeSaveData(); ProtoReader.NoteObject(obj, reader); }
                    {
                        var tok = ProtoReader.StartSubItem(reader);
                        GarmeTec.ShopData readShop = Read(obj.ShopData, reader); ProtoReader.EndSubItem(tok, reader);
                        if (readShop != null) { obj.ShopData = readShop; }
                    }
                    continue;
                case 12:
                    if (obj is null) { obj = new GarmeTec.ChallengeSaveData(); ProtoReader.NoteObject(obj, reader); }
                    {
                        // Faction rule changes follow the same pattern as case 5: reuse the
                        // existing list or create one, read consecutive field-12 items, and assign
                        // only a newly created list.
                        List<GarmeTec.FactionRuleChangeData> ruleChanges = obj.FactionRuleChangeData, originalRuleChanges = ruleChanges;
                        if(ruleChanges is null) { ruleChanges = new List<GarmeTec.FactionRuleChangeData>(); }
                        int fieldNumber = reader.FieldNumber;
                        do {
                            var tok = ProtoReader.StartSubItem(reader); GarmeTec.FactionRuleChangeData ruleChange = Read(default(GarmeTec.FactionRuleChangeData), reader) ; ProtoReader.EndSubItem(tok, reader); ruleChanges.Add(ruleChange);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        if (ruleChanges != originalRuleChanges) { obj.FactionRuleChangeData = ruleChanges; }
                    }
                    continue;
                case 13:
                    if (obj is null) { obj = new GarmeTec.ChallengeSaveData(); ProtoReader.NoteObject(obj, reader); }
                    obj.EnvironmentStateType = reader.ReadInt32();
                    continue;
                case 14:
                    if (obj is null) { obj = new GarmeTec.ChallengeSaveData(); ProtoReader.NoteObject(obj, reader); }
                    {
                        var tok = ProtoReader.StartSubItem(reader);
                        GarmeTec.BlackboardData readBlackboard = Read(obj.BlackboardData, reader); ProtoReader.EndSubItem(tok, reader);
                        if (readBlackboard != null) { obj.BlackboardData = readBlackboard; }
                    }
                    continue;
                case 15:
                    if (obj is null) { obj = new GarmeTec.ChallengeSaveData(); ProtoReader.NoteObject(obj, reader); }
                    obj.DisableCampfire = reader.ReadInt32();
                    continue;
                case 16:
                    if (obj is null) { obj = new GarmeTec.ChallengeSaveData(); ProtoReader.NoteObject(obj, reader); }
                    obj.BlockCampfireAccess = reader.ReadBoolean();
                    continue;
                // Field numbers with no case, including 8 and any number above 16, are skipped
                // with their payload, so data written with extra fields still loads; the object is
                // still created so the result is never null.
                default:
                    if (obj is null) { obj = new GarmeTec.ChallengeSaveData(); ProtoReader.NoteObject(obj, reader); }
                    reader.SkipField();
                    continue;
            }
        }
        // When the stream or sub-item holds no fields at all, the loop never runs and this line
        // returns a new default ChallengeSaveData instead of null.
        if (obj is null) { obj = new GarmeTec.ChallengeSaveData(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }


    /// <summary>
    /// Writes ChallengeStatsData, whose only content is a repeated field 1 of CombatStatsData
    /// sub-items; a null or empty list writes nothing, so the whole record can encode as zero
    /// bytes.
    /// </summary>
    private static void Write(GarmeTec.ChallengeStatsData? obj, ProtoWriter writer) {
        if (obj is null || obj.GetType() != typeof(GarmeTec.ChallengeStatsData)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GarmeTec.ChallengeStatsData), obj.GetType());
        }
        List<GarmeTec.CombatStatsData> _CombatStatsData = obj.CombatStatsData;
        if (_CombatStatsData != null)
        {
            foreach(GarmeTec.CombatStatsData stats in _CombatStatsData)
            {
                // The sub-item token keeps each element's length prefix correct while the
                // CombatStatsData overload writes its content.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer); var tok = ProtoWriter.StartSubItem(stats, writer);
                Write(stats, writer); ProtoWriter.EndSubItem(tok, writer);
            }
        }
    }


    /// <summary>
    /// Reads ChallengeStatsData; only field 1 is recognized and every other field number is
    /// skipped.
    /// </summary>
    private static GarmeTec.ChallengeStatsData Read(GarmeTec.ChallengeStatsData? obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj is null) { obj = new GarmeTec.ChallengeStatsData(); ProtoReader.NoteObject(obj, reader); }
                    {
                        // Consecutive field-1 items are gathered by the do-while, and later
                        // non-consecutive field-1 items re-enter this case and append to the same
                        // list, as in case 5 above.
                        List<GarmeTec.CombatStatsData> statsList = obj.CombatStatsData, originalStatsList = statsList;
                        if(statsList is null) { statsList = new List<GarmeTec.CombatStatsData>(); }
                        int fieldNumber = reader.FieldNumber;
                        do {
                            var tok = ProtoReader.StartSubItem(reader); GarmeTec.CombatStatsData stats = Read(default(GarmeTec.CombatStatsData), reader) ; ProtoReader.EndSubItem(tok, reader); statsList.Add(stats);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        if (statsList != originalStatsList) { obj.CombatStatsData = statsList; }
                    }
                    continue;
                default:
                    // Skipping still creates the object, so unknown fields alone produce an empty
                    // record rather than null.
                    if (obj is null) { obj = new GarmeTec.ChallengeStatsData(); ProtoReader.NoteObject(obj, reader); }
                    reader.SkipField();
                    continue;
            }
        }
        // An empty sub-item yields a new ChallengeStatsData with its default CombatStatsData
        // value.
        if (obj is null) { obj = new GarmeTec.ChallengeStatsData(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }


    /// <summary>
    /// Writes one CombatStatsData using field numbers 1 to 23 in ascending order, mixing single
    /// numbers, integer lists and string-keyed tallies.
    /// </summary>
    private static void Write(GarmeTec.CombatStatsData? obj, ProtoWriter writer) {
        if (obj is null || obj.GetType() != typeof(GarmeTec.CombatStatsData)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GarmeTec.CombatStatsData), obj.GetType());
        }
        // PlayerTotalDamage is a Fixed32 float; the single int counters that follow are always
        // written, even at zero.
        float _PlayerTotalDamage = obj.PlayerTotalDamage;
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(_PlayerTotalDamage, writer);
        int _PlayerWeaponAbilityUse = obj.PlayerWeaponAbilityUse;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(_PlayerWeaponAbilityUse, writer);
        int _PlayerArtifactAbilityUse = obj.PlayerArtifactAbilityUse;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(_PlayerArtifactAbilityUse, writer);
        // Integer lists are written unpacked: every value gets its own field-4 header, so a list
        // [2, 0, 5] produces three field-4 entries in that order, and a null or empty list
        // produces none.
        List<int> _PlayerProneFinisher = obj.PlayerProneFinisher;
        if (_PlayerProneFinisher != null)
        {
            foreach(int value in _PlayerProneFinisher)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
        }
        List<int> _PlayerFlurryFinisher = obj.PlayerFlurryFinisher;
        if (_PlayerFlurryFinisher != null)
        {
            foreach(int value in _PlayerFlurryFinisher)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
        }
        // EnemyAISpawned is a single int, unlike EnemyAIKilled after it, which is a list written
        // as repeated field 7.
        int _EnemyAISpawned = obj.EnemyAISpawned;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(_EnemyAISpawned, writer);
        List<int> _EnemyAIKilled = obj.EnemyAIKilled;
        if (_EnemyAIKilled != null)
        {
            foreach(int value in _EnemyAIKilled)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
        }
        int _FriendlyAISpawned = obj.FriendlyAISpawned;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(_FriendlyAISpawned, writer);
        List<int> _FriendlyAIKilled = obj.FriendlyAIKilled;
        if (_FriendlyAIKilled != null)
        {
            foreach(int value in _FriendlyAIKilled)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
        }
        // EnemyCreatureTypes is written as one variant int under field 10, not as a list.
        int _EnemyCreatureTypes = obj.EnemyCreatureTypes;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(_EnemyCreatureTypes, writer);
        List<int> _PlayerRiposte = obj.PlayerRiposte;
        if (_PlayerRiposte != null)
        {
            foreach(int value in _PlayerRiposte)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
        }
        List<int> _PlayerBlockBash = obj.PlayerBlockBash;
        if (_PlayerBlockBash != null)
        {
            foreach(int value in _PlayerBlockBash)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
        }
        List<int> _PlayerArmourBreak = obj.PlayerArmourBreak;
        if (_PlayerArmourBreak != null)
        {
            foreach(int value in _PlayerArmourBreak)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
        }
        List<int> _PlayerHitBy = obj.PlayerHitBy;
        if (_PlayerHitBy != null)
        {
            foreach(int value in _PlayerHitBy)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
        }
        List<int> _PlayerCounter = obj.PlayerCounter;
        if (_PlayerCounter != null)
        {
            foreach(int value in _PlayerCounter)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
        }
        List<int> _PlayerReflect = obj.PlayerReflect;
        if (_PlayerReflect != null)
        {
            foreach(int value in _PlayerReflect)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
        }
        // Each dictionary entry becomes its own field-17 sub-item holding one key and its list,
        // written by the Write overload for the pair type. Entries appear in the dictionary's
        // enumeration order, and a null or empty dictionary writes nothing.
        Dictionary<string, List<int>> _ItemKillTally = obj.ItemKillTally;
        if (_ItemKillTally != null)
        {
            foreach(KeyValuePair<string, List<int>> tally in _ItemKillTally)
            {
                // The sub-item is started with a null instance because the entry is a KeyValuePair
                // struct, not a reference object.
                ProtoWriter.WriteFieldHeader(17, WireType.String, writer); var tok = ProtoWriter.StartSubItem(null, writer);
                Write(tally, writer); ProtoWriter.EndSubItem(tok, writer);
            }
        }
        // ItemHitTally uses the same entry-per-item layout as ItemKillTally, under field 18.
        Dictionary<string, List<int>> _ItemHitTally = obj.ItemHitTally;
        if (_ItemHitTally != null)
        {
            foreach(KeyValuePair<string, List<int>> tally in _ItemHitTally)
            {
                ProtoWriter.WriteFieldHeader(18, WireType.String, writer); var tok = ProtoWriter.StartSubItem(null, writer);
                Write(tally, writer); ProtoWriter.EndSubItem(tok, writer);
            }
        }
        // WasTrapLevel is written as a variant 0 or 1 and is always present, even when false.
        bool _WasTrapLevel = obj.WasTrapLevel;
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(_WasTrapLevel, writer);
        int _CompanionAbilityUse = obj.CompanionAbilityUse;
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
        ProtoWriter.WriteInt32(_CompanionAbilityUse, writer);
        // CompanionProneFinisher follows the unpacked list layout, one field-21 header per value.
        List<int> _CompanionProneFinisher = obj.CompanionProneFinisher;
        if (_CompanionProneFinisher != null)
        {
            foreach(int value in _CompanionProneFinisher)
            {
                ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
        }
        // NumPoisonStacks is a single int counter; PlayerChargedBash after it is the last field, a
        // repeated field 23 with one header per value.
        int _NumPoisonStacks = obj.NumPoisonStacks;
        ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
        ProtoWriter.WriteInt32(_NumPoisonStacks, writer);
        List<int> _PlayerChargedBash = obj.PlayerChargedBash;
        if (_PlayerChargedBash != null)
        {
            foreach(int value in _PlayerChargedBash)
            {
                ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
        }
    }
}
