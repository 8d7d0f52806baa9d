/*
 * Reads and writes four game data types (combat statistics, companion health, a counter modifier
 * and character customisation) and one empty modifier type, all in the protobuf wire format, as
 * static Read/Write overloads on this TypeModel partial class. Each Read loops over field headers
 * and routes each field number to a property. It builds the target object lazily, registers it
 * with the reader and skips unknown fields, so the result is never null, even for an empty
 * message. Each Write first rejects any subclass of its exact type, then emits every field with a
 * fixed field number and wire type. Read and Write of a type must agree on these numbers, or saved
 * data stops round-tripping.
 */
using System;
using System.Collections.Generic;
using GarmeTec;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DorvaLor : TypeModel
{
    /// <summary>
    /// Fills an existing CombatStatsData when one is passed in, otherwise creates one on the first
    /// field. Scalar fields overwrite the current value. Repeated and map fields append to the
    /// collections already on the object, so reading into a populated instance merges rather than
    /// replaces.
    /// </summary>
    private static CombatStatsData Read(CombatStatsData value, ProtoReader source)
    {
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which is what
        // ends the loop below.
        int fieldNumber;
        // Fields may arrive in any order and may repeat. A scalar seen twice keeps the last value
        // read; for example, field 6 read as 4 and then 9 leaves EnemyAISpawned at 9.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // Field 1 is a 32-bit float. With fixed32 wire type 5, its tag byte is (1 << 3) |
                // 5 = 13.
                case 1:
                    // Each case creates the instance only if none exists yet, so a caller-supplied
                    // object is never replaced mid-read.
                    if (value == null)
                    {
                        CombatStatsData created = new CombatStatsData();
                        // Registering the new instance with the reader right after construction,
                        // before any field is assigned, keeps the reader's object tracking in step
                        // with the object being filled.
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    // ReadSingle consumes exactly four bytes, little-endian IEEE 754.
                    value.PlayerTotalDamage = source.ReadSingle();
                    break;
                case 2:
                    if (value == null)
                    {
                        CombatStatsData created = new CombatStatsData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    // ReadInt32 decodes a varint. A negative count arrives as a ten-byte
                    // sign-extended varint and still decodes to the same int.
                    value.PlayerWeaponAbilityUse = source.ReadInt32();
                    break;
                case 3:
                    if (value == null)
                    {
                        CombatStatsData created = new CombatStatsData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    value.PlayerArtifactAbilityUse = source.ReadInt32();
                    break;
                // Repeated int fields (4, 5, 7, 9, 11 to 16, 21 and 23) share one shape. The list
                // already on the object is reused, and a new one is made only if the property is
                // null.
                case 4:
                    {
                        if (value == null)
                        {
                            CombatStatsData created = new CombatStatsData();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        // The alias keeps the object that owns the list, so the list can be
                        // written back to it after the read finishes.
                        CombatStatsData target = value;
                        List<int> playerProneFinisher = target.PlayerProneFinisher;
                        // Keeping the reference taken before any fallback allocation is what lets
                        // the code detect, after the read, whether a new list was created.
                        List<int> original = playerProneFinisher;
                        if (playerProneFinisher == null)
                        {
                            playerProneFinisher = new List<int>();
                        }
                        // The field is accepted in both encodings. A non-length-delimited header
                        // means unpacked form, with one header per element; tag 32 for field 4 is
                        // an example.
                        if (source.WireType != WireType.String)
                        {
                            // The current field number is captured so TryReadFieldHeader only
                            // consumes headers that repeat this same field. Any other header is
                            // left for the outer loop.
                            int repeatedField = source.FieldNumber;
                            do
                            {
                                // With unpacked input 32 2 32 5, this loop adds 2 and then 5, and
                                // TryReadFieldHeader stops at the first header that is not field
                                // 4.
                                playerProneFinisher.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(repeatedField));
                        }
                        else
                        {
                            // Packed form (tag 34 for field 4) carries a byte length; StartSubItem
                            // reads it and limits the reader to that many bytes.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // HasSubValue reports whether bytes remain inside the packed block. A
                            // zero-length block therefore adds nothing, but a new empty list is
                            // still attached.
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                playerProneFinisher.Add(source.ReadInt32());
                            }
                            // EndSubItem must pair with the StartSubItem token to restore the
                            // outer message's limit. Skipping it would leave the reader bounded by
                            // the packed block.
                            ProtoReader.EndSubItem(token, source);
                        }
                        // Assignment happens only when a fresh list was allocated. An existing
                        // list was already mutated in place, so the property is not written again.
                        if (original != playerProneFinisher)
                        {
                            target.PlayerProneFinisher = playerProneFinisher;
                        }
                        break;
                    }
                case 5:
                    {
                        if (value == null)
                        {
                            CombatStatsData created = new CombatStatsData();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        CombatStatsData target = value;
                        // Values are appended to whatever list is already present. For example, an
                        // existing PlayerFlurryFinisher of [1] plus packed bytes 42 2 3 7 gives
                        // [1, 3, 7].
                        List<int> playerFlurryFinisher = target.PlayerFlurryFinisher;
                        List<int> original = playerFlurryFinisher;
                        if (playerFlurryFinisher == null)
                        {
                            playerFlurryFinisher = new List<int>();
                        }
                        // If the same field arrives first unpacked and later packed, each
                        // appearance lands in this case again and appends to the same list, so
                        // both encodings can mix in one message.
                        if (source.WireType != WireType.String)
                        {
                            int repeatedField = source.FieldNumber;
                            do
                            {
                                playerFlurryFinisher.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(repeatedField));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                playerFlurryFinisher.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        if (original != playerFlurryFinisher)
                        {
                            target.PlayerFlurryFinisher = playerFlurryFinisher;
                        }
                        break;
                    }
                case 6:
                    if (value == null)
                    {
                        CombatStatsData created = new CombatStatsData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    // Single int32 field. Unlike the killed list in field 7, it is not
                    // accumulated.
                    value.EnemyAISpawned = source.ReadInt32();
                    break;
                case 7:
                    {
                        if (value == null)
                        {
                            CombatStatsData created = new CombatStatsData();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        CombatStatsData target = value;
                        // Field 7 packed uses tag (7 << 3) | 2 = 58, and unpacked uses tag 56.
                        // Both end up in the same list.
                        List<int> enemyAIKilled = target.EnemyAIKilled;
                        List<int> original = enemyAIKilled;
                        if (enemyAIKilled == null)
                        {
                            enemyAIKilled = new List<int>();
                        }
                        if (source.WireType != WireType.String)
                        {
                            int repeatedField = source.FieldNumber;
                            do
                            {
                                enemyAIKilled.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(repeatedField));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                enemyAIKilled.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        if (original != enemyAIKilled)
                        {
                            target.EnemyAIKilled = enemyAIKilled;
                        }
                        break;
                    }
                case 8:
                    if (value == null)
                    {
                        CombatStatsData created = new CombatStatsData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    // A plain int32, so a repeated field 8 overwrites rather than adds.
                    value.FriendlyAISpawned = source.ReadInt32();
                    break;
                case 9:
                    {
                        if (value == null)
                        {
                            CombatStatsData created = new CombatStatsData();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        CombatStatsData target = value;
                        // Field 9 follows the same merge rules as field 7 but fills the friendly
                        // list.
                        List<int> friendlyAIKilled = target.FriendlyAIKilled;
                        List<int> original = friendlyAIKilled;
                        if (friendlyAIKilled == null)
                        {
                            friendlyAIKilled = new List<int>();
                        }
                        if (source.WireType != WireType.String)
                        {
                            int repeatedField = source.FieldNumber;
                            do
                            {
                                friendlyAIKilled.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(repeatedField));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                friendlyAIKilled.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        if (original != friendlyAIKilled)
                        {
                            target.FriendlyAIKilled = friendlyAIKilled;
                        }
                        break;
                    }
                case 10:
                    if (value == null)
                    {
                        CombatStatsData created = new CombatStatsData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    // Read as one int32 per field despite the plural name. A second occurrence
                    // replaces the first value.
                    value.EnemyCreatureTypes = source.ReadInt32();
                    break;
                case 11:
                    {
                        if (value == null)
                        {
                            CombatStatsData created = new CombatStatsData();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        CombatStatsData target = value;
                        // Field 11 packed tag is 90 and unpacked tag is 88.
                        List<int> playerRiposte = target.PlayerRiposte;
                        List<int> original = playerRiposte;
                        if (playerRiposte == null)
                        {
                            playerRiposte = new List<int>();
                        }
                        if (source.WireType != WireType.String)
                        {
                            int repeatedField = source.FieldNumber;
                            do
                            {
                                playerRiposte.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(repeatedField));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                playerRiposte.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        if (original != playerRiposte)
                        {
                            target.PlayerRiposte = playerRiposte;
                        }
                        break;
                    }
                case 12:
                    {
                        if (value == null)
                        {
                            CombatStatsData created = new CombatStatsData();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        CombatStatsData target = value;
                        // Field 12 appends into the existing PlayerBlockBash list when there is
                        // one.
                        List<int> playerBlockBash = target.PlayerBlockBash;
                        List<int> original = playerBlockBash;
                        if (playerBlockBash == null)
                        {
                            playerBlockBash = new List<int>();
                        }
                        if (source.WireType != WireType.String)
                        {
                            int repeatedField = source.FieldNumber;
                            do
                            {
                                playerBlockBash.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(repeatedField));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                playerBlockBash.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        if (original != playerBlockBash)
                        {
                            target.PlayerBlockBash = playerBlockBash;
                        }
                        break;
                    }
                case 13:
                    {
                        if (value == null)
                        {
                            CombatStatsData created = new CombatStatsData();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        CombatStatsData target = value;
                        // Field 13 unpacked elements each carry tag 104, and a packed block
                        // carries tag 106.
                        List<int> playerArmourBreak = target.PlayerArmourBreak;
                        List<int> original = playerArmourBreak;
                        if (playerArmourBreak == null)
                        {
                            playerArmourBreak = new List<int>();
                        }
                        if (source.WireType != WireType.String)
                        {
                            int repeatedField = source.FieldNumber;
                            do
                            {
                                playerArmourBreak.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(repeatedField));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                playerArmourBreak.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        if (original != playerArmourBreak)
                        {
                            target.PlayerArmourBreak = playerArmourBreak;
                        }
                        break;
                    }
                case 14:
                    {
                        if (value == null)
                        {
                            CombatStatsData created = new CombatStatsData();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        CombatStatsData target = value;
                        // Field 14 uses tag 114 for a packed block and 112 per unpacked element.
                        // For example, 114 3 1 2 3 appends 1, 2 and 3.
                        List<int> playerHitBy = target.PlayerHitBy;
                        List<int> original = playerHitBy;
                        if (playerHitBy == null)
                        {
                            playerHitBy = new List<int>();
                        }
                        if (source.WireType != WireType.String)
                        {
                            int repeatedField = source.FieldNumber;
                            do
                            {
                                playerHitBy.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(repeatedField));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                playerHitBy.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        if (original != playerHitBy)
                        {
                            target.PlayerHitBy = playerHitBy;
                        }
                        break;
                    }
                case 15:
                    {
                        if (value == null)
                        {
                            CombatStatsData created = new CombatStatsData();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        CombatStatsData target = value;
                        // Field 15 reuses the existing PlayerCounter list when the object already
                        // has one.
                        List<int> playerCounter = target.PlayerCounter;
                        List<int> original = playerCounter;
                        if (playerCounter == null)
                        {
                            playerCounter = new List<int>();
                        }
                        if (source.WireType != WireType.String)
                        {
                            int repeatedField = source.FieldNumber;
                            do
                            {
                                playerCounter.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(repeatedField));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                playerCounter.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        if (original != playerCounter)
                        {
                            target.PlayerCounter = playerCounter;
                        }
                        break;
                    }
                case 16:
                    {
                        if (value == null)
                        {
                            CombatStatsData created = new CombatStatsData();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        CombatStatsData target = value;
                        // Field 16's tags are 128 or 130 and do not fit in one varint byte, so
                        // they take two bytes on the wire. Decoding is unaffected.
                        List<int> playerReflect = target.PlayerReflect;
                        List<int> original = playerReflect;
                        if (playerReflect == null)
                        {
                            playerReflect = new List<int>();
                        }
                        if (source.WireType != WireType.String)
                        {
                            int repeatedField = source.FieldNumber;
                            do
                            {
                                playerReflect.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(repeatedField));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                playerReflect.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        if (original != playerReflect)
                        {
                            target.PlayerReflect = playerReflect;
                        }
                        break;
                    }
                // Fields 17 and 18 are string-to-int-list maps encoded as repeated entry
                // sub-messages. There is no packed form here, so no wire-type branch is taken.
                case 17:
                    {
                        if (value == null)
                        {
                            CombatStatsData created = new CombatStatsData();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        CombatStatsData target = value;
                        Dictionary<string, List<int>> itemKillTally = target.ItemKillTally;
                        Dictionary<string, List<int>> original = itemKillTally;
                        // As with the lists, a missing dictionary is created and an existing one
                        // is added to in place.
                        if (itemKillTally == null)
                        {
                            itemKillTally = new Dictionary<string, List<int>>();
                        }
                        // Consecutive entries of field 17 are consumed in one pass. Adding through
                        // ICollection on a Dictionary throws if an entry's key is already present,
                        // whether from earlier in the stream or from the dictionary as it was
                        // passed in.
                        int repeatedField = source.FieldNumber;
                        do
                        {
                            // Each map entry is length-delimited, so the reader is bounded to that
                            // entry while its key and value list are decoded.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The pair is decoded by this class's KeyValuePair<string, List<int>>
                            // overload of Read, starting from a default pair, within the sub-item
                            // limits.
                            KeyValuePair<string, List<int>> entry = Read(default(KeyValuePair<string, List<int>>), source);
                            // Closing the sub-item restores the outer message's limit before the
                            // next header is tried.
                            ProtoReader.EndSubItem(token, source);
                            ((ICollection<KeyValuePair<string, List<int>>>)itemKillTally).Add(entry);
                        }
                        while (source.TryReadFieldHeader(repeatedField));
                        // Only a newly created dictionary needs attaching to the object.
                        if (original != itemKillTally)
                        {
                            target.ItemKillTally = itemKillTally;
                        }
                        break;
                    }
                case 18:
                    {
                        if (value == null)
                        {
                            CombatStatsData created = new CombatStatsData();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        CombatStatsData target = value;
                        // Field 18 is handled exactly like field 17 but fills ItemHitTally. Its
                        // entry tag is (18 << 3) | 2 = 146.
                        Dictionary<string, List<int>> itemHitTally = target.ItemHitTally;
                        Dictionary<string, List<int>> original = itemHitTally;
                        if (itemHitTally == null)
                        {
                            itemHitTally = new Dictionary<string, List<int>>();
                        }
                        int repeatedField = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            KeyValuePair<string, List<int>> entry = Read(default(KeyValuePair<string, List<int>>), source);
                            ProtoReader.EndSubItem(token, source);
                            ((ICollection<KeyValuePair<string, List<int>>>)itemHitTally).Add(entry);
                        }
                        while (source.TryReadFieldHeader(repeatedField));
                        if (original != itemHitTally)
                        {
                            target.ItemHitTally = itemHitTally;
                        }
                        break;
                    }
                case 19:
                    if (value == null)
                    {
                        CombatStatsData created = new CombatStatsData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    // Booleans arrive as varints; ReadBoolean treats 0 as false and other values
                    // as true.
                    value.WasTrapLevel = source.ReadBoolean();
                    break;
                case 20:
                    if (value == null)
                    {
                        CombatStatsData created = new CombatStatsData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    // Single int32 counter; a later field 20 overwrites it.
                    value.CompanionAbilityUse = source.ReadInt32();
                    break;
                case 21:
                    {
                        if (value == null)
                        {
                            CombatStatsData created = new CombatStatsData();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        CombatStatsData target = value;
                        // Field 21 is the only companion list and follows the same
                        // packed-or-unpacked merge as the player lists.
                        List<int> companionProneFinisher = target.CompanionProneFinisher;
                        List<int> original = companionProneFinisher;
                        if (companionProneFinisher == null)
                        {
                            companionProneFinisher = new List<int>();
                        }
                        if (source.WireType != WireType.String)
                        {
                            int repeatedField = source.FieldNumber;
                            do
                            {
                                companionProneFinisher.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(repeatedField));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                companionProneFinisher.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        if (original != companionProneFinisher)
                        {
                            target.CompanionProneFinisher = companionProneFinisher;
                        }
                        break;
                    }
                case 22:
                    if (value == null)
                    {
                        CombatStatsData created = new CombatStatsData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    // Plain int32. A negative value on the wire decodes unchanged.
                    value.NumPoisonStacks = source.ReadInt32();
                    break;
                case 23:
                    {
                        if (value == null)
                        {
                            CombatStatsData created = new CombatStatsData();
                            ProtoReader.NoteObject(created, source);
                            value = created;
                        }
                        CombatStatsData target = value;
                        // Field 23 is the highest known field here. Its packed tag is 186, which
                        // takes two bytes.
                        List<int> playerChargedBash = target.PlayerChargedBash;
                        List<int> original = playerChargedBash;
                        if (playerChargedBash == null)
                        {
                            playerChargedBash = new List<int>();
                        }
                        if (source.WireType != WireType.String)
                        {
                            int repeatedField = source.FieldNumber;
                            do
                            {
                                playerChargedBash.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(repeatedField));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                playerChargedBash.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        if (original != playerChargedBash)
                        {
                            target.PlayerChargedBash = playerChargedBash;
                        }
                        break;
                    }
                // Unknown field numbers, including any added by newer data, still cause the object
                // to be created and are then skipped according to their wire type. Reading
                // continues.
                default:
                    if (value == null)
                    {
                        CombatStatsData created = new CombatStatsData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    // SkipField uses the wire type from the header just read to know how many
                    // bytes to pass over.
                    source.SkipField();
                    break;
            }
        }
        // Reached when the message had no fields at all, for example a zero-length sub-message.
        // The caller still gets a registered, default-constructed object.
        if (value == null)
        {
            CombatStatsData combatStatsData = new CombatStatsData();
            ProtoReader.NoteObject(combatStatsData, source);
            value = combatStatsData;
        }
        return value;
    }

    /// <summary>
    /// Writes Health and MaxHealth as two fixed32 floats, always, even when they are zero. The
    /// value must be non-null, since GetType is called on it first.
    /// </summary>
    private static void Write(CompanionStatsData value, ProtoWriter dest)
    {
        // The type check is exact, so a derived type is rejected instead of having its extra state
        // silently dropped.
        if (value.GetType() != typeof(CompanionStatsData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CompanionStatsData), value.GetType());
        }
        float health = value.Health;
        // Tag 13 is (1 << 3) | 5, followed by four float bytes, so this field always costs five
        // bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(health, dest);
        float maxHealth = value.MaxHealth;
        // Tag 21 is (2 << 3) | 5. The two fields together total ten bytes for any values.
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(maxHealth, dest);
    }

    /// <summary>
    /// Mirrors the Write above. Fields 1 and 2 are fixed32 floats, and anything else is skipped.
    /// </summary>
    private static CompanionStatsData Read(CompanionStatsData value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        CompanionStatsData created = new CompanionStatsData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    // ReadSingle here must match the Fixed32 wire type used by the writer for
                    // field 1.
                    value.Health = source.ReadSingle();
                    break;
                case 2:
                    if (value == null)
                    {
                        CompanionStatsData created = new CompanionStatsData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    value.MaxHealth = source.ReadSingle();
                    break;
                default:
                    if (value == null)
                    {
                        CompanionStatsData created = new CompanionStatsData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    source.SkipField();
                    break;
            }
        }
        // An empty CompanionStatsData message still yields an instance, with Health and MaxHealth
        // at whatever the constructor sets.
        if (value == null)
        {
            CompanionStatsData companionStatsData = new CompanionStatsData();
            ProtoReader.NoteObject(companionStatsData, source);
            value = companionStatsData;
        }
        return value;
    }

    /// <summary>
    /// Writes the single Counter field as a varint, even when it is zero.
    /// </summary>
    private static void Write(CounterMetaModifierData value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(CounterMetaModifierData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CounterMetaModifierData), value.GetType());
        }
        int counter = value.Counter;
        // Tag byte 8 is (1 << 3) | 0. A Counter of 5 is written as bytes 8 5.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // WriteInt32 sign-extends negatives to 64 bits, so a Counter of -1 takes ten bytes after
        // the tag.
        ProtoWriter.WriteInt32(counter, dest);
    }

    /// <summary>
    /// Reads field 1 as Counter, and a repeated field 1 keeps the last value. Other fields are
    /// skipped.
    /// </summary>
    private static CounterMetaModifierData Read(CounterMetaModifierData value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        CounterMetaModifierData created = new CounterMetaModifierData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    value.Counter = source.ReadInt32();
                    break;
                default:
                    if (value == null)
                    {
                        CounterMetaModifierData created = new CounterMetaModifierData();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    source.SkipField();
                    break;
            }
        }
        if (value == null)
        {
            CounterMetaModifierData counterMetaModifierData = new CounterMetaModifierData();
            ProtoReader.NoteObject(counterMetaModifierData, source);
            value = counterMetaModifierData;
        }
        return value;
    }

    /// <summary>
    /// MetaModifierData has no serialised fields, so after the subtype check nothing is written and
    /// the message is empty.
    /// </summary>
    private static void Write(MetaModifierData value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(MetaModifierData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(MetaModifierData), value.GetType());
        }
    }

    /// <summary>
    /// Every field is skipped because none are mapped. The result is a fresh or caller-supplied
    /// instance whose state comes only from its constructor or the caller.
    /// </summary>
    private static MetaModifierData Read(MetaModifierData value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // The object is still created when the first field appears, matching the other Read
            // methods, even though that field is then discarded.
            if (value == null)
            {
                MetaModifierData created = new MetaModifierData();
                ProtoReader.NoteObject(created, source);
                value = created;
            }
            source.SkipField();
        }
        if (value == null)
        {
            MetaModifierData metaModifierData = new MetaModifierData();
            ProtoReader.NoteObject(metaModifierData, source);
            value = metaModifierData;
        }
        return value;
    }

    /// <summary>
    /// Writes all sixteen customisation fields unconditionally, in ascending field order. There is
    /// no field 6, so that number is unused both here and in the matching Read.
    /// </summary>
    private static void Write(CustomisationData value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(CustomisationData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CustomisationData), value.GetType());
        }
        int gender = value.Gender;
        // Every int is written as a varint with tag (n << 3) | 0. For Gender that is tag 8, so
        // Gender 2 becomes bytes 8 2.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(gender, dest);
        int ethnicity = value.Ethnicity;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(ethnicity, dest);
        int style = value.Style;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(style, dest);
        int sigil = value.Sigil;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(sigil, dest);
        int colour = value.Colour;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(colour, dest);
        int hairColour = value.HairColour;
        // Field numbering jumps from 5 to 7. Keep it that way, because renumbering would break
        // existing data.
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(hairColour, dest);
        bool genderSet = value.GenderSet;
        // Each value has a companion *Set flag written as a separate boolean field, 1 for true and
        // 0 for false. Reading them back relies on these field numbers staying paired with their
        // values.
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(genderSet, dest);
        bool ethnicitySet = value.EthnicitySet;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(ethnicitySet, dest);
        bool styleSet = value.StyleSet;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(styleSet, dest);
        bool sigilSet = value.SigilSet;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(sigilSet, dest);
        bool colourSet = value.ColourSet;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(colourSet, dest);
        bool hairColourSet = value.HairColourSet;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(hairColourSet, dest);
        int warpaint = value.Warpaint;
        // Field 14 is Warpaint. It comes after the flags for fields 8 to 13, but field order on
        // the wire does not affect reading.
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
        ProtoWriter.WriteInt32(warpaint, dest);
        bool warpaintSet = value.WarpaintSet;
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(warpaintSet, dest);
        int warpaintColour = value.WarpaintColour;
        // Field 16's tag, 128, needs two varint bytes (128 1). Fields 16 and 17 are the only ones
        // in this message with two-byte tags.
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
        ProtoWriter.WriteInt32(warpaintColour, dest);
        bool warpaintColourSet = value.WarpaintColourSet;
        // Field 17 uses tag 136, written as bytes 136 1, followed by the boolean's 0 or 1.
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(warpaintColourSet, dest);
    }

    /// <summary>
    /// Unlike the CombatStatsData reader, the instance is created once before the switch instead of
    /// in each case. The result is the same, since any field header triggers creation.
    /// </summary>
    private static CustomisationData Read(CustomisationData value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // This runs for unknown fields too, so a message holding only unrecognised fields
            // still produces an object.
            if (value == null)
            {
                CustomisationData created = new CustomisationData();
                ProtoReader.NoteObject(created, source);
                value = created;
            }
            switch (fieldNumber)
            {
                case 1:
                    // Values are taken as written. There is no range check on Gender or the other
                    // customisation ints.
                    value.Gender = source.ReadInt32();
                    break;
                case 2:
                    value.Ethnicity = source.ReadInt32();
                    break;
                case 3:
                    value.Style = source.ReadInt32();
                    break;
                case 4:
                    value.Sigil = source.ReadInt32();
                    break;
                case 5:
                    value.Colour = source.ReadInt32();
                    break;
                case 7:
                    // Field 7 maps to HairColour, matching the writer's gap after field 5.
                    value.HairColour = source.ReadInt32();
                    break;
                case 8:
                    // The *Set flags are read independently of their values. A message can carry a
                    // value without its flag, or a flag without its value.
                    value.GenderSet = source.ReadBoolean();
                    break;
                case 9:
                    value.EthnicitySet = source.ReadBoolean();
                    break;
                case 10:
                    value.StyleSet = source.ReadBoolean();
                    break;
                case 11:
                    value.SigilSet = source.ReadBoolean();
                    break;
                case 12:
                    value.ColourSet = source.ReadBoolean();
                    break;
                case 13:
                    value.HairColourSet = source.ReadBoolean();
                    break;
                case 14:
                    value.Warpaint = source.ReadInt32();
                    break;
                case 15:
                    value.WarpaintSet = source.ReadBoolean();
                    break;
                case 16:
                    value.WarpaintColour = source.ReadInt32();
                    break;
                case 17:
                    value.WarpaintColourSet = source.ReadBoolean();
                    break;
                // Field 6 and any other unmapped number fall through to here and are skipped.
                default:
                    source.SkipField();
                    break;
            }
        }
        // A zero-length customisation message still returns a registered default instance, so
        // callers never receive null.
        if (value == null)
        {
            CustomisationData customisationData = new CustomisationData();
            ProtoReader.NoteObject(customisationData, source);
            value = customisationData;
        }
        return value;
    }
}
