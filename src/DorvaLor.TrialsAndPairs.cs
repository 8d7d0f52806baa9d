/*
 * Converts several game data types, and dictionary entry pairs, to and from the protobuf wire
 * format using protobuf-net's ProtoWriter and ProtoReader. Each type has a Write overload that
 * emits its fields in ascending field-number order. Each also has a Read overload that loops over
 * field headers until the current message or sub-item ends, merging what it finds into the object
 * passed in. Nested objects are framed with StartSubItem and EndSubItem, and the overloads call
 * each other by overload resolution, so writing a TrialData descends into TrialOutcomeData and
 * then into BlackboardData. The KeyValuePair overloads encode map entries with the key as field 1
 * and the value as field 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class DorvaLor : TypeModel
    {
        /// <summary>
        /// Merges fields from the current message into value, or into a new SuitData when value is
        /// null, and never returns null. Even a message with no fields yields a fresh instance.
        /// Field 1 holds a nested CardData read by the CardData Read overload, and field 2 holds
        /// CreatureType as a varint. Any other field number is skipped, so data carrying extra
        /// fields still loads.
        /// </summary>
        private static global::GarmeTec.SuitData Read(global::GarmeTec.SuitData value, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns zero at the end of the current message or sub-item. The loop
            // therefore stops at the boundary set by a caller's StartSubItem instead of running on
            // into the parent's fields.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The instance is created lazily on the first field seen and
                            // registered with the reader through NoteObject before any nested read
                            // starts.
                            if (value == null)
                            {
                                global::GarmeTec.SuitData instance = new global::GarmeTec.SuitData();
                                ProtoReader.NoteObject(instance, source);
                                value = instance;
                            }
                            global::GarmeTec.SuitData obj = value;
                            // The existing CardData, if any, is passed down so that a repeated
                            // field 1 merges into the same object instead of replacing it.
                            global::GarmeTec.CardData val = value.CardData;
                            // StartSubItem limits the reader to the length-prefixed nested
                            // message. The matching EndSubItem with the same token closes that
                            // limit, so reading resumes with the next SuitData field.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::GarmeTec.CardData instance2 = Read(val, source);
                            ProtoReader.EndSubItem(token, source);
                            // A null result leaves CardData unchanged. Because the switch sits
                            // inside the while loop, continue and break both move on to the next
                            // field header.
                            if (instance2 == null) continue;
                            obj.CardData = instance2;
                            break;
                        }
                    case 2:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.SuitData instance3 = new global::GarmeTec.SuitData();
                                ProtoReader.NoteObject(instance3, source);
                                value = instance3;
                            }
                            // A repeated field 2 simply overwrites CreatureType with the last
                            // value read.
                            value.CreatureType = source.ReadInt32();
                            break;
                        }
                    default:
                        {
                            // An unknown field still forces an instance to exist. SkipField then
                            // consumes the field according to its wire type, so the next header is
                            // read at the right position.
                            if (value == null)
                            {
                                global::GarmeTec.SuitData instance4 = new global::GarmeTec.SuitData();
                                ProtoReader.NoteObject(instance4, source);
                                value = instance4;
                            }
                            source.SkipField();
                            break;
                        }
                }
            }
            // This is reached only when the message held no fields and no instance was passed in.
            // For a zero-length sub-item it yields a default SuitData rather than null.
            if (value == null)
            {
                global::GarmeTec.SuitData instance5 = new global::GarmeTec.SuitData();
                ProtoReader.NoteObject(instance5, source);
                value = instance5;
            }
            return value;
        }

        /// <summary>
        /// Writes exactly one field, BowlIndex, as a field 1 varint. The exact-type check calls
        /// ThrowUnexpectedSubtype when the runtime type is derived from TokenInstanceData, because
        /// this overload writes only the fields declared for TokenInstanceData itself.
        /// </summary>
        private static void Write(global::GarmeTec.TokenInstanceData value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::GarmeTec.TokenInstanceData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::GarmeTec.TokenInstanceData), value.GetType());
            }
            // BowlIndex is written even when it is zero, so a reader always sees field 1. Under
            // standard protobuf int32 encoding, a negative index takes ten bytes on the wire.
            int bowlIndex = value.BowlIndex;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(bowlIndex, dest);
        }

        /// <summary>
        /// Follows the same merge pattern with one known field: field 1 sets BowlIndex and every
        /// other field is skipped. When no field 1 arrives, BowlIndex keeps whatever the passed-in
        /// object held, or the default of a newly created one.
        /// </summary>
        private static global::GarmeTec.TokenInstanceData Read(global::GarmeTec.TokenInstanceData value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.TokenInstanceData instance = new global::GarmeTec.TokenInstanceData();
                                ProtoReader.NoteObject(instance, source);
                                value = instance;
                            }
                            value.BowlIndex = source.ReadInt32();
                            break;
                        }
                    default:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.TokenInstanceData instance2 = new global::GarmeTec.TokenInstanceData();
                                ProtoReader.NoteObject(instance2, source);
                                value = instance2;
                            }
                            source.SkipField();
                            break;
                        }
                }
            }
            if (value == null)
            {
                global::GarmeTec.TokenInstanceData instance3 = new global::GarmeTec.TokenInstanceData();
                ProtoReader.NoteObject(instance3, source);
                value = instance3;
            }
            return value;
        }

        /// <summary>
        /// Writes Id as field 1 and the nested TokenInstanceData as length-delimited field 2,
        /// omitting either one when it is null. The early return on a null TokenInstanceData is
        /// enough to end the method, because field 2 is the last field written.
        /// </summary>
        private static void Write(global::GarmeTec.TokenOwnerData value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::GarmeTec.TokenOwnerData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::GarmeTec.TokenOwnerData), value.GetType());
            }
            string id = value.Id;
            // A null Id writes nothing, so on reading the property keeps its prior value instead
            // of becoming null.
            if (id != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(id, dest);
            }
            global::GarmeTec.TokenInstanceData tokenInstanceData = value.TokenInstanceData;
            if (tokenInstanceData == null) return;
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // StartSubItem opens a length-prefixed frame and EndSubItem completes it. The two
            // calls must stay paired around exactly one nested Write.
            SubItemToken token = ProtoWriter.StartSubItem(tokenInstanceData, dest);
            Write(tokenInstanceData, dest);
            ProtoWriter.EndSubItem(token, dest);
        }

        /// <summary>
        /// Field 1 sets Id and field 2 merges into a nested TokenInstanceData; unknown fields are
        /// skipped. As with every Read overload here, the result is never null.
        /// </summary>
        private static global::GarmeTec.TokenOwnerData Read(global::GarmeTec.TokenOwnerData value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.TokenOwnerData instance = new global::GarmeTec.TokenOwnerData();
                                ProtoReader.NoteObject(instance, source);
                                value = instance;
                            }
                            global::GarmeTec.TokenOwnerData obj = value;
                            // A null string leaves Id as it was; any other result replaces it.
                            string text = source.ReadString();
                            if (text == null) continue;
                            obj.Id = text;
                            break;
                        }
                    case 2:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.TokenOwnerData instance2 = new global::GarmeTec.TokenOwnerData();
                                ProtoReader.NoteObject(instance2, source);
                                value = instance2;
                            }
                            global::GarmeTec.TokenOwnerData obj2 = value;
                            // The current TokenInstanceData is handed to its Read overload, so
                            // repeated field 2 occurrences update one object instead of creating a
                            // new one each time.
                            global::GarmeTec.TokenInstanceData val = value.TokenInstanceData;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::GarmeTec.TokenInstanceData instance3 = Read(val, source);
                            ProtoReader.EndSubItem(token, source);
                            if (instance3 == null) continue;
                            obj2.TokenInstanceData = instance3;
                            break;
                        }
                    default:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.TokenOwnerData instance4 = new global::GarmeTec.TokenOwnerData();
                                ProtoReader.NoteObject(instance4, source);
                                value = instance4;
                            }
                            source.SkipField();
                            break;
                        }
                }
            }
            if (value == null)
            {
                global::GarmeTec.TokenOwnerData instance5 = new global::GarmeTec.TokenOwnerData();
                ProtoReader.NoteObject(instance5, source);
                value = instance5;
            }
            return value;
        }

        /// <summary>
        /// Emits seven fields. The success and failure outcomes go out as nested messages 1 and 2,
        /// Difficulty as varint 3, each dealer card as its own field 4 entry, and the three boss
        /// text keys as strings 5 to 7. Null references are omitted, while Difficulty is always
        /// written.
        /// </summary>
        private static void Write(global::GarmeTec.TrialData value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::GarmeTec.TrialData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::GarmeTec.TrialData), value.GetType());
            }
            // Each outcome is written through the TrialOutcomeData Write overload inside its own
            // length-prefixed frame, so its own nested BlackboardData ends up two levels deep.
            global::GarmeTec.TrialOutcomeData successOutcomeData = value.SuccessOutcomeData;
            if (successOutcomeData != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(successOutcomeData, dest);
                Write(successOutcomeData, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            global::GarmeTec.TrialOutcomeData failureOutcomeData = value.FailureOutcomeData;
            if (failureOutcomeData != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token2 = ProtoWriter.StartSubItem(failureOutcomeData, dest);
                Write(failureOutcomeData, dest);
                ProtoWriter.EndSubItem(token2, dest);
            }
            int difficulty = value.Difficulty;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(difficulty, dest);
            // DealerCards is written unpacked: every string gets its own field 4 header, so three
            // cards produce three consecutive field 4 entries. An empty list writes nothing, and
            // on reading it cannot be told apart from a null list.
            List<string> dealerCards = value.DealerCards;
            if (dealerCards != null)
            {
                List<string> list = dealerCards;
                foreach (string item in list)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(item, dest);
                }
            }
            // The three key strings are independent and each is skipped when null, so any subset
            // of fields 5 to 7 may appear on the wire.
            string bossNameShortKey = value.BossNameShortKey;
            if (bossNameShortKey != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(bossNameShortKey, dest);
            }
            string bossNameLongKey = value.BossNameLongKey;
            if (bossNameLongKey != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(bossNameLongKey, dest);
            }
            string bossDescKey = value.BossDescKey;
            if (bossDescKey != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                ProtoWriter.WriteString(bossDescKey, dest);
            }
        }

        /// <summary>
        /// Reads the seven TrialData fields back, merging them into value. The two outcome fields
        /// reuse any TrialOutcomeData objects already present, and DealerCards entries are appended
        /// to the existing list when there is one.
        /// </summary>
        private static global::GarmeTec.TrialData Read(global::GarmeTec.TrialData value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.TrialData instance = new global::GarmeTec.TrialData();
                                ProtoReader.NoteObject(instance, source);
                                value = instance;
                            }
                            global::GarmeTec.TrialData obj = value;
                            // Passing the current SuccessOutcomeData down means a second field 1
                            // updates that same object field by field.
                            global::GarmeTec.TrialOutcomeData val = value.SuccessOutcomeData;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::GarmeTec.TrialOutcomeData instance2 = Read(val, source);
                            ProtoReader.EndSubItem(token, source);
                            if (instance2 == null) continue;
                            obj.SuccessOutcomeData = instance2;
                            break;
                        }
                    case 2:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.TrialData instance3 = new global::GarmeTec.TrialData();
                                ProtoReader.NoteObject(instance3, source);
                                value = instance3;
                            }
                            global::GarmeTec.TrialData obj2 = value;
                            // The failure outcome is handled exactly like the success outcome, but
                            // on field 2.
                            global::GarmeTec.TrialOutcomeData val2 = value.FailureOutcomeData;
                            SubItemToken token2 = ProtoReader.StartSubItem(source);
                            global::GarmeTec.TrialOutcomeData instance4 = Read(val2, source);
                            ProtoReader.EndSubItem(token2, source);
                            if (instance4 == null) continue;
                            obj2.FailureOutcomeData = instance4;
                            break;
                        }
                    case 3:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.TrialData instance5 = new global::GarmeTec.TrialData();
                                ProtoReader.NoteObject(instance5, source);
                                value = instance5;
                            }
                            // Difficulty is read as a varint; a repeated field 3 keeps the last
                            // value read.
                            value.Difficulty = source.ReadInt32();
                            break;
                        }
                    case 4:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.TrialData instance6 = new global::GarmeTec.TrialData();
                                ProtoReader.NoteObject(instance6, source);
                                value = instance6;
                            }
                            global::GarmeTec.TrialData obj3 = value;
                            // list keeps the original reference so the code can tell afterwards
                            // whether a new list had to be created.
                            List<string> dealerCards = obj3.DealerCards;
                            List<string> list = dealerCards;
                            if (dealerCards == null)
                            {
                                dealerCards = new List<string>();
                            }
                            // The header of the first entry has already been read, so the do loop
                            // reads one string before it checks anything. TryReadFieldHeader then
                            // consumes the next header only when it is also field 4. For entries A
                            // and B followed by a field 5 header, both strings are added and field
                            // 5 is left for the outer loop.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                dealerCards.Add(source.ReadString());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            // Only a newly created list needs assigning back. When the property
                            // already held a list, the strings were appended to it in place, list2
                            // is null, and the continue skips the assignment. Runs of field 4
                            // separated by other fields still end up in the same list.
                            List<string> list2 = ((list == dealerCards) ? null : dealerCards);
                            if (list2 == null) continue;
                            obj3.DealerCards = list2;
                            break;
                        }
                    case 5:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.TrialData instance7 = new global::GarmeTec.TrialData();
                                ProtoReader.NoteObject(instance7, source);
                                value = instance7;
                            }
                            global::GarmeTec.TrialData obj4 = value;
                            // Fields 5, 6 and 7 each follow the same rule: a null string leaves
                            // the property untouched, and otherwise the last occurrence wins.
                            string text = source.ReadString();
                            if (text == null) continue;
                            obj4.BossNameShortKey = text;
                            break;
                        }
                    case 6:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.TrialData instance8 = new global::GarmeTec.TrialData();
                                ProtoReader.NoteObject(instance8, source);
                                value = instance8;
                            }
                            global::GarmeTec.TrialData obj5 = value;
                            string text2 = source.ReadString();
                            if (text2 == null) continue;
                            obj5.BossNameLongKey = text2;
                            break;
                        }
                    case 7:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.TrialData instance9 = new global::GarmeTec.TrialData();
                                ProtoReader.NoteObject(instance9, source);
                                value = instance9;
                            }
                            global::GarmeTec.TrialData obj6 = value;
                            string text3 = source.ReadString();
                            if (text3 == null) continue;
                            obj6.BossDescKey = text3;
                            break;
                        }
                    default:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.TrialData instance10 = new global::GarmeTec.TrialData();
                                ProtoReader.NoteObject(instance10, source);
                                value = instance10;
                            }
                            source.SkipField();
                            break;
                        }
                }
            }
            // An empty TrialData message yields a new instance with default properties instead of
            // null.
            if (value == null)
            {
                global::GarmeTec.TrialData instance11 = new global::GarmeTec.TrialData();
                ProtoReader.NoteObject(instance11, source);
                value = instance11;
            }
            return value;
        }

        /// <summary>
        /// Writes Id as field 1 and a nested BlackboardData as field 2 through the BlackboardData
        /// Write overload, both omitted when null. Difficulty goes out as field 3 and is present
        /// even at zero.
        /// </summary>
        private static void Write(global::GarmeTec.TrialOutcomeData value, ProtoWriter dest)
        {
            // The exact-type guard makes a derived runtime type fail loudly instead of being
            // written with only the base fields.
            if (value.GetType() != typeof(global::GarmeTec.TrialOutcomeData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::GarmeTec.TrialOutcomeData), value.GetType());
            }
            string id = value.Id;
            if (id != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(id, dest);
            }
            global::GarmeTec.BlackboardData blackboardData = value.BlackboardData;
            if (blackboardData != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(blackboardData, dest);
                Write(blackboardData, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            int difficulty = value.Difficulty;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(difficulty, dest);
        }

        /// <summary>
        /// Merges Id, a nested BlackboardData and Difficulty into value, creating the instance on
        /// the first field or at the end if none arrived.
        /// </summary>
        private static global::GarmeTec.TrialOutcomeData Read(global::GarmeTec.TrialOutcomeData value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.TrialOutcomeData instance = new global::GarmeTec.TrialOutcomeData();
                                ProtoReader.NoteObject(instance, source);
                                value = instance;
                            }
                            global::GarmeTec.TrialOutcomeData obj = value;
                            string text = source.ReadString();
                            if (text == null) continue;
                            obj.Id = text;
                            break;
                        }
                    case 2:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.TrialOutcomeData instance2 = new global::GarmeTec.TrialOutcomeData();
                                ProtoReader.NoteObject(instance2, source);
                                value = instance2;
                            }
                            global::GarmeTec.TrialOutcomeData obj2 = value;
                            // The current BlackboardData is handed to its Read overload, so a
                            // repeated field 2 merges into it.
                            global::GarmeTec.BlackboardData val = value.BlackboardData;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::GarmeTec.BlackboardData instance3 = Read(val, source);
                            ProtoReader.EndSubItem(token, source);
                            if (instance3 == null) continue;
                            obj2.BlackboardData = instance3;
                            break;
                        }
                    case 3:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.TrialOutcomeData instance4 = new global::GarmeTec.TrialOutcomeData();
                                ProtoReader.NoteObject(instance4, source);
                                value = instance4;
                            }
                            // A missing field 3 leaves Difficulty at its existing or default
                            // value.
                            value.Difficulty = source.ReadInt32();
                            break;
                        }
                    default:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.TrialOutcomeData instance5 = new global::GarmeTec.TrialOutcomeData();
                                ProtoReader.NoteObject(instance5, source);
                                value = instance5;
                            }
                            source.SkipField();
                            break;
                        }
                }
            }
            if (value == null)
            {
                global::GarmeTec.TrialOutcomeData instance6 = new global::GarmeTec.TrialOutcomeData();
                ProtoReader.NoteObject(instance6, source);
                value = instance6;
            }
            return value;
        }

        /// <summary>
        /// Writes ClipId as an optional string field 1 and Index as a varint field 2 that is always
        /// written.
        /// </summary>
        private static void Write(global::GarmeTec.VoiceClipData value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::GarmeTec.VoiceClipData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::GarmeTec.VoiceClipData), value.GetType());
            }
            string clipId = value.ClipId;
            if (clipId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(clipId, dest);
            }
            int index = value.Index;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(index, dest);
        }

        /// <summary>
        /// Restores ClipId and Index. ClipId keeps its previous value when the string read is null,
        /// and Index takes the last field 2 seen.
        /// </summary>
        private static global::GarmeTec.VoiceClipData Read(global::GarmeTec.VoiceClipData value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.VoiceClipData instance = new global::GarmeTec.VoiceClipData();
                                ProtoReader.NoteObject(instance, source);
                                value = instance;
                            }
                            global::GarmeTec.VoiceClipData obj = value;
                            string text = source.ReadString();
                            if (text == null) continue;
                            obj.ClipId = text;
                            break;
                        }
                    case 2:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.VoiceClipData instance2 = new global::GarmeTec.VoiceClipData();
                                ProtoReader.NoteObject(instance2, source);
                                value = instance2;
                            }
                            value.Index = source.ReadInt32();
                            break;
                        }
                    default:
                        {
                            if (value == null)
                            {
                                global::GarmeTec.VoiceClipData instance3 = new global::GarmeTec.VoiceClipData();
                                ProtoReader.NoteObject(instance3, source);
                                value = instance3;
                            }
                            source.SkipField();
                            break;
                        }
                }
            }
            if (value == null)
            {
                global::GarmeTec.VoiceClipData instance4 = new global::GarmeTec.VoiceClipData();
                ProtoReader.NoteObject(instance4, source);
                value = instance4;
            }
            return value;
        }

        /// <summary>
        /// Encodes one map entry: the key as field 1, omitted when null, and each int of the value
        /// list as its own unpacked varint field 2. The list {4, 7} becomes two field 2 entries,
        /// and a null or empty list writes no field 2 at all.
        /// </summary>
        private static void Write(KeyValuePair<string, List<int>> kvp, ProtoWriter dest)
        {
            string key = kvp.Key;
            if (key != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(key, dest);
            }
            List<int> value = kvp.Value;
            if (value != null)
            {
                List<int> list = value;
                foreach (int item in list)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }
            }
        }

        /// <summary>
        /// Starts from the pair passed in and builds a new KeyValuePair at the end, since a
        /// KeyValuePair cannot be changed after creation. Fields absent from the stream keep the
        /// incoming key and list. Integers accumulate into the incoming list when it is non-null,
        /// so that list is modified in place.
        /// </summary>
        private static KeyValuePair<string, List<int>> Read(KeyValuePair<string, List<int>> kvp, ProtoReader source)
        {
            string key = kvp.Key;
            List<int> list = kvp.Value;
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // A null string keeps the previous key; a later field 1 overrides an
                            // earlier one.
                            string text = source.ReadString();
                            if (text == null) continue;
                            key = text;
                            break;
                        }
                    case 2:
                        {
                            // list2 and list3 both start as the current list. list3 stays as the
                            // before-state, while list2 and list are replaced together when a new
                            // list is needed.
                            List<int> list2 = list;
                            List<int> list3 = list2;
                            if (list2 == null)
                            {
                                list = (list2 = new List<int>());
                            }
                            // Both encodings of a repeated int are accepted. In the unpacked form
                            // each value has its own header; in the packed form a single
                            // length-delimited field 2 holds varints back to back. The Write
                            // overload above produces only the unpacked form.
                            if (source.WireType != WireType.String)
                            {
                                // The first header is already consumed, so one int is read before
                                // TryReadFieldHeader checks whether the following field is also
                                // number 2.
                                int fieldNumber = source.FieldNumber;
                                do
                                {
                                    list.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // In the packed form, HasSubValue reports true while bytes remain
                                // inside the length-prefixed block. A block holding three varints
                                // therefore adds three ints before EndSubItem resumes the outer
                                // message.
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                while (ProtoReader.HasSubValue(WireType.Variant, source))
                                {
                                    list.Add(source.ReadInt32());
                                }
                                ProtoReader.EndSubItem(token, source);
                            }
                            // When a list was created for this field, list differs from list3 and
                            // list4 is that new list. When the list already existed, list4 is null
                            // and the continue skips an assignment that would change nothing.
                            List<int> list4 = ((list == list3) ? null : list2);
                            if (list4 == null) continue;
                            list = list4;
                            break;
                        }
                    default:
                        source.SkipField();
                        break;
                }
            }
            // key and list are the incoming values, or whatever the stream supplied, and either
            // may be null when neither source provided one.
            kvp = new KeyValuePair<string, List<int>>(key, list);
            return kvp;
        }

        /// <summary>
        /// The int value is always written as field 2, even when zero, while a null key is left
        /// out.
        /// </summary>
        private static void Write(KeyValuePair<string, int> kvp, ProtoWriter dest)
        {
            string key = kvp.Key;
            if (key != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(key, dest);
            }
            int value = kvp.Value;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }

        /// <summary>
        /// Values absent from the stream come from the incoming pair, so a stream without field 2
        /// returns the incoming value, which is zero for a default pair.
        /// </summary>
        private static KeyValuePair<string, int> Read(KeyValuePair<string, int> kvp, ProtoReader source)
        {
            string key = kvp.Key;
            int value = kvp.Value;
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            string text = source.ReadString();
                            if (text == null) continue;
                            key = text;
                            break;
                        }
                    case 2:
                        {
                            // A repeated field 2 keeps the last int read.
                            value = source.ReadInt32();
                            break;
                        }
                    default:
                        source.SkipField();
                        break;
                }
            }
            kvp = new KeyValuePair<string, int>(key, value);
            return kvp;
        }

        /// <summary>
        /// Key and value are both optional strings, so a pair with both parts null produces an
        /// entry with an empty body.
        /// </summary>
        private static void Write(KeyValuePair<string, string> kvp, ProtoWriter dest)
        {
            string key = kvp.Key;
            if (key != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(key, dest);
            }
            string value = kvp.Value;
            if (value != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(value, dest);
            }
        }

        /// <summary>
        /// Each field overrides its part of the pair only when the string read is non-null; unknown
        /// fields are skipped.
        /// </summary>
        private static KeyValuePair<string, string> Read(KeyValuePair<string, string> kvp, ProtoReader source)
        {
            string key = kvp.Key;
            string value = kvp.Value;
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            string text = source.ReadString();
                            if (text == null) continue;
                            key = text;
                            break;
                        }
                    case 2:
                        {
                            string text2 = source.ReadString();
                            if (text2 == null) continue;
                            value = text2;
                            break;
                        }
                    default:
                        source.SkipField();
                        break;
                }
            }
            kvp = new KeyValuePair<string, string>(key, value);
            return kvp;
        }

        /// <summary>
        /// The float value goes out as field 2 with Fixed32 wire type, which always takes four
        /// bytes whatever the magnitude, and it is written even when zero.
        /// </summary>
        private static void Write(KeyValuePair<string, float> kvp, ProtoWriter dest)
        {
            string key = kvp.Key;
            if (key != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(key, dest);
            }
            float value = kvp.Value;
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value, dest);
        }

        /// <summary>
        /// Field 2 is read with ReadSingle; the key follows the same null-keeps-previous rule as
        /// the other string-keyed pairs.
        /// </summary>
        private static KeyValuePair<string, float> Read(KeyValuePair<string, float> kvp, ProtoReader source)
        {
            string key = kvp.Key;
            float value = kvp.Value;
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            string text = source.ReadString();
                            if (text == null) continue;
                            key = text;
                            break;
                        }
                    case 2:
                        {
                            value = source.ReadSingle();
                            break;
                        }
                    default:
                        source.SkipField();
                        break;
                }
            }
            kvp = new KeyValuePair<string, float>(key, value);
            return kvp;
        }

        /// <summary>
        /// Each string of the list is written as its own length-delimited field 2, so a two-element
        /// list becomes two field 2 entries after the key.
        /// </summary>
        private static void Write(KeyValuePair<string, List<string>> kvp, ProtoWriter dest)
        {
            string key = kvp.Key;
            if (key != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(key, dest);
            }
            List<string> value = kvp.Value;
            if (value != null)
            {
                List<string> list = value;
                foreach (string item in list)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(item, dest);
                }
            }
        }

        /// <summary>
        /// Uses the same accumulate-or-create logic as the List&lt;int&gt; reader, but handles only
        /// the unpacked form, because protobuf length-delimited values such as strings cannot be
        /// packed.
        /// </summary>
        private static KeyValuePair<string, List<string>> Read(KeyValuePair<string, List<string>> kvp, ProtoReader source)
        {
            string key = kvp.Key;
            List<string> list = kvp.Value;
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            string text = source.ReadString();
                            if (text == null) continue;
                            key = text;
                            break;
                        }
                    case 2:
                        {
                            List<string> list2 = list;
                            List<string> list3 = list2;
                            if (list2 == null)
                            {
                                list = (list2 = new List<string>());
                            }
                            // The do loop gathers a run of consecutive field 2 strings in one
                            // pass. A later, separate run reuses the same list because list was
                            // updated after the first run.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadString());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            // list4 is non-null only when this field created the list, in which
                            // case list already points at it and the assignment has no further
                            // effect.
                            List<string> list4 = ((list == list3) ? null : list2);
                            if (list4 == null) continue;
                            list = list4;
                            break;
                        }
                    default:
                        source.SkipField();
                        break;
                }
            }
            kvp = new KeyValuePair<string, List<string>>(key, list);
            return kvp;
        }

        /// <summary>
        /// The VoiceClipData value is written as a nested length-delimited field 2 through the
        /// VoiceClipData Write overload; a null value leaves the entry holding only its key.
        /// </summary>
        private static void Write(KeyValuePair<string, global::GarmeTec.VoiceClipData> kvp, ProtoWriter dest)
        {
            string key = kvp.Key;
            if (key != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(key, dest);
            }
            global::GarmeTec.VoiceClipData value = kvp.Value;
            if (value != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }

        /// <summary>
        /// An existing VoiceClipData in the incoming pair is passed to the VoiceClipData Read,
        /// which updates it in place. With no incoming value that Read creates one, so any field 2
        /// yields a non-null value.
        /// </summary>
        private static KeyValuePair<string, global::GarmeTec.VoiceClipData> Read(KeyValuePair<string, global::GarmeTec.VoiceClipData> kvp, ProtoReader source)
        {
            string key = kvp.Key;
            global::GarmeTec.VoiceClipData value = kvp.Value;
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            string text = source.ReadString();
                            if (text == null) continue;
                            key = text;
                            break;
                        }
                    case 2:
                        {
                            global::GarmeTec.VoiceClipData val = value;
                            // The sub-item token confines the nested read to the length of field
                            // 2, so the VoiceClipData fields cannot consume the entry's remaining
                            // data.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::GarmeTec.VoiceClipData instance = Read(val, source);
                            ProtoReader.EndSubItem(token, source);
                            if (instance == null) continue;
                            value = instance;
                            break;
                        }
                    default:
                        source.SkipField();
                        break;
                }
            }
            kvp = new KeyValuePair<string, global::GarmeTec.VoiceClipData>(key, value);
            return kvp;
        }

        /// <summary>
        /// Same shape as the VoiceClipData pair: an optional string key as field 1 and an optional
        /// nested BlackboardData as field 2.
        /// </summary>
        private static void Write(KeyValuePair<string, global::GarmeTec.BlackboardData> kvp, ProtoWriter dest)
        {
            string key = kvp.Key;
            if (key != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(key, dest);
            }
            global::GarmeTec.BlackboardData value = kvp.Value;
            if (value != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }

        /// <summary>
        /// Merges a nested BlackboardData into the incoming value, or into a new one, through the
        /// BlackboardData Read overload, then rebuilds the pair from the resulting key and value.
        /// </summary>
        private static KeyValuePair<string, global::GarmeTec.BlackboardData> Read(KeyValuePair<string, global::GarmeTec.BlackboardData> kvp, ProtoReader source)
        {
            string key = kvp.Key;
            global::GarmeTec.BlackboardData value = kvp.Value;
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            string text = source.ReadString();
                            if (text == null) continue;
                            key = text;
                            break;
                        }
                    case 2:
                        {
                            global::GarmeTec.BlackboardData val = value;
                            // EndSubItem must run after the nested Read so that the next header is
                            // read from the entry again and not from inside the BlackboardData
                            // body.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::GarmeTec.BlackboardData instance = Read(val, source);
                            ProtoReader.EndSubItem(token, source);
                            if (instance == null) continue;
                            value = instance;
                            break;
                        }
                    default:
                        source.SkipField();
                        break;
                }
            }
            kvp = new KeyValuePair<string, global::GarmeTec.BlackboardData>(key, value);
            return kvp;
        }

        /// <summary>
        /// Writes a map entry keyed by an int. The key is always written as varint field 1,
        /// including zero, and each ScoreItemData in the list becomes a separate length-delimited
        /// field 2 entry written through the ScoreItemData Write overload.
        /// </summary>
        private static void Write(KeyValuePair<int, List<global::GarmeTec.ScoreItemData>> kvp, ProtoWriter dest)
        {
            int key = kvp.Key;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(key, dest);
            List<global::GarmeTec.ScoreItemData> value = kvp.Value;
            if (value != null)
            {
                List<global::GarmeTec.ScoreItemData> list = value;
                // Each element gets its own StartSubItem and EndSubItem pair, so a list of three
                // items yields three independently framed field 2 messages in list order.
                foreach (global::GarmeTec.ScoreItemData item in list)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
	}
