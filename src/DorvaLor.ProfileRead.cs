/*
 * Reads a ProfileData message from a protobuf-net ProtoReader field by field, and also holds the
 * write and read routines for QuestCardMetaModifierData and RuleChangeData, all as static members
 * of a TypeModel subclass. Each Read loops over field headers until the reader reports the end of
 * the current message, switches on the field number, and hands each nested message to the Read
 * overload for its type between StartSubItem and EndSubItem. The target object is created lazily,
 * on the first field or at the end, and is registered with NoteObject straight after creation.
 * Collections already on the instance are appended to in place, and only newly created ones are
 * assigned back through the setter. Field numbers with no case are skipped rather than rejected.
 */
using System;
using System.Collections.Generic;


using ProtoBuf.Meta;

	public sealed partial class DorvaLor : TypeModel
	{
		
        #region ProfileData


        /// <summary>
        /// Merges the fields of the current message into instance, or into a new ProfileData when
        /// instance is null, and returns that object. The result is never null because both exits
        /// create the object when needed, so an empty message yields a ProfileData holding only its
        /// constructor defaults.
        /// </summary>
        private static global::GarmeTec.ProfileData Read(global::GarmeTec.ProfileData instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns the next field number, or zero once the current message or
            // stream is used up, and zero ends the loop. Fields may come in any order, and the
            // same number may appear more than once.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // One token is reused for every nested message in this pass. Each StartSubItem is
                // closed by its EndSubItem before the next one opens, so the reader always returns
                // to this message's level before the next header is read.
                global::ProtoBuf.SubItemToken tok;
                // Handled numbers are 1, 8 to 15, 17 to 19, 22 to 29 and 31 to 43. Any other
                // number, such as 16 or 30, leaves the switch without a continue and is skipped
                // after it.
                switch (fieldNumber)
                {
                    case 1:
                        // Every case creates the instance before touching it, so a null input is
                        // replaced only once the first field arrives. NoteObject registers the new
                        // object with the reader's reference tracking before any nested read could
                        // refer back to it.
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // The current DeckCardSetData is passed in, so the nested Read merges into
                        // the existing object instead of replacing it. If the property is null,
                        // that overload receives null and builds its own object.
                        var tmp1 = instance.DeckCardSetData;
                        // StartSubItem limits the reader to the length-prefixed nested message, so
                        // the inner Read's header loop stops at that message's end and does not
                        // consume this message's later fields.
                        tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp2 = Read(tmp1, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        // The setter is called only with a non-null result, so a nested Read that
                        // returns null leaves the property as it was.
                        if(tmp2 != null)
                        instance.DeckCardSetData = tmp2;
                        continue;
                    case 8:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // This is a varint read as a 32-bit integer. If the field appears again
                        // later in the stream, the later value overwrites the earlier one.
                        instance.CreationDataVersion = source.ReadInt32();
                        continue;
                    case 9:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // BclHelpers.ReadDateTime decodes protobuf-net's own encoding for DateTime
                        // values; as with the integers, the last occurrence wins.
                        instance.CreationDateUTC = global::ProtoBuf.BclHelpers.ReadDateTime(source);
                        continue;
                    case 10:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.CreationSVNBuild = source.ReadInt32();
                        continue;
                    case 11:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.LastSaveDataVersion = source.ReadInt32();
                        continue;
                    case 12:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.LastSaveDateUTC = global::ProtoBuf.BclHelpers.ReadDateTime(source);
                        continue;
                    case 13:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.LastSaveSVNBuild = source.ReadInt32();
                        continue;
                    case 14:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // The pair tmp3 and oldVal3 starts as the same reference, which lets the
                        // code tell afterwards whether a new list had to be made.
                        var tmp3 = instance.TokenOwners;
                        var oldVal3 = tmp3;
                        // A missing list is replaced by a fresh one. An existing list is appended
                        // to, so values from a pre-filled instance or from earlier occurrences of
                        // field 14 are kept.
                        if (tmp3 == null) { tmp3 = new global::System.Collections.Generic.List<string>(); }
                        {
                            // source.FieldNumber is still 14 here, and the do-while reads the
                            // string already announced by that header. TryReadFieldHeader then
                            // consumes the next header only when it is also 14. A run of three
                            // consecutive entries for field 14 is therefore read in one pass, and
                            // a different field that follows is left for the outer loop.
                            var __key = source.FieldNumber;
                            do
                            {
                                tmp3.Add(source.ReadString());
                            } while (source.TryReadFieldHeader(__key));
                        }
                        // ReferenceEquals is true only when the existing list was reused; tmp4 is
                        // then null and the setter is skipped because the items are already in
                        // that list. Example: field 14, then field 8, then field 14 again. The
                        // first run creates and assigns a list, and the second run finds that list
                        // on the instance and appends to it, giving one merged list.
                        var tmp4 = (object.ReferenceEquals(oldVal3, tmp3) ? null : tmp3);
                        if(tmp4 != null)
                        instance.TokenOwners = tmp4;
                        continue;
                    case 15:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // The same reuse-or-create rule as the string lists, applied to a
                        // dictionary whose values are nested VoiceClipData messages.
                        var tmp5 = instance.VoiceClipData;
                        var oldVal5 = tmp5;
                        if (tmp5 == null) { tmp5 = new global::System.Collections.Generic.Dictionary<string, global::GarmeTec.VoiceClipData>(); }
                        {
                            var __key = source.FieldNumber;
                            do
                            {
                                // Each map entry is its own nested message. The KeyValuePair
                                // overload of Read decodes its key and value, starting from a
                                // default pair.
                                tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var item = Read((default(global::System.Collections.Generic.KeyValuePair<string, global::GarmeTec.VoiceClipData>)), source);
                                // The entry is added through ICollection, which for Dictionary
                                // behaves like Add(key, value). A key repeated in the stream, or
                                // one already present in a reused dictionary, throws
                                // ArgumentException instead of overwriting the value.
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, global::GarmeTec.VoiceClipData>>)tmp5).Add(item);
                            } while (source.TryReadFieldHeader(__key));
                        }
                        // A dictionary that was reused already holds the new entries, so only a
                        // freshly built one is assigned.
                        var tmp6 = (object.ReferenceEquals(oldVal5, tmp5) ? null : tmp5);
                        if(tmp6 != null)
                        instance.VoiceClipData = tmp6;
                        continue;
                    case 17:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // SaveData uses the same merge-into-existing pattern as field 1, with the
                        // setter skipped on a null result.
                        var tmp7 = instance.SaveData;
                        tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp8 = Read(tmp7, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        if(tmp8 != null)
                        instance.SaveData = tmp8;
                        continue;
                    case 18:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // KeyData is merged the same way as field 1.
                        var tmp9 = instance.KeyData;
                        tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp10 = Read(tmp9, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        if(tmp10 != null)
                        instance.KeyData = tmp10;
                        continue;
                    case 19:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // RemovedTokenOwners is read as a run of strings and uses the same
                        // append-or-create rule as field 14.
                        var tmp11 = instance.RemovedTokenOwners;
                        var oldVal11 = tmp11;
                        if (tmp11 == null) { tmp11 = new global::System.Collections.Generic.List<string>(); }
                        {
                            var __key = source.FieldNumber;
                            do
                            {
                                tmp11.Add(source.ReadString());
                            } while (source.TryReadFieldHeader(__key));
                        }
                        var tmp12 = (object.ReferenceEquals(oldVal11, tmp11) ? null : tmp11);
                        if(tmp12 != null)
                        instance.RemovedTokenOwners = tmp12;
                        continue;
                    case 22:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // SeenCards is read like field 14. Strings already in a reused list stay,
                        // and duplicates are kept, because List.Add does not check for existing
                        // values.
                        var tmp13 = instance.SeenCards;
                        var oldVal13 = tmp13;
                        if (tmp13 == null) { tmp13 = new global::System.Collections.Generic.List<string>(); }
                        {
                            var __key = source.FieldNumber;
                            do
                            {
                                tmp13.Add(source.ReadString());
                            } while (source.TryReadFieldHeader(__key));
                        }
                        var tmp14 = (object.ReferenceEquals(oldVal13, tmp13) ? null : tmp13);
                        if(tmp14 != null)
                        instance.SeenCards = tmp14;
                        continue;
                    case 23:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Each element is a nested ChallengeData. Elements already in a reused
                        // list stay in front, and the new ones follow them in stream order.
                        var tmp15 = instance.ChallengeData;
                        var oldVal15 = tmp15;
                        if (tmp15 == null) { tmp15 = new global::System.Collections.Generic.List<global::GarmeTec.ChallengeData>(); }
                        {
                            var __key = source.FieldNumber;
                            do
                            {
                                tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // The overload is given null, so every element read here is a new
                                // object, even when the list already exists.
                                var item = Read((global::GarmeTec.ChallengeData)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                tmp15.Add(item);
                            } while (source.TryReadFieldHeader(__key));
                        }
                        var tmp16 = (object.ReferenceEquals(oldVal15, tmp15) ? null : tmp15);
                        if(tmp16 != null)
                        instance.ChallengeData = tmp16;
                        continue;
                    case 24:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // LoadoutCardSetData is merged into the existing object, like field 1.
                        var tmp17 = instance.LoadoutCardSetData;
                        tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp18 = Read(tmp17, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        if(tmp18 != null)
                        instance.LoadoutCardSetData = tmp18;
                        continue;
                    case 25:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // EncounterHistory maps strings to integers and uses the same
                        // entry-by-entry decoding and duplicate-key behaviour as field 15.
                        var tmp19 = instance.EncounterHistory;
                        var oldVal19 = tmp19;
                        if (tmp19 == null) { tmp19 = new global::System.Collections.Generic.Dictionary<string, int>(); }
                        {
                            var __key = source.FieldNumber;
                            do
                            {
                                tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var item = Read((default(global::System.Collections.Generic.KeyValuePair<string, int>)), source);
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, int>>)tmp19).Add(item);
                            } while (source.TryReadFieldHeader(__key));
                        }
                        var tmp20 = (object.ReferenceEquals(oldVal19, tmp19) ? null : tmp19);
                        if(tmp20 != null)
                        instance.EncounterHistory = tmp20;
                        continue;
                    case 26:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // CustomisationData is merged into the existing object, like field 1.
                        var tmp21 = instance.CustomisationData;
                        tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp22 = Read(tmp21, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        if(tmp22 != null)
                        instance.CustomisationData = tmp22;
                        continue;
                    case 27:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // RemovedChallengeData uses the same element handling as field 23, but
                        // fills a separate property.
                        var tmp23 = instance.RemovedChallengeData;
                        var oldVal23 = tmp23;
                        if (tmp23 == null) { tmp23 = new global::System.Collections.Generic.List<global::GarmeTec.ChallengeData>(); }
                        {
                            var __key = source.FieldNumber;
                            do
                            {
                                tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var item = Read((global::GarmeTec.ChallengeData)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                tmp23.Add(item);
                            } while (source.TryReadFieldHeader(__key));
                        }
                        var tmp24 = (object.ReferenceEquals(oldVal23, tmp23) ? null : tmp23);
                        if(tmp24 != null)
                        instance.RemovedChallengeData = tmp24;
                        continue;
                    case 28:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // EquipmentHistory is a string-to-integer map read like field 25.
                        var tmp25 = instance.EquipmentHistory;
                        var oldVal25 = tmp25;
                        if (tmp25 == null) { tmp25 = new global::System.Collections.Generic.Dictionary<string, int>(); }
                        {
                            var __key = source.FieldNumber;
                            do
                            {
                                tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var item = Read((default(global::System.Collections.Generic.KeyValuePair<string, int>)), source);
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, int>>)tmp25).Add(item);
                            } while (source.TryReadFieldHeader(__key));
                        }
                        var tmp26 = (object.ReferenceEquals(oldVal25, tmp25) ? null : tmp25);
                        if(tmp26 != null)
                        instance.EquipmentHistory = tmp26;
                        continue;
                    case 29:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // EquipmentData is a list of nested messages. Each element is read from
                        // null and appended, as in field 23.
                        var tmp27 = instance.EquipmentData;
                        var oldVal27 = tmp27;
                        if (tmp27 == null) { tmp27 = new global::System.Collections.Generic.List<global::GarmeTec.EquipmentData>(); }
                        {
                            var __key = source.FieldNumber;
                            do
                            {
                                tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var item = Read((global::GarmeTec.EquipmentData)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                tmp27.Add(item);
                            } while (source.TryReadFieldHeader(__key));
                        }
                        var tmp28 = (object.ReferenceEquals(oldVal27, tmp27) ? null : tmp27);
                        if(tmp28 != null)
                        instance.EquipmentData = tmp28;
                        continue;
                    case 31:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // LastChallengeResult is merged into its current value, like field 1.
                        var tmp29 = instance.LastChallengeResult;
                        tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp30 = Read(tmp29, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        if(tmp30 != null)
                        instance.LastChallengeResult = tmp30;
                        continue;
                    case 32:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // CaravanEnvironmentState and CaravanEnvironmentIndex below are plain
                        // 32-bit varints, and the last occurrence of each wins.
                        instance.CaravanEnvironmentState = source.ReadInt32();
                        continue;
                    case 33:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.CaravanEnvironmentIndex = source.ReadInt32();
                        continue;
                    case 34:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // CustomisationCardSetData is merged into the existing object, like field
                        // 1.
                        var tmp31 = instance.CustomisationCardSetData;
                        tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp32 = Read(tmp31, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        if(tmp32 != null)
                        instance.CustomisationCardSetData = tmp32;
                        continue;
                    case 35:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // AddonTokenOwners is read as a run of strings, like field 14.
                        var tmp33 = instance.AddonTokenOwners;
                        var oldVal33 = tmp33;
                        if (tmp33 == null) { tmp33 = new global::System.Collections.Generic.List<string>(); }
                        {
                            var __key = source.FieldNumber;
                            do
                            {
                                tmp33.Add(source.ReadString());
                            } while (source.TryReadFieldHeader(__key));
                        }
                        var tmp34 = (object.ReferenceEquals(oldVal33, tmp33) ? null : tmp33);
                        if(tmp34 != null)
                        instance.AddonTokenOwners = tmp34;
                        continue;
                    case 36:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // In ShardTypeData each value list comes wholly from its entry's nested
                        // message. A key that is already present throws rather than having its
                        // lists combined.
                        var tmp35 = instance.ShardTypeData;
                        var oldVal35 = tmp35;
                        if (tmp35 == null) { tmp35 = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<string>>(); }
                        {
                            var __key = source.FieldNumber;
                            do
                            {
                                tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var item = Read((default(global::System.Collections.Generic.KeyValuePair<string, global::System.Collections.Generic.List<string>>)), source);
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, global::System.Collections.Generic.List<string>>>)tmp35).Add(item);
                            } while (source.TryReadFieldHeader(__key));
                        }
                        var tmp36 = (object.ReferenceEquals(oldVal35, tmp35) ? null : tmp35);
                        if(tmp36 != null)
                        instance.ShardTypeData = tmp36;
                        continue;
                    case 37:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // RemovedShardTypeData is read exactly like field 36, into its own
                        // dictionary.
                        var tmp37 = instance.RemovedShardTypeData;
                        var oldVal37 = tmp37;
                        if (tmp37 == null) { tmp37 = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<string>>(); }
                        {
                            var __key = source.FieldNumber;
                            do
                            {
                                tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var item = Read((default(global::System.Collections.Generic.KeyValuePair<string, global::System.Collections.Generic.List<string>>)), source);
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, global::System.Collections.Generic.List<string>>>)tmp37).Add(item);
                            } while (source.TryReadFieldHeader(__key));
                        }
                        var tmp38 = (object.ReferenceEquals(oldVal37, tmp37) ? null : tmp37);
                        if(tmp38 != null)
                        instance.RemovedShardTypeData = tmp38;
                        continue;
                    case 38:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // TopScores is a list of nested ScoreData messages. Each element is read
                        // from null and appended after any existing ones.
                        var tmp39 = instance.TopScores;
                        var oldVal39 = tmp39;
                        if (tmp39 == null) { tmp39 = new global::System.Collections.Generic.List<global::GarmeTec.ScoreData>(); }
                        {
                            var __key = source.FieldNumber;
                            do
                            {
                                tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var item = Read((global::GarmeTec.ScoreData)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                tmp39.Add(item);
                            } while (source.TryReadFieldHeader(__key));
                        }
                        var tmp40 = (object.ReferenceEquals(oldVal39, tmp39) ? null : tmp39);
                        if(tmp40 != null)
                        instance.TopScores = tmp40;
                        continue;
                    case 39:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // LastScores is read the same way as field 38, into a separate list.
                        var tmp41 = instance.LastScores;
                        var oldVal41 = tmp41;
                        if (tmp41 == null) { tmp41 = new global::System.Collections.Generic.List<global::GarmeTec.ScoreData>(); }
                        {
                            var __key = source.FieldNumber;
                            do
                            {
                                tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var item = Read((global::GarmeTec.ScoreData)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                tmp41.Add(item);
                            } while (source.TryReadFieldHeader(__key));
                        }
                        var tmp42 = (object.ReferenceEquals(oldVal41, tmp41) ? null : tmp41);
                        if(tmp42 != null)
                        instance.LastScores = tmp42;
                        continue;
                    case 40:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Here oldVal43 is assigned first and tmp43 is copied from it, the reverse
                        // of the other cases. Both still start as the same reference, so the
                        // ReferenceEquals test below behaves identically.
                        var oldVal43 = instance.ScoreHistory;
                        var tmp43 = oldVal43;
                        if (tmp43 == null) { tmp43 = new global::System.Collections.Generic.List<global::GarmeTec.ScoreHistoryData>(); }
                        {
                            var __key = source.FieldNumber;
                            do
                            {
                                tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var item = Read((global::GarmeTec.ScoreHistoryData)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                tmp43.Add(item);
                            } while (source.TryReadFieldHeader(__key));
                        }
                        var tmp44 = (object.ReferenceEquals(oldVal43, tmp43) ? null : tmp43);
                        if(tmp44 != null)
                        instance.ScoreHistory = tmp44;
                        continue;
                    case 41:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // AdventuresComplete is a plain 32-bit varint, and the last occurrence
                        // wins.
                        instance.AdventuresComplete = source.ReadInt32();
                        continue;

                    case 42:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // ShopData is merged into the existing object, like field 1.
                        var tmp45 = instance.ShopData;
                        tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp46 = Read(tmp45, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        if(tmp46 != null)
                        instance.ShopData = tmp46;
                        continue;
                    case 43:
                        if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // AdventureDeckbuilderHistory is a string-to-integer map read like field
                        // 25, and the same duplicate-key rule applies.
                        var tmp47 = instance.AdventureDeckbuilderHistory;
                        var oldVal47 = tmp47;
                        if (tmp47 == null) { tmp47 = new global::System.Collections.Generic.Dictionary<string, int>(); }
                        {
                            var __key = source.FieldNumber;
                            do
                            {
                                tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var item = Read((default(global::System.Collections.Generic.KeyValuePair<string, int>)), source);
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                                ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, int>>)tmp47).Add(item);
                            } while (source.TryReadFieldHeader(__key));
                        }
                        var tmp48 = (object.ReferenceEquals(oldVal47, tmp47) ? null : tmp47);
                        if(tmp48 != null)
                        instance.AdventureDeckbuilderHistory = tmp48;
                        continue;
                }
                // Only field numbers with no case reach this point. The instance is still created,
                // so a message made only of unknown fields yields an object. SkipField then
                // discards the payload according to its wire type, so the next header lines up.
                if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.SkipField();
            }
            // This covers a message with no fields at all, so the caller always gets a non-null
            // ProfileData.
            if (instance == null) { instance = new global::GarmeTec.ProfileData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }

		#endregion


		#region QuestCardMetaModifierData


        /// <summary>
        /// Subclasses are rejected through ThrowUnexpectedSubtype, because only the exact type is
        /// handled here. For the exact type no field is written, so the instance is encoded as an
        /// empty message.
        /// </summary>
        private static void Write(global::GarmeTec.QuestCardMetaModifierData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::GarmeTec.QuestCardMetaModifierData))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GarmeTec.QuestCardMetaModifierData), instance.GetType());
        }

		/// <summary>
		/// Any field is accepted but discarded with SkipField. The result is the passed-in
		/// instance, or a new one, with nothing changed by the stream.
		/// </summary>
		private static global::GarmeTec.QuestCardMetaModifierData Read(global::GarmeTec.QuestCardMetaModifierData instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				// The object is created on the first field even though that field is then
				// discarded, following the same lazy-creation pattern as the other Read methods.
				if (instance == null) { instance = new global::GarmeTec.QuestCardMetaModifierData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.SkipField();
			}
            // An empty message still produces a non-null object.
            if (instance == null) { instance = new global::GarmeTec.QuestCardMetaModifierData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}


		#endregion


		#region RuleChangeData


        /// <summary>
        /// Writes Id as field 1 and InstanceId as field 2, both as length-delimited strings. With
        /// wire type String the tag byte is (1 &lt;&lt; 3) | 2 = 10 for Id and (2 &lt;&lt; 3) | 2 =
        /// 18 for InstanceId.
        /// </summary>
        private static void Write(global::GarmeTec.RuleChangeData instance, global::ProtoBuf.ProtoWriter dest)
        {
            // The exact-type check runs before any field is written, so a subclass instance throws
            // with nothing emitted.
            if (instance.GetType() != typeof(global::GarmeTec.RuleChangeData))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GarmeTec.RuleChangeData), instance.GetType());
            {
                string tmp0 = instance.Id;
                // A null Id is left out of the stream entirely, so reading it back keeps whatever
                // Id the target already has. An empty string is not null, so it is written as a
                // zero-length field and reads back as empty rather than absent.
                if ((tmp0 != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(tmp0, dest);
                }
            }
            {
                string tmp1 = instance.InstanceId;
                // InstanceId follows the same null rule as Id.
                if ((tmp1 != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(tmp1, dest);
                }
            }
        }

        /// <summary>
        /// Reads the fields written by the Write above: field 1 fills Id, field 2 fills InstanceId,
        /// and any other number is skipped. If a field is repeated in the stream, the later value
        /// overwrites the earlier one.
        /// </summary>
        private static global::GarmeTec.RuleChangeData Read(global::GarmeTec.RuleChangeData instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) { instance = new global::GarmeTec.RuleChangeData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            string tmp0 = source.ReadString();
                            // A null read leaves Id unchanged rather than clearing it.
                            if ((tmp0 != null))
                                instance.Id = tmp0;
                        }
                        continue;
                    case 2:
                        if (instance == null) { instance = new global::GarmeTec.RuleChangeData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            string tmp1 = source.ReadString();
                            // A null read leaves InstanceId unchanged, matching field 1.
                            if ((tmp1 != null))
                                instance.InstanceId = tmp1;
                        }
                        continue;
                }
                // An unknown field still causes the object to be created before its payload is
                // skipped, so the next header lines up.
                if (instance == null) { instance = new global::GarmeTec.RuleChangeData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.SkipField();
            }
            // A message with no fields returns a new RuleChangeData with default members.
            if (instance == null) { instance = new global::GarmeTec.RuleChangeData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }


		#endregion

    };

