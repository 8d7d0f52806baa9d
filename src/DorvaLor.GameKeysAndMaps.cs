public sealed partial class DorvaLor : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Reads a GameData message field by field until ReadFieldHeader returns 0, which marks the end
	/// of the current message or of the enclosing sub-item. When the caller passes an existing
	/// instance, values are merged into it. When it passes null, an instance is created when the
	/// first field arrives, so fields in any order fill the same object. Fields that never appear
	/// keep the instance's prior values, and the method never returns null.
	/// </summary>
	private static global::GarmeTec.GameData Read(global::GarmeTec.GameData obj, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					// CreationDataVersion
					if (obj == null) {
						global::GarmeTec.GameData val;
						obj = (val = new global::GarmeTec.GameData());
						// NoteObject registers the freshly built instance with the reader before
						// any of its fields are filled. Every lazy-creation block in this class
						// repeats this create-then-note pair, so a new field case needs the same
						// two steps.
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					obj.CreationDataVersion = source.ReadInt32();
					break;
				}
				case 2: {
					// CreationDateUTC
					if (obj == null) {
						global::GarmeTec.GameData val;
						obj = (val = new global::GarmeTec.GameData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					// BclHelpers.ReadDateTime decodes the library's own DateTime layout rather
					// than a plain varint, so the value must have been written in that same
					// BclHelpers form.
					obj.CreationDateUTC = global::ProtoBuf.BclHelpers.ReadDateTime(source);
					break;
				}
				case 3: {
					// CreationSVNBuild
					if (obj == null) {
						global::GarmeTec.GameData val;
						obj = (val = new global::GarmeTec.GameData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					obj.CreationSVNBuild = source.ReadInt32();
					break;
				}
				case 4: {
					// LastSaveDataVersion
					if (obj == null) {
						global::GarmeTec.GameData val;
						obj = (val = new global::GarmeTec.GameData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					obj.LastSaveDataVersion = source.ReadInt32();
					break;
				}
				case 5: {
					// LastSaveDateUTC
					if (obj == null) {
						global::GarmeTec.GameData val;
						obj = (val = new global::GarmeTec.GameData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					obj.LastSaveDateUTC = global::ProtoBuf.BclHelpers.ReadDateTime(source);
					break;
				}
				case 6: {
					// LastSaveSVNBuild
					if (obj == null) {
						global::GarmeTec.GameData val;
						obj = (val = new global::GarmeTec.GameData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					obj.LastSaveSVNBuild = source.ReadInt32();
					break;
				}
				case 7: {
					// KeyData
					if (obj == null) {
						global::GarmeTec.GameData val2;
						obj = (val2 = new global::GarmeTec.GameData());
						global::ProtoBuf.ProtoReader.NoteObject(val2, source);
					}
					global::GarmeTec.GameData gameData = obj;
					// The current KeyData is passed in, so a field 7 seen twice merges both blocks
					// into the same dictionaries instead of replacing them. The result is the
					// union of the entries, and a key repeated across the blocks throws.
					global::GarmeTec.KeyData keyData = obj.KeyData;
					// StartSubItem reads the length prefix and limits the reader to that many
					// bytes. As a result, the nested loop's ReadFieldHeader returns 0 at the end
					// of the KeyData block instead of running on into GameData's remaining fields.
					// EndSubItem must follow to restore the outer limit.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.KeyData keyData2 = DorvaLor.Read(keyData, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					if (keyData2 != null) {
						gameData.KeyData = keyData2;
					}
					break;
				}
				default: {
					if (obj == null) {
						global::GarmeTec.GameData val;
						obj = (val = new global::GarmeTec.GameData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					// Unknown field numbers are skipped according to their wire type, so streams
					// carrying extra fields still load. The instance is still created first, so a
					// message holding only unknown fields yields an object.
					source.SkipField();
					break;
				}
			}
		}
		// obj is still null here only when the message had no fields at all, for example a
		// zero-length sub-item. In that case an empty instance is returned rather than null.
		if (obj == null) {
			global::GarmeTec.GameData val;
			obj = (val = new global::GarmeTec.GameData());
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes KeyData as three repeated fields with one length-delimited entry per dictionary pair:
	/// field 1 for StringKeys, 2 for IntKeys and 3 for FloatKeys. Entries follow the dictionary's
	/// enumeration order. A null or empty dictionary writes nothing, so after a round trip the
	/// reader leaves that property as the target instance started.
	/// </summary>
	private static void Write(global::GarmeTec.KeyData obj, global::ProtoBuf.ProtoWriter dest) {
		// Only the exact KeyData type is accepted; a derived instance throws here instead of being
		// written as its base type.
		if (obj.GetType() != typeof(global::GarmeTec.KeyData)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GarmeTec.KeyData), obj.GetType());
		}
		if (obj.StringKeys != null) {
			using (global::System.Collections.Generic.Dictionary<string, string>.Enumerator enumerator = obj.StringKeys.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					global::System.Collections.Generic.KeyValuePair<string, string> current = enumerator.Current;
					// Each pair becomes its own sub-message: header (1 << 3) | 2 = 10, then a
					// length prefix that EndSubItem settles once the pair overload of Write has
					// emitted the key and value.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					// No instance is handed to StartSubItem for a pair. The class-typed items
					// written later in this class pass the item itself.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
					DorvaLor.Write(current, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		if (obj.IntKeys != null) {
			using (global::System.Collections.Generic.Dictionary<string, int>.Enumerator enumerator2 = obj.IntKeys.GetEnumerator()) {
				while (enumerator2.MoveNext()) {
					global::System.Collections.Generic.KeyValuePair<string, int> current2 = enumerator2.Current;
					// Uses the same layout as the string entries, with header (2 << 3) | 2 = 18.
					// The int-valued pair overload of Write is chosen by the pair's type.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
					DorvaLor.Write(current2, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
				}
			}
		}
		if (obj.FloatKeys != null) {
			using (global::System.Collections.Generic.Dictionary<string, float>.Enumerator enumerator3 = obj.FloatKeys.GetEnumerator()) {
				while (enumerator3.MoveNext()) {
					global::System.Collections.Generic.KeyValuePair<string, float> current3 = enumerator3.Current;
					// Float entries use header (3 << 3) | 2 = 26, with the same sub-message
					// wrapping.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
					DorvaLor.Write(current3, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
				}
			}
		}
	}
	/// <summary>
	/// Reads KeyData by appending entries to the dictionaries already on obj, creating a dictionary
	/// only when the property is null. A key seen twice, either within one block or across merged
	/// blocks, makes the Add call throw, because Dictionary rejects duplicate keys through its
	/// ICollection Add. Unknown fields are skipped, and an empty message still yields a new
	/// instance.
	/// </summary>
	private static global::GarmeTec.KeyData Read(global::GarmeTec.KeyData obj, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if (obj == null) {
						global::GarmeTec.KeyData val;
						obj = (val = new global::GarmeTec.KeyData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					global::GarmeTec.KeyData keyData = obj;
					// The original reference is kept in a second variable. The property is then
					// written back only when a new dictionary had to be created; an existing
					// dictionary is filled in place.
					global::System.Collections.Generic.Dictionary<string, string> stringKeys = obj.StringKeys;
					global::System.Collections.Generic.Dictionary<string, string> dictionary = stringKeys;
					if (stringKeys == null) {
						stringKeys = new global::System.Collections.Generic.Dictionary<string, string>();
					}
					// FieldNumber is captured so the do-while can consume a run of consecutive
					// field-1 entries in one pass. TryReadFieldHeader advances only when the next
					// header has this same number; otherwise it leaves the header for the outer
					// loop. Example: headers 1, 1, 2 read two string entries here, and then the
					// outer switch sees 2.
					int fieldNumber = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Each pair is read starting from a default pair, so nothing from an
						// earlier entry carries over.
						global::System.Collections.Generic.KeyValuePair<string, string> keyValuePair = DorvaLor.Read(default(global::System.Collections.Generic.KeyValuePair<string, string>), source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, string>>)stringKeys).Add(keyValuePair);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					if (dictionary != stringKeys) {
						keyData.StringKeys = stringKeys;
					}
					break;
				}
				case 2: {
					if (obj == null) {
						global::GarmeTec.KeyData val;
						obj = (val = new global::GarmeTec.KeyData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					global::GarmeTec.KeyData keyData2 = obj;
					// Follows the same append-in-place pattern as field 1, for IntKeys; an int key
					// already present throws at Add.
					global::System.Collections.Generic.Dictionary<string, int> intKeys = obj.IntKeys;
					global::System.Collections.Generic.Dictionary<string, int> dictionary3 = intKeys;
					if (intKeys == null) {
						intKeys = new global::System.Collections.Generic.Dictionary<string, int>();
					}
					int fieldNumber2 = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::System.Collections.Generic.KeyValuePair<string, int> keyValuePair2 = DorvaLor.Read(default(global::System.Collections.Generic.KeyValuePair<string, int>), source);
						global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
						((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, int>>)intKeys).Add(keyValuePair2);
					}
					while (source.TryReadFieldHeader(fieldNumber2));
					if (dictionary3 != intKeys) {
						keyData2.IntKeys = intKeys;
					}
					break;
				}
				case 3: {
					if (obj == null) {
						global::GarmeTec.KeyData val;
						obj = (val = new global::GarmeTec.KeyData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					global::GarmeTec.KeyData keyData3 = obj;
					// Follows the same pattern again for field 3 and FloatKeys, including the
					// write-back only for a newly created dictionary.
					global::System.Collections.Generic.Dictionary<string, float> floatKeys = obj.FloatKeys;
					global::System.Collections.Generic.Dictionary<string, float> dictionary5 = floatKeys;
					if (floatKeys == null) {
						floatKeys = new global::System.Collections.Generic.Dictionary<string, float>();
					}
					int fieldNumber3 = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::System.Collections.Generic.KeyValuePair<string, float> keyValuePair3 = DorvaLor.Read(default(global::System.Collections.Generic.KeyValuePair<string, float>), source);
						global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
						((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, float>>)floatKeys).Add(keyValuePair3);
					}
					while (source.TryReadFieldHeader(fieldNumber3));
					if (dictionary5 != floatKeys) {
						keyData3.FloatKeys = floatKeys;
					}
					break;
				}
				default: {
					if (obj == null) {
						global::GarmeTec.KeyData val;
						obj = (val = new global::GarmeTec.KeyData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					source.SkipField();
					break;
				}
			}
		}
		if (obj == null) {
			global::GarmeTec.KeyData val;
			obj = (val = new global::GarmeTec.KeyData());
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes every MapData scalar on each call, including zeros and false, so the output always
	/// carries fields 2, 3, 4, 6, 7, 8, 10, 11 and 12. Field 9 appears once per MapDeck card. Field
	/// numbers 1 and 5 are never written, and the reader has no case for them, so such fields in a
	/// stream fall to its skip branch.
	/// </summary>
	private static void Write(global::GarmeTec.MapData obj, global::ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(global::GarmeTec.MapData)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GarmeTec.MapData), obj.GetType());
		}
		int levelMoveCounter = obj.LevelMoveCounter;
		// The Variant header for field 2 is (2 << 3) | 0 = 16. WriteInt32 encodes a negative value
		// as a ten-byte varint, so a value of -1 costs far more than a small positive number.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(levelMoveCounter, dest);
		int currentSlotIndex = obj.CurrentSlotIndex;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(currentSlotIndex, dest);
		int previousSlotIndex = obj.PreviousSlotIndex;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(previousSlotIndex, dest);
		int exitSlotIndex = obj.ExitSlotIndex;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(exitSlotIndex, dest);
		int dungeonMoveCounter = obj.DungeonMoveCounter;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(dungeonMoveCounter, dest);
		bool anecdotePlayed = obj.AnecdotePlayed;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
		// WriteBoolean emits the varint 1 for true and 0 for false.
		global::ProtoBuf.ProtoWriter.WriteBoolean(anecdotePlayed, dest);
		if (obj.MapDeck != null) {
			using (global::System.Collections.Generic.List<global::GarmeTec.CardData>.Enumerator enumerator = obj.MapDeck.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					global::GarmeTec.CardData cardData = enumerator.Current;
					// Each card is a length-delimited sub-message under header (9 << 3) | 2 = 74.
					// The card itself is passed to StartSubItem, and the CardData overload of
					// Write produces its fields.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(cardData, dest);
					DorvaLor.Write(cardData, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		// The remaining scalars come after the deck. The reader reassembles fields by number, so
		// this placement does not affect loading.
		int visibilityRange = obj.VisibilityRange;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(visibilityRange, dest);
		int falseSteps = obj.FalseSteps;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(falseSteps, dest);
		int falseStepCounter = obj.FalseStepCounter;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(falseStepCounter, dest);
	}
	/// <summary>
	/// Reads MapData fields in any order into obj, creating it on first use. Scalar fields
	/// overwrite, so a field repeated in the stream keeps its last value. Example: field 3 arriving
	/// as 4 and then as 7 leaves CurrentSlotIndex at 7.
	/// </summary>
	private static global::GarmeTec.MapData Read(global::GarmeTec.MapData obj, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 2: {
					if (obj == null) {
						global::GarmeTec.MapData val;
						obj = (val = new global::GarmeTec.MapData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					obj.LevelMoveCounter = source.ReadInt32();
					break;
				}
				case 3: {
					if (obj == null) {
						global::GarmeTec.MapData val;
						obj = (val = new global::GarmeTec.MapData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					obj.CurrentSlotIndex = source.ReadInt32();
					break;
				}
				case 4: {
					if (obj == null) {
						global::GarmeTec.MapData val;
						obj = (val = new global::GarmeTec.MapData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					obj.PreviousSlotIndex = source.ReadInt32();
					break;
				}
				case 6: {
					if (obj == null) {
						global::GarmeTec.MapData val;
						obj = (val = new global::GarmeTec.MapData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					obj.ExitSlotIndex = source.ReadInt32();
					break;
				}
				case 7: {
					if (obj == null) {
						global::GarmeTec.MapData val;
						obj = (val = new global::GarmeTec.MapData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					obj.DungeonMoveCounter = source.ReadInt32();
					break;
				}
				case 8: {
					if (obj == null) {
						global::GarmeTec.MapData val;
						obj = (val = new global::GarmeTec.MapData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					obj.AnecdotePlayed = source.ReadBoolean();
					break;
				}
				case 9: {
					if (obj == null) {
						global::GarmeTec.MapData val;
						obj = (val = new global::GarmeTec.MapData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					global::GarmeTec.MapData mapData = obj;
					// Cards are appended to an existing MapDeck rather than replacing it, so
					// reading into an instance that already holds cards keeps those cards ahead of
					// the new ones. A fresh list is assigned only when MapDeck was null.
					global::System.Collections.Generic.List<global::GarmeTec.CardData> mapDeck = obj.MapDeck;
					global::System.Collections.Generic.List<global::GarmeTec.CardData> list = mapDeck;
					if (mapDeck == null) {
						mapDeck = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
					}
					int fieldNumber = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Each card is read with a null target, so no existing CardData object is
						// reused for it.
						global::GarmeTec.CardData cardData = DorvaLor.Read((global::GarmeTec.CardData)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						mapDeck.Add(cardData);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					if (list != mapDeck) {
						mapData.MapDeck = mapDeck;
					}
					break;
				}
				case 10: {
					if (obj == null) {
						global::GarmeTec.MapData val;
						obj = (val = new global::GarmeTec.MapData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					obj.VisibilityRange = source.ReadInt32();
					break;
				}
				case 11: {
					if (obj == null) {
						global::GarmeTec.MapData val;
						obj = (val = new global::GarmeTec.MapData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					obj.FalseSteps = source.ReadInt32();
					break;
				}
				case 12: {
					if (obj == null) {
						global::GarmeTec.MapData val;
						obj = (val = new global::GarmeTec.MapData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					obj.FalseStepCounter = source.ReadInt32();
					break;
				}
				default: {
					if (obj == null) {
						global::GarmeTec.MapData val;
						obj = (val = new global::GarmeTec.MapData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					source.SkipField();
					break;
				}
			}
		}
		if (obj == null) {
			global::GarmeTec.MapData val;
			obj = (val = new global::GarmeTec.MapData());
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes MapLayoutData. SlotData, VertWallData and HorizWallData are walked as IEnumerable,
	/// and each non-null element becomes a length-delimited sub-message under field 1, 6 or 7. Null
	/// elements are dropped, so a three-slot array with one null reads back as a two-slot array and
	/// later indices shift down. Integer lists are written unpacked, with one header per value.
	/// OrderMethod and HasWalls are written on every call.
	/// </summary>
	private static void Write(global::GarmeTec.MapLayoutData obj, global::ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(global::GarmeTec.MapLayoutData)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GarmeTec.MapLayoutData), obj.GetType());
		}
		if (obj.SlotData != null) {
			using (global::System.Collections.Generic.IEnumerator<global::GarmeTec.MapSlotData> enumerator = ((global::System.Collections.Generic.IEnumerable<global::GarmeTec.MapSlotData>)obj.SlotData).GetEnumerator()) {
				while (enumerator.MoveNext()) {
					global::GarmeTec.MapSlotData mapSlotData = enumerator.Current;
					if (mapSlotData != null) {
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(mapSlotData, dest);
						DorvaLor.Write(mapSlotData, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
					}
				}
			}
		}
		global::GarmeTec.MapLayoutData.OrderMethodType orderMethod = obj.OrderMethod;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		// The enum is mapped to explicit wire numbers, Calculated to 0 and Ordered to 1, rather
		// than to its underlying value. Any other value, such as an integer cast outside these two
		// names, throws through ThrowEnumException. Because the header above is already written by
		// then, dest holds a partial message when that happens. The reader uses the same table, so
		// both must change together.
		switch (orderMethod) {
			case global::GarmeTec.MapLayoutData.OrderMethodType.Calculated: {
				global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			}
			case global::GarmeTec.MapLayoutData.OrderMethodType.Ordered: {
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			}
			default: {
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, orderMethod);
				break;
			}
		}
		if (obj.VisibilityIgnoreSlots != null) {
			// Each slot number gets its own header (3 << 3) | 0 = 24, and an empty list writes
			// nothing, exactly as null does.
			foreach (int num in obj.VisibilityIgnoreSlots) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
		}
		if (obj.HiddenSlots != null) {
			// Hidden slots follow the same unpacked form under field 4, header (4 << 3) | 0 = 32.
			foreach (int num2 in obj.HiddenSlots) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
			}
		}
		// HasWalls is written even when false, and the wall arrays below are written independently
		// of its value.
		bool hasWalls = obj.HasWalls;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteBoolean(hasWalls, dest);
		if (obj.VertWallData != null) {
			using (global::System.Collections.Generic.IEnumerator<global::GarmeTec.MapWallData> enumerator3 = ((global::System.Collections.Generic.IEnumerable<global::GarmeTec.MapWallData>)obj.VertWallData).GetEnumerator()) {
				while (enumerator3.MoveNext()) {
					global::GarmeTec.MapWallData mapWallData = enumerator3.Current;
					if (mapWallData != null) {
						// Vertical walls use field 6 and horizontal walls field 7. Both go through
						// the MapWallData overload of Write, so only the field number tells them
						// apart when reading.
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(mapWallData, dest);
						DorvaLor.Write(mapWallData, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
					}
				}
			}
		}
		if (obj.HorizWallData != null) {
			using (global::System.Collections.Generic.IEnumerator<global::GarmeTec.MapWallData> enumerator4 = ((global::System.Collections.Generic.IEnumerable<global::GarmeTec.MapWallData>)obj.HorizWallData).GetEnumerator()) {
				while (enumerator4.MoveNext()) {
					global::GarmeTec.MapWallData mapWallData = enumerator4.Current;
					if (mapWallData != null) {
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(mapWallData, dest);
						DorvaLor.Write(mapWallData, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
					}
				}
			}
		}
	}
	/// <summary>
	/// Reads MapLayoutData. Each of the three object arrays is rebuilt from scratch for every run
	/// of consecutive same-numbered entries and then assigned, which replaces the existing array.
	/// The integer lists, by contrast, are appended to in place. Example: field 1 entries A and B,
	/// then field 5, then field 1 entry C leave SlotData as [C] only, because the second run builds
	/// a new array. Both packed and unpacked integer encodings are accepted.
	/// </summary>
	private static global::GarmeTec.MapLayoutData Read(global::GarmeTec.MapLayoutData obj, global::ProtoBuf.ProtoReader source) {
		global::GarmeTec.MapLayoutData.OrderMethodType orderMethodType = default(global::GarmeTec.MapLayoutData.OrderMethodType);
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if (obj == null) {
						global::GarmeTec.MapLayoutData val;
						obj = (val = new global::GarmeTec.MapLayoutData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					global::GarmeTec.MapLayoutData mapLayoutData = obj;
					// A new list is used here rather than the current SlotData, because arrays
					// cannot grow. The whole run is collected first and then copied out.
					global::System.Collections.Generic.List<global::GarmeTec.MapSlotData> list = new global::System.Collections.Generic.List<global::GarmeTec.MapSlotData>();
					int fieldNumber = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::GarmeTec.MapSlotData mapSlotData = DorvaLor.Read((global::GarmeTec.MapSlotData)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						list.Add(mapSlotData);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					// The copy produces an array of exactly the run's size; for example, three
					// slot entries give a length-3 array.
					global::GarmeTec.MapSlotData[] array = new global::GarmeTec.MapSlotData[list.Count];
					list.CopyTo(array, 0);
					global::GarmeTec.MapSlotData[] slotData = array;
					if (array != null) {
						mapLayoutData.SlotData = slotData;
						break;
					}
					break;
				}
				case 2: {
					if (obj == null) {
						global::GarmeTec.MapLayoutData val;
						obj = (val = new global::GarmeTec.MapLayoutData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					global::GarmeTec.MapLayoutData mapLayoutData2 = obj;
					// The wire number is mapped back through the same 0/1 table the writer uses,
					// and any other number throws. A stream carrying a new enum number therefore
					// cannot load until both tables gain that number.
					int num2 = source.ReadInt32();
					switch (num2) {
						case 0: {
							orderMethodType = global::GarmeTec.MapLayoutData.OrderMethodType.Calculated;
							break;
						}
						case 1: {
							orderMethodType = global::GarmeTec.MapLayoutData.OrderMethodType.Ordered;
							break;
						}
						default: {
							source.ThrowEnumException(typeof(global::GarmeTec.MapLayoutData.OrderMethodType), num2);
							break;
						}
					}
					mapLayoutData2.OrderMethod = orderMethodType;
					break;
				}
				case 3: {
					if (obj == null) {
						global::GarmeTec.MapLayoutData val;
						obj = (val = new global::GarmeTec.MapLayoutData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					global::GarmeTec.MapLayoutData mapLayoutData3 = obj;
					global::System.Collections.Generic.List<int> visibilityIgnoreSlots = obj.VisibilityIgnoreSlots;
					global::System.Collections.Generic.List<int> list3 = visibilityIgnoreSlots;
					if (visibilityIgnoreSlots == null) {
						visibilityIgnoreSlots = new global::System.Collections.Generic.List<int>();
					}
					// A length-delimited wire type means the packed form: one block of
					// back-to-back varints, whose end HasSubValue detects from the sub-item limit.
					// Otherwise each value carries its own header, which is the form this class
					// writes. Example: the values 5 and 9 packed are header 26, length 2, then 5
					// and 9; unpacked they are 24, 5, 24, 9.
					if (source.WireType == global::ProtoBuf.WireType.String) {
						global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
							visibilityIgnoreSlots.Add(source.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
					} else {
						int fieldNumber2 = source.FieldNumber;
						do {
							visibilityIgnoreSlots.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber2));
					}
					// The list is written back only when a new one had to be created; otherwise
					// the values were appended to the existing list.
					if (list3 != visibilityIgnoreSlots) {
						mapLayoutData3.VisibilityIgnoreSlots = visibilityIgnoreSlots;
					}
					break;
				}
				case 4: {
					if (obj == null) {
						global::GarmeTec.MapLayoutData val;
						obj = (val = new global::GarmeTec.MapLayoutData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					global::GarmeTec.MapLayoutData mapLayoutData4 = obj;
					global::System.Collections.Generic.List<int> hiddenSlots = obj.HiddenSlots;
					global::System.Collections.Generic.List<int> list4 = hiddenSlots;
					if (hiddenSlots == null) {
						hiddenSlots = new global::System.Collections.Generic.List<int>();
					}
					// Field 4 accepts the same two encodings as field 3 and appends to
					// HiddenSlots.
					if (source.WireType == global::ProtoBuf.WireType.String) {
						global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
							hiddenSlots.Add(source.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
					} else {
						int fieldNumber3 = source.FieldNumber;
						do {
							hiddenSlots.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber3));
					}
					if (list4 != hiddenSlots) {
						mapLayoutData4.HiddenSlots = hiddenSlots;
					}
					break;
				}
				case 5: {
					if (obj == null) {
						global::GarmeTec.MapLayoutData val;
						obj = (val = new global::GarmeTec.MapLayoutData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					obj.HasWalls = source.ReadBoolean();
					break;
				}
				case 6: {
					if (obj == null) {
						global::GarmeTec.MapLayoutData val;
						obj = (val = new global::GarmeTec.MapLayoutData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					global::GarmeTec.MapLayoutData mapLayoutData5 = obj;
					// Vertical walls use the same collect-then-copy pattern as SlotData, so a
					// later run of field 6 replaces the earlier array.
					global::System.Collections.Generic.List<global::GarmeTec.MapWallData> list5 = new global::System.Collections.Generic.List<global::GarmeTec.MapWallData>();
					int fieldNumber4 = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::GarmeTec.MapWallData mapWallData = DorvaLor.Read((global::GarmeTec.MapWallData)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
						list5.Add(mapWallData);
					}
					while (source.TryReadFieldHeader(fieldNumber4));
					global::GarmeTec.MapWallData[] array2 = new global::GarmeTec.MapWallData[list5.Count];
					list5.CopyTo(array2, 0);
					global::GarmeTec.MapWallData[] vertWallData = array2;
					if (array2 != null) {
						mapLayoutData5.VertWallData = vertWallData;
						break;
					}
					break;
				}
				case 7: {
					if (obj == null) {
						global::GarmeTec.MapLayoutData val;
						obj = (val = new global::GarmeTec.MapLayoutData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					global::GarmeTec.MapLayoutData mapLayoutData6 = obj;
					// Horizontal walls under field 7 follow the same replacement rule.
					global::System.Collections.Generic.List<global::GarmeTec.MapWallData> list7 = new global::System.Collections.Generic.List<global::GarmeTec.MapWallData>();
					int fieldNumber5 = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::GarmeTec.MapWallData mapWallData2 = DorvaLor.Read((global::GarmeTec.MapWallData)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token5, source);
						list7.Add(mapWallData2);
					}
					while (source.TryReadFieldHeader(fieldNumber5));
					global::GarmeTec.MapWallData[] array3 = new global::GarmeTec.MapWallData[list7.Count];
					list7.CopyTo(array3, 0);
					global::GarmeTec.MapWallData[] horizWallData = array3;
					if (array3 != null) {
						mapLayoutData6.HorizWallData = horizWallData;
						break;
					}
					break;
				}
				default: {
					if (obj == null) {
						global::GarmeTec.MapLayoutData val;
						obj = (val = new global::GarmeTec.MapLayoutData());
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					source.SkipField();
					break;
				}
			}
		}
		// A message with no fields returns a new layout with none of its properties assigned.
		if (obj == null) {
			global::GarmeTec.MapLayoutData val;
			obj = (val = new global::GarmeTec.MapLayoutData());
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes a bare OrderMethodType as a one-field message: field 1 with Variant wire type,
	/// carrying the same 0/1 wire numbers as the MapLayoutData field. Unnamed values throw after
	/// the header has been written.
	/// </summary>
	private static void Write(global::GarmeTec.MapLayoutData.OrderMethodType obj, global::ProtoBuf.ProtoWriter dest) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (obj) {
			case global::GarmeTec.MapLayoutData.OrderMethodType.Calculated: {
				global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			}
			case global::GarmeTec.MapLayoutData.OrderMethodType.Ordered: {
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			}
			default: {
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
				break;
			}
		}
	}
	/// <summary>
	/// Reads the value directly with ReadInt32 and does not read a header itself, so the caller
	/// must already have consumed the field header. The incoming obj is ignored and overwritten: a
	/// wire value of 1 returns Ordered whatever was passed, and any number other than 0 or 1
	/// throws.
	/// </summary>
	private static global::GarmeTec.MapLayoutData.OrderMethodType Read(global::GarmeTec.MapLayoutData.OrderMethodType obj, global::ProtoBuf.ProtoReader source) {
		global::GarmeTec.MapLayoutData.OrderMethodType orderMethodType = default(global::GarmeTec.MapLayoutData.OrderMethodType);
		int num2 = source.ReadInt32();
		switch (num2) {
			case 0: {
				orderMethodType = global::GarmeTec.MapLayoutData.OrderMethodType.Calculated;
				break;
			}
			case 1: {
				orderMethodType = global::GarmeTec.MapLayoutData.OrderMethodType.Ordered;
				break;
			}
			default: {
				source.ThrowEnumException(typeof(global::GarmeTec.MapLayoutData.OrderMethodType), num2);
				break;
			}
		}
		obj = orderMethodType;
		return obj;
	}
}
