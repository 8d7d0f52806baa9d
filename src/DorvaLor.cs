/*
 * Holds the DorvaLor protobuf-net type model's constructor and known-type list, plus further
 * static Write/Read overloads for addons, the card class hierarchy and encounter cards. The card
 * types form a chain of subclasses: CardData carries a CompanionCardData, EncounterCardData or
 * TrialCardData sub-message under fields 100, 200 and 300, and TrialCardData carries an
 * AdventureCardData under its own field 100. Write emits the most-derived sub-message first and
 * then each base class's fields, so an outer Read meets the subtype field before its own fields
 * and switches to the derived object before filling base fields. Reads follow the same
 * lazy-creation, skip-unknown, never-null pattern as this class's other Read overloads.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class DorvaLor : TypeModel {
    /// <summary>
    /// Fills knownTypes once per model instance.
    /// </summary>
    public DorvaLor() {
        // Besides the data classes, the list names a nested enum type, an attribute type and
        // several closed KeyValuePair types, in a fixed order.
        knownTypes = new Type[] { typeof(GarmeTec.AdventureCardData), typeof(GarmeTec.TrialCardData), typeof(GarmeTec.EncounterCardData), typeof(GarmeTec.CompanionCardData), typeof(GarmeTec.CardSortMethodEvenlyDistributeData), typeof(GarmeTec.DungeonSizeEndlessData), typeof(GarmeTec.DungeonSizeFitData), typeof(GarmeTec.AddonData), typeof(GarmeTec.CardData), typeof(GarmeTec.AdventureData), typeof(GarmeTec.AdventuresTrackingData), typeof(GarmeTec.AdventureTrackingData), typeof(GarmeTec.AnalyticsData), typeof(GarmeTec.AnalyticsRewardDeckData), typeof(GarmeTec.AnalyticsTrialOutcomeData), typeof(GarmeTec.BlackboardData), typeof(GarmeTec.BossCreatureSaveData), typeof(GarmeTec.BossSaveData), typeof(GarmeTec.CardSetData), typeof(GarmeTec.CardSortMethodData), typeof(GarmeTec.ChallengeData), typeof(GarmeTec.ChallengeResultData), typeof(GarmeTec.ChallengeSaveData), typeof(GarmeTec.ChallengeStatsData), typeof(GarmeTec.CombatStatsData), typeof(GarmeTec.CompanionStatsData), typeof(GarmeTec.CounterMetaModifierData), typeof(GarmeTec.MetaModifierData), typeof(GarmeTec.CustomisationData), typeof(GarmeTec.DeckData), typeof(GarmeTec.DungeonData), typeof(GarmeTec.DungeonLevelData), typeof(GarmeTec.DungeonSizeData), typeof(GarmeTec.DungeonSizeFitComboData), typeof(GarmeTec.EnumHintAttribute), typeof(GarmeTec.EquipmentData), typeof(GarmeTec.FactionRuleChangeData), typeof(GarmeTec.GameData), typeof(GarmeTec.KeyData), typeof(GarmeTec.MapData), typeof(GarmeTec.MapLayoutData), typeof(GarmeTec.MapLayoutData.OrderMethodType), typeof(GarmeTec.MapSlotData), typeof(GarmeTec.MapWallData), typeof(GarmeTec.ModData), typeof(GarmeTec.ObjectiveChannelData), typeof(GarmeTec.ObjectiveData), typeof(GarmeTec.PlayerData), typeof(GarmeTec.PlayerDeckData), typeof(GarmeTec.ProfileCollectionData), typeof(GarmeTec.ProfileData), typeof(GarmeTec.QuestCardMetaModifierData), typeof(GarmeTec.RuleChangeData), typeof(GarmeTec.SaveData), typeof(GarmeTec.ScoreData), typeof(GarmeTec.ScoreHistoryData), typeof(GarmeTec.ScoreItemData), typeof(GarmeTec.ShopData), typeof(GarmeTec.SlotData), typeof(GarmeTec.SpiceData), typeof(GarmeTec.SuitData), typeof(GarmeTec.TokenInstanceData), typeof(GarmeTec.TokenOwnerData), typeof(GarmeTec.TrialData), typeof(GarmeTec.TrialOutcomeData), typeof(GarmeTec.VoiceClipData), typeof(KeyValuePair<string, List<int>>), typeof(KeyValuePair<string, int>), typeof(KeyValuePair<string, string>), typeof(KeyValuePair<string, float>), typeof(KeyValuePair<string, List<string>>), typeof(KeyValuePair<string, GarmeTec.VoiceClipData>), typeof(KeyValuePair<string, GarmeTec.BlackboardData>), typeof(KeyValuePair<int, List<GarmeTec.ScoreItemData>>), typeof(KeyValuePair<int, int>) };
    }
    /// <summary>
    /// readonly, so it can be assigned only in the constructor above.
    /// </summary>
    private readonly Type[] knownTypes;

    /// <summary>
    /// Three optional strings on fields 1 to 3 (AddonId, AddonProgress, AddonIcon). A null string
    /// is left off the wire entirely, which the Read below treats as keeping the current value.
    /// </summary>
    private static void Write(GarmeTec.AddonData obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(GarmeTec.AddonData)) ThrowUnexpectedSubtype(typeof(GarmeTec.AddonData), obj.GetType());
        string s0 = obj.AddonId;
        if(s0 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(s0, dest);
        }
        string s1 = obj.AddonProgress;
        if(s1 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(s1, dest);
        }
        string s2 = obj.AddonIcon;
        if(s2 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(s2, dest);
        }
    }
    /// <summary>
    /// Same logic as the if-chain Reads, written as a switch: each case creates the object on first
    /// use, and default skips unknown numbers.
    /// </summary>
    private static GarmeTec.AddonData Read(GarmeTec.AddonData obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(obj == null) { obj = new GarmeTec.AddonData(); ProtoReader.NoteObject(obj, source); }
                    GarmeTec.AddonData field = obj;
                    string s0 = source.ReadString();
                    if(s0 != null) field.AddonId = s0;
                    break;
                }
                case 2: {
                    if(obj == null) { obj = new GarmeTec.AddonData(); ProtoReader.NoteObject(obj, source); }
                    GarmeTec.AddonData field = obj;
                    string s0 = source.ReadString();
                    if(s0 != null) field.AddonProgress = s0;
                    break;
                }
                case 3: {
                    if(obj == null) { obj = new GarmeTec.AddonData(); ProtoReader.NoteObject(obj, source); }
                    GarmeTec.AddonData field = obj;
                    string s0 = source.ReadString();
                    if(s0 != null) field.AddonIcon = s0;
                    break;
                }
                default:
                    if(obj == null) { obj = new GarmeTec.AddonData(); ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                    break;
            }
        }
        if(obj == null) { obj = new GarmeTec.AddonData(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes only the AdventureData sub-message, as field 1, when it is non-null. The
    /// TrialCardData Write reaches this through its field-100 branch.
    /// </summary>
    private static void Write(GarmeTec.AdventureCardData obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(GarmeTec.AdventureCardData)) ThrowUnexpectedSubtype(typeof(GarmeTec.AdventureCardData), obj.GetType());
        var tmp0 = obj.AdventureData;
        if(tmp0 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token0 = ProtoWriter.StartSubItem(tmp0, dest);
            Write(tmp0, dest);
            ProtoWriter.EndSubItem(token0, dest);
        }
    }
    /// <summary>
    /// The current AdventureData is passed into its Read so an existing value is filled in place;
    /// the result is stored back only when non-null.
    /// </summary>
    private static GarmeTec.AdventureCardData Read(GarmeTec.AdventureCardData obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(obj == null) { obj = new GarmeTec.AdventureCardData(); ProtoReader.NoteObject(obj, source); }
                    GarmeTec.AdventureCardData field = obj;
                    var tmp0 = obj.AdventureData;
                    SubItemToken token0 = ProtoReader.StartSubItem(source);
                    var tmp1 = Read(tmp0, source);
                    ProtoReader.EndSubItem(token0, source);
                    if(tmp1 != null) field.AdventureData = tmp1;
                    break;
                }
                default:
                    if(obj == null) { obj = new GarmeTec.AdventureCardData(); ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                    break;
            }
        }
        if(obj == null) { obj = new GarmeTec.AdventureCardData(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// An AdventureCardData goes first, as a field-100 sub-message holding its own fields. Unlike
    /// the CardSortMethodData Write, there is no return, so the same object's TrialData follows as
    /// field 1 in the outer message. Any runtime type other than these two is rejected through
    /// ThrowUnexpectedSubtype.
    /// </summary>
    private static void Write(GarmeTec.TrialCardData obj, ProtoWriter dest) {
        if(obj is GarmeTec.AdventureCardData typed0) {
            ProtoWriter.WriteFieldHeader(100, WireType.String, dest);
            // The subtype frame passes null to StartSubItem, as every subtype frame in this model
            // does, while member frames pass their value.
            SubItemToken token0 = ProtoWriter.StartSubItem(null, dest);
            Write(typed0, dest);
            ProtoWriter.EndSubItem(token0, dest);
        } else if(obj.GetType() != typeof(GarmeTec.TrialCardData)) ThrowUnexpectedSubtype(typeof(GarmeTec.TrialCardData), obj.GetType());
        var tmp0 = obj.TrialData;
        if(tmp0 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token0 = ProtoWriter.StartSubItem(tmp0, dest);
            Write(tmp0, dest);
            ProtoWriter.EndSubItem(token0, dest);
        }
    }
    /// <summary>
    /// Field 1 fills TrialData and field 100 switches to an AdventureCardData; other numbers are
    /// skipped.
    /// </summary>
    private static GarmeTec.TrialCardData Read(GarmeTec.TrialCardData obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(obj == null) { obj = new GarmeTec.TrialCardData(); ProtoReader.NoteObject(obj, source); }
                    GarmeTec.TrialCardData field = obj;
                    var tmp0 = obj.TrialData;
                    SubItemToken token0 = ProtoReader.StartSubItem(source);
                    var tmp1 = Read(tmp0, source);
                    ProtoReader.EndSubItem(token0, source);
                    if(tmp1 != null) field.TrialData = tmp1;
                    break;
                }
                case 100: {
                    // The cast needs obj to be null or already an AdventureCardData. The Write
                    // emits field 100 before field 1, so a message it produced meets this while
                    // obj is still null or the caller's object.
                    GarmeTec.AdventureCardData typedValue0 = (GarmeTec.AdventureCardData)obj;
                    SubItemToken token0 = ProtoReader.StartSubItem(source);
                    typedValue0 = Read(typedValue0, source);
                    ProtoReader.EndSubItem(token0, source);
                    // From here on obj is the derived instance, so a following field 1 fills
                    // TrialData on the AdventureCardData itself.
                    obj = typedValue0;
                    break;
                }
                default:
                    if(obj == null) { obj = new GarmeTec.TrialCardData(); ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                    break;
            }
        }
        if(obj == null) { obj = new GarmeTec.TrialCardData(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Subtypes are tested in the order Companion (100), Encounter (200), Trial (300); an
    /// AdventureCardData matches the Trial test, and its Write nests field 100 inside field 300.
    /// The base CardData fields follow in the same message after the subtype frame. Example: an
    /// AdventureCardData writes field 300 { field 100 { AdventureData }, TrialData }, then Id,
    /// InstanceId and the remaining card fields.
    /// </summary>
    private static void Write(GarmeTec.CardData obj, ProtoWriter dest) {
        if(obj is GarmeTec.CompanionCardData typed0) {
            ProtoWriter.WriteFieldHeader(100, WireType.String, dest);
            SubItemToken token0 = ProtoWriter.StartSubItem(null, dest);
            Write(typed0, dest);
            ProtoWriter.EndSubItem(token0, dest);
        }
        else if(obj is GarmeTec.EncounterCardData typed1) {
            ProtoWriter.WriteFieldHeader(200, WireType.String, dest);
            SubItemToken token0 = ProtoWriter.StartSubItem(null, dest);
            Write(typed1, dest);
            ProtoWriter.EndSubItem(token0, dest);
        }
        else if(obj is GarmeTec.TrialCardData typed2) {
            ProtoWriter.WriteFieldHeader(300, WireType.String, dest);
            SubItemToken token0 = ProtoWriter.StartSubItem(null, dest);
            Write(typed2, dest);
            ProtoWriter.EndSubItem(token0, dest);
        }
        else if(obj.GetType() != typeof(GarmeTec.CardData)) ThrowUnexpectedSubtype(typeof(GarmeTec.CardData), obj.GetType());
        // Base fields: strings and sub-objects only when non-null, booleans and ints every time,
        // in ascending order with gaps. Numbers 5 to 8, 11, 12, 15 and 21 are not written here.
        string s0 = obj.Id;
        if(s0 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(s0, dest);
        }
        string s1 = obj.InstanceId;
        if(s1 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(s1, dest);
        }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(obj.Pinned, dest);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(obj.Difficulty, dest);
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(obj.ScoreValue, dest);
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(obj.InstantiatedOnDemand, dest);
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(obj.Hidden, dest);
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(obj.Locked, dest);
        // BlackboardData is field 16, written through the BlackboardData Write as a nested frame.
        var tmp0 = obj.BlackboardData;
        if(tmp0 != null) {
            ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
            SubItemToken token0 = ProtoWriter.StartSubItem(tmp0, dest);
            Write(tmp0, dest);
            ProtoWriter.EndSubItem(token0, dest);
        }
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(obj.MapAppendage, dest);
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(obj.Default, dest);
        // SortMethodData goes through the CardSortMethodData Write, which may emit its field-100
        // subtype frame inside this field-19 frame.
        var tmp1 = obj.SortMethodData;
        if(tmp1 != null) {
            ProtoWriter.WriteFieldHeader(19, WireType.String, dest);
            SubItemToken token0 = ProtoWriter.StartSubItem(tmp1, dest);
            Write(tmp1, dest);
            ProtoWriter.EndSubItem(token0, dest);
        }
        var tmp2 = obj.KeyData;
        if(tmp2 != null) {
            ProtoWriter.WriteFieldHeader(20, WireType.String, dest);
            SubItemToken token0 = ProtoWriter.StartSubItem(tmp2, dest);
            Write(tmp2, dest);
            ProtoWriter.EndSubItem(token0, dest);
        }
        ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
        ProtoWriter.WriteInt32(obj.OverrideRarity, dest);
        ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(obj.ResetOverrideOnDiscard, dest);
        string s2 = obj.MarkId;
        if(s2 != null) {
            ProtoWriter.WriteFieldHeader(24, WireType.String, dest);
            ProtoWriter.WriteString(s2, dest);
        }
        ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
        ProtoWriter.WriteInt32(obj.ModifiedScoreValue, dest);
        string s3 = obj.Title;
        if(s3 != null) {
            ProtoWriter.WriteFieldHeader(26, WireType.String, dest);
            ProtoWriter.WriteString(s3, dest);
        }
        ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest);
        ProtoWriter.WriteInt32(obj.Version, dest);
        ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest);
        ProtoWriter.WriteInt32(obj.InternalVersion, dest);
    }
    /// <summary>
    /// Fields 1 to 28 map to the same properties the Write emits. Fields 100, 200 and 300 replace
    /// obj with the derived instance returned by the matching subtype Read, and unknown numbers,
    /// including the gaps, are skipped.
    /// </summary>
    private static GarmeTec.CardData Read(GarmeTec.CardData obj, ProtoReader source) {
        int fieldNumber;
        // Example for an AdventureCardData message: field 300 arrives first while obj is null, so
        // the TrialCardData Read creates the AdventureCardData through its field 100. The base
        // fields 1 onward then fill that same object.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    GarmeTec.CardData field = obj;
                    string s0 = source.ReadString();
                    if(s0 != null) field.Id = s0;
                    break;
                }
                case 2: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    GarmeTec.CardData field = obj;
                    string s1 = source.ReadString();
                    if(s1 != null) field.InstanceId = s1;
                    break;
                }
                case 3: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    obj.Pinned = source.ReadBoolean();
                    break;
                }
                case 4: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    obj.Difficulty = source.ReadInt32();
                    break;
                }
                case 9: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    obj.ScoreValue = source.ReadInt32();
                    break;
                }
                case 10: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    obj.InstantiatedOnDemand = source.ReadBoolean();
                    break;
                }
                case 13: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    obj.Hidden = source.ReadBoolean();
                    break;
                }
                case 14: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    obj.Locked = source.ReadBoolean();
                    break;
                }
                // The existing BlackboardData is read into in place, so its JSON and Changes merge
                // with what the card already had.
                case 16: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    GarmeTec.CardData field = obj;
                    var tmp0 = obj.BlackboardData;
                    SubItemToken token0 = ProtoReader.StartSubItem(source);
                    var tmp1 = Read(tmp0, source);
                    ProtoReader.EndSubItem(token0, source);
                    if(tmp1 != null) field.BlackboardData = tmp1;
                    break;
                }
                case 17: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    obj.MapAppendage = source.ReadBoolean();
                    break;
                }
                case 18: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    obj.Default = source.ReadBoolean();
                    break;
                }
                // SortMethodData goes through the CardSortMethodData Read, which may return the
                // evenly-distribute subtype.
                case 19: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    GarmeTec.CardData field = obj;
                    var tmp2 = obj.SortMethodData;
                    SubItemToken token0 = ProtoReader.StartSubItem(source);
                    var tmp3 = Read(tmp2, source);
                    ProtoReader.EndSubItem(token0, source);
                    if(tmp3 != null) field.SortMethodData = tmp3;
                    break;
                }
                case 20: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    GarmeTec.CardData field = obj;
                    var tmp4 = obj.KeyData;
                    SubItemToken token0 = ProtoReader.StartSubItem(source);
                    var tmp5 = Read(tmp4, source);
                    ProtoReader.EndSubItem(token0, source);
                    if(tmp5 != null) field.KeyData = tmp5;
                    break;
                }
                case 22: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    obj.OverrideRarity = source.ReadInt32();
                    break;
                }
                case 23: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    obj.ResetOverrideOnDiscard = source.ReadBoolean();
                    break;
                }
                case 24: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    GarmeTec.CardData field = obj;
                    string s0 = source.ReadString();
                    if(s0 != null) field.MarkId = s0;
                    break;
                }
                case 25: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    obj.ModifiedScoreValue = source.ReadInt32();
                    break;
                }
                case 26: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    GarmeTec.CardData field = obj;
                    string s1 = source.ReadString();
                    if(s1 != null) field.Title = s1;
                    break;
                }
                case 27: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    obj.Version = source.ReadInt32();
                    break;
                }
                case 28: {
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    obj.InternalVersion = source.ReadInt32();
                    break;
                }
                // The cast keeps null as null, so a card message that starts with field 100 builds
                // a CompanionCardData. The cast requires that no base field created a plain
                // CardData before it, which the Write's subtype-first order provides.
                case 100: {
                    GarmeTec.CompanionCardData typedValue0 = (GarmeTec.CompanionCardData)obj;
                    SubItemToken token0 = ProtoReader.StartSubItem(source);
                    typedValue0 = Read(typedValue0, source);
                    ProtoReader.EndSubItem(token0, source);
                    obj = typedValue0;
                    break;
                }
                // Field 200 follows the same pattern for EncounterCardData.
                case 200: {
                    GarmeTec.EncounterCardData typedValue1 = (GarmeTec.EncounterCardData)obj;
                    SubItemToken token0 = ProtoReader.StartSubItem(source);
                    typedValue1 = Read(typedValue1, source);
                    ProtoReader.EndSubItem(token0, source);
                    obj = typedValue1;
                    break;
                }
                // Field 300 follows the same pattern for TrialCardData, whose own Read can go one
                // level further down to AdventureCardData.
                case 300: {
                    GarmeTec.TrialCardData typedValue2 = (GarmeTec.TrialCardData)obj;
                    SubItemToken token0 = ProtoReader.StartSubItem(source);
                    typedValue2 = Read(typedValue2, source);
                    ProtoReader.EndSubItem(token0, source);
                    obj = typedValue2;
                    break;
                }
                default:
                    if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                    break;
            }
        }
        // An empty message still returns a fresh, registered CardData.
        if(obj == null) { obj = new GarmeTec.CardData(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes seven scalar fields every time, so defaults such as 0 and false appear on the wire:
    /// ActivationCount (1), Revealed (2), Repeatable (3), HideToken (4), IsAdvancementCard (5),
    /// HideShard (6) and DiscardOnComplete (7). The CardData Write reaches this through its
    /// field-200 branch, so these bytes sit inside that frame, ahead of the base card fields.
    /// </summary>
    private static void Write(GarmeTec.EncounterCardData obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(GarmeTec.EncounterCardData)) ThrowUnexpectedSubtype(typeof(GarmeTec.EncounterCardData), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(obj.ActivationCount, dest);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(obj.Revealed, dest);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(obj.Repeatable, dest);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(obj.HideToken, dest);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(obj.IsAdvancementCard, dest);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(obj.HideShard, dest);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(obj.DiscardOnComplete, dest);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
