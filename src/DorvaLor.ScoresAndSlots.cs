/*
 * Serializes and deserializes save data (score lists, score history, shop counters, save slots,
 * placed spice objects and suit cards) in the protobuf wire format, using the protobuf-net reader
 * and writer passed into each call. Each Write checks the exact runtime type, then emits field
 * headers and values in ascending field-number order. Each Read loops over incoming field headers,
 * dispatches on the field number, and fills a target object that it creates on first use or
 * receives from the caller. Nested messages, map entries and list items sit between StartSubItem
 * and EndSubItem, and the token from the first must be handed to the second after the inner
 * overload returns.
 */
using System;
using System.Collections.Generic;
using GarmeTec;

public sealed partial class DorvaLor : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges one ScoreData message into the given instance, or into a new one when null. Field 1
    /// is ChallengeCard, 2 is CompanionCard, 3 holds the Scores map entries and 4 is CompanionType.
    /// Fields absent from the input leave the instance's current values untouched, so passing an
    /// existing object acts as an overlay rather than a reset.
    /// </summary>
    private static ScoreData Read(ScoreData scoreData, ProtoBuf.ProtoReader protoReader)
    {
        int num;
        // ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends the
        // loop. Fields may arrive in any order because each header is dispatched independently.
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            // Unknown field numbers are skipped rather than rejected, so data
                            // carrying extra fields still loads. The object is still created first
                            // so that an input holding only unknown fields yields a registered
                            // instance.
                            if (scoreData == null)
                            {
                                // Creation happens lazily inside every branch so that a
                                // caller-supplied instance is reused, and NoteObject registers a
                                // freshly created one with the reader before any of its fields are
                                // filled.
                                scoreData = new ScoreData();
                                ProtoBuf.ProtoReader.NoteObject(scoreData, protoReader);
                            }
                            protoReader.SkipField();
                        }
                        else
                        {
                            if (scoreData == null)
                            {
                                scoreData = new ScoreData();
                                ProtoBuf.ProtoReader.NoteObject(scoreData, protoReader);
                            }
                            // Field 4 is a varint decoded as a signed 32-bit value.
                            scoreData.CompanionType = protoReader.ReadInt32();
                        }
                    }
                    else
                    {
                        if (scoreData == null)
                        {
                            scoreData = new ScoreData();
                            ProtoBuf.ProtoReader.NoteObject(scoreData, protoReader);
                        }
                        // Each map entry arrives as its own field-3 record holding a key/value
                        // sub-message. The current dictionary is read first so that new entries
                        // are appended to it rather than replacing it.
                        ScoreData scoreData2 = scoreData;
                        Dictionary<int, List<ScoreItemData>> dictionary = scoreData2.Scores;
                        Dictionary<int, List<ScoreItemData>> dictionary2 = dictionary;
                        // A fresh dictionary is built only when the property is null; the saved
                        // original reference is later compared against it to decide whether to
                        // assign.
                        if (dictionary == null)
                        {
                            dictionary = new Dictionary<int, List<ScoreItemData>>();
                        }
                        // The field number is captured so that TryReadFieldHeader below consumes
                        // the next header only when it repeats field 3; any other header is left
                        // for the outer loop.
                        int field = protoReader.FieldNumber;
                        do
                        {
                            // StartSubItem bounds the reader to this entry's length prefix, so the
                            // pair overload stops at the entry's end instead of running into
                            // sibling fields.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                            KeyValuePair<int, List<ScoreItemData>> keyValuePair =
                                Read(default(KeyValuePair<int, List<ScoreItemData>>), protoReader);
                            ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
                            // Dictionary.Add throws ArgumentException on a repeated key. For
                            // example, entries keyed 2, 5, 2 fail on the third, even when they
                            // arrive in separate batches, because a later batch appends to this
                            // same dictionary.
                            dictionary.Add(keyValuePair.Key, keyValuePair.Value);
                        } while (protoReader.TryReadFieldHeader(field));
                        // Assignment happens only when a new dictionary was created; an existing
                        // one was filled in place and needs no reassignment.
                        if (dictionary2 != dictionary)
                        {
                            scoreData2.Scores = dictionary;
                        }
                    }
                }
                else
                {
                    if (scoreData == null)
                    {
                        scoreData = new ScoreData();
                        ProtoBuf.ProtoReader.NoteObject(scoreData, protoReader);
                    }
                    // A null string leaves the previous CompanionCard in place instead of clearing
                    // it.
                    string text = protoReader.ReadString();
                    if (text != null)
                    {
                        scoreData.CompanionCard = text;
                    }
                }
            }
            else
            {
                if (scoreData == null)
                {
                    scoreData = new ScoreData();
                    ProtoBuf.ProtoReader.NoteObject(scoreData, protoReader);
                }
                // Same null rule as field 2: only a non-null result overwrites ChallengeCard.
                string text2 = protoReader.ReadString();
                if (text2 != null)
                {
                    scoreData.ChallengeCard = text2;
                }
            }
        }
        // An empty message produces no fields, so the loop never created an object; this
        // guarantees a non-null result even then.
        if (scoreData == null)
        {
            scoreData = new ScoreData();
            ProtoBuf.ProtoReader.NoteObject(scoreData, protoReader);
        }
        return scoreData;
    }

    /// <summary>
    /// Writes ScoreHistoryData as field 1 ChallengeCard, 2 CompanionCard, 3 Attempts and 4
    /// CompanionType. The two strings are omitted when null, while both integers are written
    /// unconditionally.
    /// </summary>
    private static void Write(ScoreHistoryData scoreHistoryData, ProtoBuf.ProtoWriter protoWriter)
    {
        // Only the exact declared type is accepted; a subclass instance is passed to
        // ThrowUnexpectedSubtype, because this overload knows only this type's fields.
        if (scoreHistoryData.GetType() != typeof(ScoreHistoryData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ScoreHistoryData), scoreHistoryData.GetType());
        }
        string challengeCard = scoreHistoryData.ChallengeCard;
        if (challengeCard != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteString(challengeCard, protoWriter);
        }
        string companionCard = scoreHistoryData.CompanionCard;
        if (companionCard != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteString(companionCard, protoWriter);
        }
        // Attempts is emitted even when zero, e.g. Attempts = 0 costs a one-byte header plus a
        // one-byte varint, so a reader always receives an explicit value.
        int attempts = scoreHistoryData.Attempts;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(attempts, protoWriter);
        int companionType = scoreHistoryData.CompanionType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(companionType, protoWriter);
    }

    /// <summary>
    /// Mirror of the ScoreHistoryData writer: the same four field numbers, with the same
    /// lazy-creation and merge-into-instance behavior as the ScoreData reader.
    /// </summary>
    private static ScoreHistoryData Read(ScoreHistoryData scoreHistoryData, ProtoBuf.ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (scoreHistoryData == null)
                            {
                                scoreHistoryData = new ScoreHistoryData();
                                ProtoBuf.ProtoReader.NoteObject(scoreHistoryData, protoReader);
                            }
                            // Unrecognized fields are consumed and discarded so that the following
                            // headers stay aligned.
                            protoReader.SkipField();
                        }
                        else
                        {
                            if (scoreHistoryData == null)
                            {
                                scoreHistoryData = new ScoreHistoryData();
                                ProtoBuf.ProtoReader.NoteObject(scoreHistoryData, protoReader);
                            }
                            scoreHistoryData.CompanionType = protoReader.ReadInt32();
                        }
                    }
                    else
                    {
                        if (scoreHistoryData == null)
                        {
                            scoreHistoryData = new ScoreHistoryData();
                            ProtoBuf.ProtoReader.NoteObject(scoreHistoryData, protoReader);
                        }
                        // Field 3 restores Attempts; if the field is missing, the instance keeps
                        // whatever Attempts value it already had.
                        scoreHistoryData.Attempts = protoReader.ReadInt32();
                    }
                }
                else
                {
                    if (scoreHistoryData == null)
                    {
                        scoreHistoryData = new ScoreHistoryData();
                        ProtoBuf.ProtoReader.NoteObject(scoreHistoryData, protoReader);
                    }
                    string text = protoReader.ReadString();
                    if (text != null)
                    {
                        scoreHistoryData.CompanionCard = text;
                    }
                }
            }
            else
            {
                if (scoreHistoryData == null)
                {
                    scoreHistoryData = new ScoreHistoryData();
                    ProtoBuf.ProtoReader.NoteObject(scoreHistoryData, protoReader);
                }
                string text2 = protoReader.ReadString();
                if (text2 != null)
                {
                    scoreHistoryData.ChallengeCard = text2;
                }
            }
        }
        // Returns a new, registered instance when the message contained no fields at all.
        if (scoreHistoryData == null)
        {
            scoreHistoryData = new ScoreHistoryData();
            ProtoBuf.ProtoReader.NoteObject(scoreHistoryData, protoReader);
        }
        return scoreHistoryData;
    }

    /// <summary>
    /// Writes a score entry as field 1 CardId, omitted when null, and field 2 Score, which is
    /// always written.
    /// </summary>
    private static void Write(ScoreItemData scoreItemData, ProtoBuf.ProtoWriter protoWriter)
    {
        if (scoreItemData.GetType() != typeof(ScoreItemData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ScoreItemData), scoreItemData.GetType());
        }
        string cardId = scoreItemData.CardId;
        if (cardId != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteString(cardId, protoWriter);
        }
        // Score goes out as a plain int32 varint, so negative values are sign-extended: Score = -1
        // takes ten bytes, while Score = 100 takes one.
        int score = scoreItemData.Score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(score, protoWriter);
    }

    /// <summary>
    /// Reads a score entry, with field 1 giving CardId and field 2 giving Score. Any other field is
    /// skipped, and a missing field leaves the instance's value unchanged.
    /// </summary>
    private static ScoreItemData Read(ScoreItemData scoreItemData, ProtoBuf.ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (scoreItemData == null)
                    {
                        scoreItemData = new ScoreItemData();
                        ProtoBuf.ProtoReader.NoteObject(scoreItemData, protoReader);
                    }
                    protoReader.SkipField();
                }
                else
                {
                    if (scoreItemData == null)
                    {
                        scoreItemData = new ScoreItemData();
                        ProtoBuf.ProtoReader.NoteObject(scoreItemData, protoReader);
                    }
                    // ReadInt32 reverses the varint encoding used by the writer, so negative
                    // scores round-trip.
                    scoreItemData.Score = protoReader.ReadInt32();
                }
            }
            else
            {
                if (scoreItemData == null)
                {
                    scoreItemData = new ScoreItemData();
                    ProtoBuf.ProtoReader.NoteObject(scoreItemData, protoReader);
                }
                string text = protoReader.ReadString();
                if (text != null)
                {
                    scoreItemData.CardId = text;
                }
            }
        }
        if (scoreItemData == null)
        {
            scoreItemData = new ScoreItemData();
            ProtoBuf.ProtoReader.NoteObject(scoreItemData, protoReader);
        }
        return scoreItemData;
    }

    /// <summary>
    /// Writes the per-card-type counter map as repeated field-1 entries, one length-delimited
    /// key/value sub-message per pair, in the dictionary's enumeration order. A null map and an
    /// empty map both produce no bytes, so a reader cannot tell them apart.
    /// </summary>
    private static void Write(ShopData shopData, ProtoBuf.ProtoWriter protoWriter)
    {
        if (shopData.GetType() != typeof(ShopData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ShopData), shopData.GetType());
        }
        Dictionary<int, int> pointsTransactionCountByCardType = shopData.PointsTransactionCountByCardType;
        if (pointsTransactionCountByCardType != null)
        {
            foreach (KeyValuePair<int, int> keyValuePair in pointsTransactionCountByCardType)
            {
                // WireType.String marks the entry as length-delimited, which the reader needs in
                // order to bound the sub-message.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, protoWriter);
                // No instance is passed because the entry is a KeyValuePair struct; the pair
                // overload then writes key and value inside the bracket.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, protoWriter);
                Write(keyValuePair, protoWriter);
                ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
            }
        }
    }

    /// <summary>
    /// Reads ShopData, whose only known field is 1, the counter map entries; every other field is
    /// skipped.
    /// </summary>
    private static ShopData Read(ShopData shopData, ProtoBuf.ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (shopData == null)
                {
                    shopData = new ShopData();
                    ProtoBuf.ProtoReader.NoteObject(shopData, protoReader);
                }
                protoReader.SkipField();
            }
            else
            {
                if (shopData == null)
                {
                    shopData = new ShopData();
                    ProtoBuf.ProtoReader.NoteObject(shopData, protoReader);
                }
                ShopData shopData2 = shopData;
                // The current map is kept so that entries are appended to it, which makes a second
                // ShopData payload merge its counters into the first.
                Dictionary<int, int> dictionary = shopData2.PointsTransactionCountByCardType;
                Dictionary<int, int> dictionary2 = dictionary;
                if (dictionary == null)
                {
                    dictionary = new Dictionary<int, int>();
                }
                // Consecutive field-1 entries are consumed in one pass; a field-1 entry arriving
                // after some other field re-enters this branch and appends to the same map.
                int field = protoReader.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                    KeyValuePair<int, int> keyValuePair = Read(default(KeyValuePair<int, int>), protoReader);
                    ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
                    // A card type that appears twice, including one already present in a
                    // caller-supplied map, makes Dictionary.Add throw rather than overwrite.
                    dictionary.Add(keyValuePair.Key, keyValuePair.Value);
                } while (protoReader.TryReadFieldHeader(field));
                // The property is reassigned only when the map had to be created here.
                if (dictionary2 != dictionary)
                {
                    shopData2.PointsTransactionCountByCardType = dictionary;
                }
            }
        }
        if (shopData == null)
        {
            shopData = new ShopData();
            ProtoBuf.ProtoReader.NoteObject(shopData, protoReader);
        }
        return shopData;
    }

    /// <summary>
    /// Writes a save slot in field order 1 through 12. Nullable references are omitted when null,
    /// SlotIndex is omitted when zero, UsesMods is omitted when false, and LastSavedTime is always
    /// present.
    /// </summary>
    private static void Write(SlotData slotData, ProtoBuf.ProtoWriter protoWriter)
    {
        if (slotData.GetType() != typeof(SlotData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SlotData), slotData.GetType());
        }
        string slotName = slotData.SlotName;
        if (slotName != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteString(slotName, protoWriter);
        }
        int slotIndex = slotData.SlotIndex;
        // A zero index writes nothing, so on read the field is absent and SlotIndex keeps the
        // target object's existing value.
        if (slotIndex != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteInt32(slotIndex, protoWriter);
        }
        // The timestamp is written every time, as a length-delimited sub-message produced by
        // BclHelpers, which ReadDateTime on the read side expects.
        DateTime lastSavedTime = slotData.LastSavedTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, protoWriter);
        ProtoBuf.BclHelpers.WriteDateTime(lastSavedTime, protoWriter);
        byte[] profileData = slotData.ProfileData;
        // The profile bytes are written raw with a length prefix; a null array writes nothing.
        if (profileData != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteBytes(profileData, protoWriter);
        }
        string currentChallengeId = slotData.CurrentChallengeId;
        if (currentChallengeId != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteString(currentChallengeId, protoWriter);
        }
        List<ModData> mods = slotData.Mods;
        if (mods != null)
        {
            // Each mod becomes its own repeated field-6 entry in list order, which the reader
            // appends in the same order.
            foreach (ModData modData in mods)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, protoWriter);
                // The element is handed to StartSubItem, which lets the writer track nested
                // objects; the map-entry writer in ShopData passes null instead.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(modData, protoWriter);
                Write(modData, protoWriter);
                ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
            }
        }
        bool usesMods = slotData.UsesMods;
        // Only true is written; false is conveyed by the field's absence.
        if (usesMods)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteBoolean(usesMods, protoWriter);
        }
        string currentChallengeSetId = slotData.CurrentChallengeSetId;
        if (currentChallengeSetId != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteString(currentChallengeSetId, protoWriter);
        }
        string currentLanguageId = slotData.CurrentLanguageId;
        if (currentLanguageId != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteString(currentLanguageId, protoWriter);
        }
        string currentChallengeTranslatedName = slotData.CurrentChallengeTranslatedName;
        if (currentChallengeTranslatedName != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteString(currentChallengeTranslatedName, protoWriter);
        }
        string currentChallengeIcon = slotData.CurrentChallengeIcon;
        if (currentChallengeIcon != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteString(currentChallengeIcon, protoWriter);
        }
        // Addon progress entries are written the same way as the mods, as repeated
        // length-delimited field-12 entries.
        List<AddonData> addonProgress = slotData.AddonProgress;
        if (addonProgress != null)
        {
            foreach (AddonData addonData in addonProgress)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, protoWriter);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(addonData, protoWriter);
                Write(addonData, protoWriter);
                ProtoBuf.ProtoWriter.EndSubItem(token2, protoWriter);
            }
        }
    }

    /// <summary>
    /// Reads a save slot by dispatching on field numbers 1 to 12, mirroring the writer. Fields 6
    /// and 12 append to existing lists, field 4 appends to existing bytes, and each scalar
    /// overwrites its value only when present.
    /// </summary>
    private static SlotData Read(SlotData slotData, ProtoBuf.ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                if (num != 10)
                                                {
                                                    if (num != 11)
                                                    {
                                                        if (num != 12)
                                                        {
                                                            if (slotData == null)
                                                            {
                                                                slotData = new SlotData();
                                                                ProtoBuf.ProtoReader.NoteObject(slotData, protoReader);
                                                            }
                                                            // Fields outside 1 to 12 are skipped so that the
                                                            // rest of the slot still loads.
                                                            protoReader.SkipField();
                                                        }
                                                        else
                                                        {
                                                            if (slotData == null)
                                                            {
                                                                slotData = new SlotData();
                                                                ProtoBuf.ProtoReader.NoteObject(slotData, protoReader);
                                                            }
                                                            // Field 12 appends decoded AddonData items to the
                                                            // existing list, or to a new one when the property
                                                            // is null, preserving wire order.
                                                            SlotData slotData2 = slotData;
                                                            List<AddonData> list = slotData2.AddonProgress;
                                                            List<AddonData> list2 = list;
                                                            if (list == null)
                                                            {
                                                                list = new List<AddonData>();
                                                            }
                                                            // The header number is captured so that the batch
                                                            // loop keeps reading only while consecutive headers
                                                            // repeat field 12.
                                                            int field = protoReader.FieldNumber;
                                                            do
                                                            {
                                                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                                                                AddonData addonData = Read(default(AddonData), protoReader);
                                                                ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
                                                                list.Add(addonData);
                                                            } while (protoReader.TryReadFieldHeader(field));
                                                            // The list is written back only when it was created
                                                            // here; an existing list has already been extended
                                                            // in place.
                                                            if (list2 != list)
                                                            {
                                                                slotData2.AddonProgress = list;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (slotData == null)
                                                        {
                                                            slotData = new SlotData();
                                                            ProtoBuf.ProtoReader.NoteObject(slotData, protoReader);
                                                        }
                                                        // Each string field below keeps its prior value when
                                                        // ReadString yields null.
                                                        string text = protoReader.ReadString();
                                                        if (text != null)
                                                        {
                                                            slotData.CurrentChallengeIcon = text;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (slotData == null)
                                                    {
                                                        slotData = new SlotData();
                                                        ProtoBuf.ProtoReader.NoteObject(slotData, protoReader);
                                                    }
                                                    string text2 = protoReader.ReadString();
                                                    if (text2 != null)
                                                    {
                                                        slotData.CurrentChallengeTranslatedName = text2;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (slotData == null)
                                                {
                                                    slotData = new SlotData();
                                                    ProtoBuf.ProtoReader.NoteObject(slotData, protoReader);
                                                }
                                                string text3 = protoReader.ReadString();
                                                if (text3 != null)
                                                {
                                                    slotData.CurrentLanguageId = text3;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (slotData == null)
                                            {
                                                slotData = new SlotData();
                                                ProtoBuf.ProtoReader.NoteObject(slotData, protoReader);
                                            }
                                            string text4 = protoReader.ReadString();
                                            if (text4 != null)
                                            {
                                                slotData.CurrentChallengeSetId = text4;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (slotData == null)
                                        {
                                            slotData = new SlotData();
                                            ProtoBuf.ProtoReader.NoteObject(slotData, protoReader);
                                        }
                                        // The field is present only when the writer saw true, so a
                                        // freshly read slot without it keeps its existing flag.
                                        slotData.UsesMods = protoReader.ReadBoolean();
                                    }
                                }
                                else
                                {
                                    if (slotData == null)
                                    {
                                        slotData = new SlotData();
                                        ProtoBuf.ProtoReader.NoteObject(slotData, protoReader);
                                    }
                                    // Field 6 works like field 12: mods are read one sub-message
                                    // at a time and appended to the current list, or to a new one.
                                    SlotData slotData3 = slotData;
                                    List<ModData> list3 = slotData3.Mods;
                                    List<ModData> list4 = list3;
                                    if (list3 == null)
                                    {
                                        list3 = new List<ModData>();
                                    }
                                    int field = protoReader.FieldNumber;
                                    do
                                    {
                                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                                        ModData modData = Read(default(ModData), protoReader);
                                        ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
                                        list3.Add(modData);
                                    } while (protoReader.TryReadFieldHeader(field));
                                    if (list4 != list3)
                                    {
                                        slotData3.Mods = list3;
                                    }
                                }
                            }
                            else
                            {
                                if (slotData == null)
                                {
                                    slotData = new SlotData();
                                    ProtoBuf.ProtoReader.NoteObject(slotData, protoReader);
                                }
                                string text5 = protoReader.ReadString();
                                if (text5 != null)
                                {
                                    slotData.CurrentChallengeId = text5;
                                }
                            }
                        }
                        else
                        {
                            if (slotData == null)
                            {
                                slotData = new SlotData();
                                ProtoBuf.ProtoReader.NoteObject(slotData, protoReader);
                            }
                            // AppendBytes joins the incoming bytes onto any array already on the
                            // slot, so two field-4 records of 3 and 5 bytes end as one 8-byte
                            // array rather than the last one winning.
                            byte[] array = ProtoBuf.ProtoReader.AppendBytes(slotData.ProfileData, protoReader);
                            if (array != null)
                            {
                                slotData.ProfileData = array;
                            }
                        }
                    }
                    else
                    {
                        if (slotData == null)
                        {
                            slotData = new SlotData();
                            ProtoBuf.ProtoReader.NoteObject(slotData, protoReader);
                        }
                        // Decodes the BclHelpers date-time sub-message written by the writer's
                        // field 3.
                        slotData.LastSavedTime = ProtoBuf.BclHelpers.ReadDateTime(protoReader);
                    }
                }
                else
                {
                    if (slotData == null)
                    {
                        slotData = new SlotData();
                        ProtoBuf.ProtoReader.NoteObject(slotData, protoReader);
                    }
                    // Field 2 is present only for non-zero indexes.
                    slotData.SlotIndex = protoReader.ReadInt32();
                }
            }
            else
            {
                if (slotData == null)
                {
                    slotData = new SlotData();
                    ProtoBuf.ProtoReader.NoteObject(slotData, protoReader);
                }
                string text6 = protoReader.ReadString();
                if (text6 != null)
                {
                    slotData.SlotName = text6;
                }
            }
        }
        // A slot with no fields is returned as a new, registered, empty instance.
        if (slotData == null)
        {
            slotData = new SlotData();
            ProtoBuf.ProtoReader.NoteObject(slotData, protoReader);
        }
        return slotData;
    }

    /// <summary>
    /// Writes a placed item with field 1 Id, fields 2 to 5 for the rotation components X, Y, Z and
    /// W, 6 InstanceId, 7 OverrideRarity, 8 HideCounter and 9 a nested BlackboardData. Zero numbers
    /// and null references are omitted.
    /// </summary>
    private static void Write(SpiceData spiceData, ProtoBuf.ProtoWriter protoWriter)
    {
        if (spiceData.GetType() != typeof(SpiceData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SpiceData), spiceData.GetType());
        }
        string id = spiceData.Id;
        if (id != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteString(id, protoWriter);
        }
        float localRotX = spiceData.LocalRotX;
        // The comparison treats -0f as equal to 0f, so a negative zero is not written, while NaN
        // compares unequal and is written.
        if (localRotX != 0f)
        {
            // Fixed32 stores each float as exactly four little-endian bytes, matching ReadSingle
            // on the read side.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, protoWriter);
            ProtoBuf.ProtoWriter.WriteSingle(localRotX, protoWriter);
        }
        float localRotY = spiceData.LocalRotY;
        if (localRotY != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, protoWriter);
            ProtoBuf.ProtoWriter.WriteSingle(localRotY, protoWriter);
        }
        float localRotZ = spiceData.LocalRotZ;
        if (localRotZ != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, protoWriter);
            ProtoBuf.ProtoWriter.WriteSingle(localRotZ, protoWriter);
        }
        float localRotW = spiceData.LocalRotW;
        if (localRotW != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, protoWriter);
            ProtoBuf.ProtoWriter.WriteSingle(localRotW, protoWriter);
        }
        string instanceId = spiceData.InstanceId;
        if (instanceId != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteString(instanceId, protoWriter);
        }
        int overrideRarity = spiceData.OverrideRarity;
        // A zero rarity is left out and is therefore read back as whatever the target already
        // holds.
        if (overrideRarity != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteInt32(overrideRarity, protoWriter);
        }
        int hideCounter = spiceData.HideCounter;
        // HideCounter follows the same rule: only non-zero values are written.
        if (hideCounter != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteInt32(hideCounter, protoWriter);
        }
        BlackboardData blackboardData = spiceData.BlackboardData;
        // The blackboard is written as a nested length-delimited message only when present; its
        // contents come from the BlackboardData overload.
        if (blackboardData != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(blackboardData, protoWriter);
            Write(blackboardData, protoWriter);
            ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
        }
    }

    /// <summary>
    /// Reads a placed item, dispatching on fields 1 to 9 as the writer lays them out. Missing
    /// fields, such as a zero rotation component that was never written, leave the instance's
    /// existing values.
    /// </summary>
    private static SpiceData Read(SpiceData spiceData, ProtoBuf.ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                if (spiceData == null)
                                                {
                                                    spiceData = new SpiceData();
                                                    ProtoBuf.ProtoReader.NoteObject(spiceData, protoReader);
                                                }
                                                protoReader.SkipField();
                                            }
                                            else
                                            {
                                                if (spiceData == null)
                                                {
                                                    spiceData = new SpiceData();
                                                    ProtoBuf.ProtoReader.NoteObject(spiceData, protoReader);
                                                }
                                                // The existing blackboard is passed into the nested
                                                // read so that a second field-9 record merges into
                                                // the same object instead of replacing it.
                                                SpiceData spiceData2 = spiceData;
                                                BlackboardData blackboardData = spiceData.BlackboardData;
                                                // StartSubItem confines the nested read to the
                                                // blackboard's length prefix; EndSubItem must run
                                                // afterwards to restore the outer message's bounds.
                                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                                                BlackboardData blackboardData2 = Read(blackboardData, protoReader);
                                                ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
                                                // The property changes only when the nested read
                                                // returns an object.
                                                if (blackboardData2 != null)
                                                {
                                                    spiceData2.BlackboardData = blackboardData2;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (spiceData == null)
                                            {
                                                spiceData = new SpiceData();
                                                ProtoBuf.ProtoReader.NoteObject(spiceData, protoReader);
                                            }
                                            spiceData.HideCounter = protoReader.ReadInt32();
                                        }
                                    }
                                    else
                                    {
                                        if (spiceData == null)
                                        {
                                            spiceData = new SpiceData();
                                            ProtoBuf.ProtoReader.NoteObject(spiceData, protoReader);
                                        }
                                        spiceData.OverrideRarity = protoReader.ReadInt32();
                                    }
                                }
                                else
                                {
                                    if (spiceData == null)
                                    {
                                        spiceData = new SpiceData();
                                        ProtoBuf.ProtoReader.NoteObject(spiceData, protoReader);
                                    }
                                    string text = protoReader.ReadString();
                                    if (text != null)
                                    {
                                        spiceData.InstanceId = text;
                                    }
                                }
                            }
                            else
                            {
                                if (spiceData == null)
                                {
                                    spiceData = new SpiceData();
                                    ProtoBuf.ProtoReader.NoteObject(spiceData, protoReader);
                                }
                                // Each rotation component is read back from its four-byte Fixed32
                                // value.
                                spiceData.LocalRotW = protoReader.ReadSingle();
                            }
                        }
                        else
                        {
                            if (spiceData == null)
                            {
                                spiceData = new SpiceData();
                                ProtoBuf.ProtoReader.NoteObject(spiceData, protoReader);
                            }
                            spiceData.LocalRotZ = protoReader.ReadSingle();
                        }
                    }
                    else
                    {
                        if (spiceData == null)
                        {
                            spiceData = new SpiceData();
                            ProtoBuf.ProtoReader.NoteObject(spiceData, protoReader);
                        }
                        spiceData.LocalRotY = protoReader.ReadSingle();
                    }
                }
                else
                {
                    if (spiceData == null)
                    {
                        spiceData = new SpiceData();
                        ProtoBuf.ProtoReader.NoteObject(spiceData, protoReader);
                    }
                    spiceData.LocalRotX = protoReader.ReadSingle();
                }
            }
            else
            {
                if (spiceData == null)
                {
                    spiceData = new SpiceData();
                    ProtoBuf.ProtoReader.NoteObject(spiceData, protoReader);
                }
                string text2 = protoReader.ReadString();
                if (text2 != null)
                {
                    spiceData.Id = text2;
                }
            }
        }
        if (spiceData == null)
        {
            spiceData = new SpiceData();
            ProtoBuf.ProtoReader.NoteObject(spiceData, protoReader);
        }
        return spiceData;
    }

    /// <summary>
    /// Writes a suit card as field 1, the nested CardData, omitted when null, and field 2,
    /// CreatureType, which is always written.
    /// </summary>
    private static void Write(SuitData suitData, ProtoBuf.ProtoWriter protoWriter)
    {
        if (suitData.GetType() != typeof(SuitData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SuitData), suitData.GetType());
        }
        CardData cardData = suitData.CardData;
        if (cardData != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, protoWriter);
            // The card is bracketed as a length-delimited sub-message, and the CardData overload
            // writes its fields inside the bracket.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(cardData, protoWriter);
            Write(cardData, protoWriter);
            ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
        }
        // CreatureType is written even when zero, unlike the zero-skipping integers in SlotData
        // and SpiceData.
        int creatureType = suitData.CreatureType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(creatureType, protoWriter);
    }
}
