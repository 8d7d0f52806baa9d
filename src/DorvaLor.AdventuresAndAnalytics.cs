/*
 * Converts adventure, companion-card, encounter-card, adventure-tracking and analytics records to
 * and from the protobuf wire format, using protobuf-net's ProtoWriter and ProtoReader. Each Write
 * first rejects subclasses, then emits every field as a numbered header followed by its value, and
 * wraps each nested record in StartSubItem/EndSubItem so the nested Write's bytes become one
 * length-delimited field. Each Read loops over field headers, creates its target only when a field
 * arrives, and hands nested fields to the matching Read overload in this class. A Write and its
 * Read must use the same field numbers and wire types, or values land in the wrong members or are
 * skipped. Unrecognised field numbers are skipped on read, so extra fields in the data do not stop
 * loading.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class DorvaLor : TypeModel {
	
	/// <summary>
	/// Merges the fields of one encounter-card message into the given instance, or into a new one
	/// when the caller passes null, and never returns null. Field numbers map as 1 ActivationCount,
	/// 2 Revealed, 3 Repeatable, 4 HideToken, 5 IsAdvancementCard, 6 HideShard, 7
	/// DiscardOnComplete.
	/// </summary>
	private static GarmeTec.EncounterCardData Read(GarmeTec.EncounterCardData encounterCardData, ProtoReader source) {
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; any positive value is the field number of the next entry.
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num == 1) {
				// Creation is put off until a field actually arrives, so an instance passed in by
				// the caller is filled in place rather than replaced; NoteObject registers the new
				// instance with the reader.
				if (encounterCardData == null) {
					GarmeTec.EncounterCardData encounterCardData2 = new GarmeTec.EncounterCardData();
					ProtoReader.NoteObject(encounterCardData2, source);
					encounterCardData = encounterCardData2;
				}
				encounterCardData.ActivationCount = source.ReadInt32();
			} else if (num == 2) {
				if (encounterCardData == null) {
					GarmeTec.EncounterCardData encounterCardData3 = new GarmeTec.EncounterCardData();
					ProtoReader.NoteObject(encounterCardData3, source);
					encounterCardData = encounterCardData3;
				}
				// Booleans arrive as varints, so the same header and read pattern as the integer
				// fields applies here.
				encounterCardData.Revealed = source.ReadBoolean();
			} else if (num == 3) {
				if (encounterCardData == null) {
					GarmeTec.EncounterCardData encounterCardData4 = new GarmeTec.EncounterCardData();
					ProtoReader.NoteObject(encounterCardData4, source);
					encounterCardData = encounterCardData4;
				}
				encounterCardData.Repeatable = source.ReadInt32();
			} else if (num == 4) {
				if (encounterCardData == null) {
					GarmeTec.EncounterCardData encounterCardData5 = new GarmeTec.EncounterCardData();
					ProtoReader.NoteObject(encounterCardData5, source);
					encounterCardData = encounterCardData5;
				}
				encounterCardData.HideToken = source.ReadBoolean();
			} else if (num == 5) {
				if (encounterCardData == null) {
					GarmeTec.EncounterCardData encounterCardData6 = new GarmeTec.EncounterCardData();
					ProtoReader.NoteObject(encounterCardData6, source);
					encounterCardData = encounterCardData6;
				}
				encounterCardData.IsAdvancementCard = source.ReadBoolean();
			} else if (num == 6) {
				if (encounterCardData == null) {
					GarmeTec.EncounterCardData encounterCardData7 = new GarmeTec.EncounterCardData();
					ProtoReader.NoteObject(encounterCardData7, source);
					encounterCardData = encounterCardData7;
				}
				encounterCardData.HideShard = source.ReadBoolean();
			} else if (num == 7) {
				if (encounterCardData == null) {
					GarmeTec.EncounterCardData encounterCardData8 = new GarmeTec.EncounterCardData();
					ProtoReader.NoteObject(encounterCardData8, source);
					encounterCardData = encounterCardData8;
				}
				encounterCardData.DiscardOnComplete = source.ReadBoolean();
			} else {
				// Unknown field numbers still create the target, then SkipField consumes the value
				// according to its wire type so the next header is read from the right position.
				if (encounterCardData == null) {
					GarmeTec.EncounterCardData encounterCardData9 = new GarmeTec.EncounterCardData();
					ProtoReader.NoteObject(encounterCardData9, source);
					encounterCardData = encounterCardData9;
				}
				source.SkipField();
			}
		}
		// A message with no fields never enters the loop; this block makes sure the caller still
		// gets a default instance instead of null.
		if (encounterCardData == null) {
			GarmeTec.EncounterCardData encounterCardData10 = new GarmeTec.EncounterCardData();
			ProtoReader.NoteObject(encounterCardData10, source);
			encounterCardData = encounterCardData10;
		}
		return encounterCardData;
	}
	
	/// <summary>
	/// Writes a companion card as field 2 (nested StatsData), field 3 (DisabledCounter) and field 4
	/// (DisabledSteps); the Read below expects exactly these numbers.
	/// </summary>
	private static void Write(GarmeTec.CompanionCardData companionCard, ProtoWriter dest) {
		// Only the exact type is accepted, because a subclass's extra members would be dropped
		// silently; ThrowUnexpectedSubtype raises an exception instead.
		if (companionCard.GetType() != typeof(GarmeTec.CompanionCardData)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GarmeTec.CompanionCardData), companionCard.GetType());
		}
		GarmeTec.CompanionStatsData statsData = companionCard.StatsData;
		// A null StatsData writes no field 2 at all, so on read the target's StatsData keeps
		// whatever value it already had.
		if (statsData != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			// StartSubItem and EndSubItem bracket the nested Write so its bytes go out
			// length-prefixed under the WireType.String header written just above.
			SubItemToken subItemToken = ProtoWriter.StartSubItem(statsData, dest);
			DorvaLor.Write(statsData, dest);
			ProtoWriter.EndSubItem(subItemToken, dest);
		}
		// Integer fields are written even when zero, so a DisabledCounter of 0 still appears on
		// the wire as field 3 with value 0.
		int disabledCounter = companionCard.DisabledCounter;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(disabledCounter, dest);
		int disabledSteps = companionCard.DisabledSteps;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(disabledSteps, dest);
	}
	
	/// <summary>
	/// Reads a companion card, merging into the given instance when one is passed; field 2 is a
	/// nested stats message, fields 3 and 4 are varint integers.
	/// </summary>
	private static GarmeTec.CompanionCardData Read(GarmeTec.CompanionCardData companionCardData, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num == 2) {
				if (companionCardData == null) {
					GarmeTec.CompanionCardData companionCardData2 = new GarmeTec.CompanionCardData();
					ProtoReader.NoteObject(companionCardData2, source);
					companionCardData = companionCardData2;
				}
				// Keeps a reference to the target so the nested result can be stored on it after
				// the sub-item read completes.
				GarmeTec.CompanionCardData companionCardData3 = companionCardData;
				// The existing StatsData is handed to the nested Read so repeated or split field-2
				// entries merge into one object instead of replacing it.
				GarmeTec.CompanionStatsData objValue = companionCardData.StatsData;
				// StartSubItem reads the length prefix and confines the reader to the nested
				// bytes; EndSubItem checks that they were fully consumed and restores the outer
				// message's limit.
				SubItemToken token = ProtoReader.StartSubItem(source);
				GarmeTec.CompanionStatsData companionStatsData = DorvaLor.Read(objValue, source);
				ProtoReader.EndSubItem(token, source);
				// A null result leaves StatsData as it was rather than clearing it.
				if (companionStatsData == null) {
					continue;
				}
				companionCardData3.StatsData = companionStatsData;
			} else if (num == 3) {
				if (companionCardData == null) {
					GarmeTec.CompanionCardData companionCardData4 = new GarmeTec.CompanionCardData();
					ProtoReader.NoteObject(companionCardData4, source);
					companionCardData = companionCardData4;
				}
				// The value is read as a plain Int32 varint, matching the Variant header that the
				// Write above uses for field 3.
				companionCardData.DisabledCounter = source.ReadInt32();
			} else if (num == 4) {
				if (companionCardData == null) {
					GarmeTec.CompanionCardData companionCardData5 = new GarmeTec.CompanionCardData();
					ProtoReader.NoteObject(companionCardData5, source);
					companionCardData = companionCardData5;
				}
				companionCardData.DisabledSteps = source.ReadInt32();
			} else {
				if (companionCardData == null) {
					GarmeTec.CompanionCardData companionCardData6 = new GarmeTec.CompanionCardData();
					ProtoReader.NoteObject(companionCardData6, source);
					companionCardData = companionCardData6;
				}
				source.SkipField();
			}
		}
		if (companionCardData == null) {
			GarmeTec.CompanionCardData companionCardData7 = new GarmeTec.CompanionCardData();
			ProtoReader.NoteObject(companionCardData7, source);
			companionCardData = companionCardData7;
		}
		return companionCardData;
	}
	
	/// <summary>
	/// Writes an adventure as field 1 (LevelIndex), repeated string fields 2, 3, 4, 8, 9 and 10,
	/// optional strings 5 and 6, and nested tracking data as field 7.
	/// </summary>
	private static void Write(GarmeTec.AdventureData adventureData, ProtoWriter dest) {
		if (adventureData.GetType() != typeof(GarmeTec.AdventureData)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GarmeTec.AdventureData), adventureData.GetType());
		}
		int levelIndex = adventureData.LevelIndex;
		// LevelIndex is always written, so a level index of 0 is still sent explicitly as field 1.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(levelIndex, dest);
		List<string> mapLayoutSets = adventureData.MapLayoutSets;
		if (mapLayoutSets != null) {
			// Each list element gets its own header, so ["a", "b"] becomes two separate field-2
			// entries; a null list and an empty list both write nothing, and the reader cannot
			// tell them apart.
			foreach (var item in mapLayoutSets) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(item, dest);
			}
		}
		List<string> lastChosenCards = adventureData.LastChosenCards;
		if (lastChosenCards != null) {
			foreach (var item in lastChosenCards) {
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(item, dest);
			}
		}
		List<string> cardsToRecirculate = adventureData.CardsToRecirculate;
		if (cardsToRecirculate != null) {
			foreach (var item in cardsToRecirculate) {
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(item, dest);
			}
		}
		string endEncounterCardPrefab = adventureData.EndEncounterCardPrefab;
		// A null prefab string is omitted, so the reader leaves the target's
		// EndEncounterCardPrefab unchanged instead of setting it.
		if (endEncounterCardPrefab != null) {
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(endEncounterCardPrefab, dest);
		}
		string exitEncounterCardPrefab = adventureData.ExitEncounterCardPrefab;
		if (exitEncounterCardPrefab != null) {
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			ProtoWriter.WriteString(exitEncounterCardPrefab, dest);
		}
		GarmeTec.AdventureTrackingData trackingData = adventureData.TrackingData;
		if (trackingData != null) {
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			// The tracking record is written by the AdventureTrackingData overload in this class,
			// nested as one length-delimited field 7.
			SubItemToken subItemToken = ProtoWriter.StartSubItem(trackingData, dest);
			DorvaLor.Write(trackingData, dest);
			ProtoWriter.EndSubItem(subItemToken, dest);
		}
		List<string> endEncounterNameKeys = adventureData.EndEncounterNameKeys;
		if (endEncounterNameKeys != null) {
			foreach (var item in endEncounterNameKeys) {
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				ProtoWriter.WriteString(item, dest);
			}
		}
		List<string> exitEncounterNameKeys = adventureData.ExitEncounterNameKeys;
		if (exitEncounterNameKeys != null) {
			foreach (var item in exitEncounterNameKeys) {
				ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
				ProtoWriter.WriteString(item, dest);
			}
		}
		List<string> lastDealerCardInstances = adventureData.LastDealerCardInstances;
		if (lastDealerCardInstances != null) {
			foreach (var item in lastDealerCardInstances) {
				ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
				ProtoWriter.WriteString(item, dest);
			}
		}
	}
	
	/// <summary>
	/// Reads an adventure, creating it on the first field if none is passed; repeated string fields
	/// are appended to the target's existing lists, and field 7 merges into the existing
	/// TrackingData.
	/// </summary>
	private static GarmeTec.AdventureData Read(GarmeTec.AdventureData adventureData, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (adventureData == null) {
					GarmeTec.AdventureData adventureData2 = new GarmeTec.AdventureData();
					ProtoReader.NoteObject(adventureData2, source);
					adventureData = adventureData2;
				}
				adventureData.LevelIndex = source.ReadInt32();
			} else if (num == 2) {
				if (adventureData == null) {
					GarmeTec.AdventureData adventureData3 = new GarmeTec.AdventureData();
					ProtoReader.NoteObject(adventureData3, source);
					adventureData = adventureData3;
				}
				GarmeTec.AdventureData adventureData4 = adventureData;
				// An existing list is reused and appended to, so reading into an already populated
				// instance adds items rather than replacing them.
				List<string> value = adventureData.MapLayoutSets;
				// Holds the original reference so that, after reading, the code can tell whether a
				// new list had to be created.
				List<string> list = value;
				if (value == null) {
					value = new List<string>();
				}
				// The current field number is saved so that consecutive entries with the same
				// number are collected in one pass.
				int fieldNumber = source.FieldNumber;
				// TryReadFieldHeader consumes the next header only if its number matches;
				// otherwise it leaves it for the outer loop. For headers 2, 2, 3, two strings are
				// added here and field 3 is then handled by the outer loop.
				do {
					value.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(fieldNumber));
				// The property is assigned only when a new list was created; an existing list was
				// filled in place and needs no assignment.
				List<string> list2 = (list != value) ? value : null;
				if (list2 == null) {
					continue;
				}
				adventureData4.MapLayoutSets = list2;
			} else if (num == 3) {
				if (adventureData == null) {
					GarmeTec.AdventureData adventureData5 = new GarmeTec.AdventureData();
					ProtoReader.NoteObject(adventureData5, source);
					adventureData = adventureData5;
				}
				GarmeTec.AdventureData adventureData6 = adventureData;
				List<string> value2 = adventureData.LastChosenCards;
				List<string> list3 = value2;
				if (value2 == null) {
					value2 = new List<string>();
				}
				int fieldNumber = source.FieldNumber;
				do {
					value2.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(fieldNumber));
				List<string> list4 = (list3 != value2) ? value2 : null;
				if (list4 == null) {
					continue;
				}
				adventureData6.LastChosenCards = list4;
			} else if (num == 4) {
				if (adventureData == null) {
					GarmeTec.AdventureData adventureData7 = new GarmeTec.AdventureData();
					ProtoReader.NoteObject(adventureData7, source);
					adventureData = adventureData7;
				}
				GarmeTec.AdventureData adventureData8 = adventureData;
				List<string> value3 = adventureData.CardsToRecirculate;
				List<string> list5 = value3;
				if (value3 == null) {
					value3 = new List<string>();
				}
				int fieldNumber = source.FieldNumber;
				do {
					value3.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(fieldNumber));
				List<string> list6 = (list5 != value3) ? value3 : null;
				if (list6 == null) {
					continue;
				}
				adventureData8.CardsToRecirculate = list6;
			} else if (num == 5) {
				if (adventureData == null) {
					GarmeTec.AdventureData adventureData9 = new GarmeTec.AdventureData();
					ProtoReader.NoteObject(adventureData9, source);
					adventureData = adventureData9;
				}
				GarmeTec.AdventureData adventureData10 = adventureData;
				// A null string is not stored, so EndEncounterCardPrefab keeps its previous value
				// in that case.
				string value4 = source.ReadString();
				if (value4 == null) {
					continue;
				}
				adventureData10.EndEncounterCardPrefab = value4;
			} else if (num == 6) {
				if (adventureData == null) {
					GarmeTec.AdventureData adventureData11 = new GarmeTec.AdventureData();
					ProtoReader.NoteObject(adventureData11, source);
					adventureData = adventureData11;
				}
				GarmeTec.AdventureData adventureData12 = adventureData;
				string value5 = source.ReadString();
				if (value5 == null) {
					continue;
				}
				adventureData12.ExitEncounterCardPrefab = value5;
			} else if (num == 7) {
				if (adventureData == null) {
					GarmeTec.AdventureData adventureData13 = new GarmeTec.AdventureData();
					ProtoReader.NoteObject(adventureData13, source);
					adventureData = adventureData13;
				}
				GarmeTec.AdventureData adventureData14 = adventureData;
				// The current TrackingData is passed in so the nested read merges into it rather
				// than building a separate object.
				GarmeTec.AdventureTrackingData value6 = adventureData.TrackingData;
				SubItemToken subItemToken = ProtoReader.StartSubItem(source);
				GarmeTec.AdventureTrackingData adventureTrackingData = DorvaLor.Read(value6, source);
				ProtoReader.EndSubItem(subItemToken, source);
				if (adventureTrackingData == null) {
					continue;
				}
				adventureData14.TrackingData = adventureTrackingData;
			} else if (num == 8) {
				if (adventureData == null) {
					GarmeTec.AdventureData adventureData15 = new GarmeTec.AdventureData();
					ProtoReader.NoteObject(adventureData15, source);
					adventureData = adventureData15;
				}
				GarmeTec.AdventureData adventureData16 = adventureData;
				// Same append-or-create pattern as field 2, here for EndEncounterNameKeys; entries
				// for this field that are not consecutive re-enter this branch and append to the
				// same list.
				List<string> value7 = adventureData.EndEncounterNameKeys;
				List<string> list7 = value7;
				if (value7 == null) {
					value7 = new List<string>();
				}
				int fieldNumber = source.FieldNumber;
				do {
					value7.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(fieldNumber));
				List<string> list8 = (list7 != value7) ? value7 : null;
				if (list8 == null) {
					continue;
				}
				adventureData16.EndEncounterNameKeys = list8;
			} else if (num == 9) {
				if (adventureData == null) {
					GarmeTec.AdventureData adventureData17 = new GarmeTec.AdventureData();
					ProtoReader.NoteObject(adventureData17, source);
					adventureData = adventureData17;
				}
				GarmeTec.AdventureData adventureData18 = adventureData;
				// ExitEncounterNameKeys follows the same append-or-create rule; once a new list is
				// assigned, later field-9 entries extend it.
				List<string> value8 = adventureData.ExitEncounterNameKeys;
				List<string> list9 = value8;
				if (value8 == null) {
					value8 = new List<string>();
				}
				int fieldNumber = source.FieldNumber;
				do {
					value8.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(fieldNumber));
				List<string> list10 = (list9 != value8) ? value8 : null;
				if (list10 == null) {
					continue;
				}
				adventureData18.ExitEncounterNameKeys = list10;
			} else if (num == 10) {
				if (adventureData == null) {
					GarmeTec.AdventureData adventureData19 = new GarmeTec.AdventureData();
					ProtoReader.NoteObject(adventureData19, source);
					adventureData = adventureData19;
				}
				GarmeTec.AdventureData adventureData20 = adventureData;
				// LastDealerCardInstances uses the same pattern, so strings from field 10 are kept
				// in wire order.
				List<string> value9 = adventureData.LastDealerCardInstances;
				List<string> list11 = value9;
				if (value9 == null) {
					value9 = new List<string>();
				}
				int fieldNumber = source.FieldNumber;
				do {
					value9.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(fieldNumber));
				List<string> list12 = (list11 != value9) ? value9 : null;
				if (list12 == null) {
					continue;
				}
				adventureData20.LastDealerCardInstances = list12;
			} else {
				// Unknown fields still create the target, then are skipped whole so decoding
				// continues at the next header.
				if (adventureData == null) {
					GarmeTec.AdventureData adventureData21 = new GarmeTec.AdventureData();
					ProtoReader.NoteObject(adventureData21, source);
					adventureData = adventureData21;
				}
				source.SkipField();
			}
		}
		// An adventure message with no fields still produces a default AdventureData.
		if (adventureData == null) {
			GarmeTec.AdventureData adventureData22 = new GarmeTec.AdventureData();
			ProtoReader.NoteObject(adventureData22, source);
			adventureData = adventureData22;
		}
		return adventureData;
	}
	
	/// <summary>
	/// Writes the completed-adventure list as repeated nested field 1, then RefusedOptionalTrials
	/// as varint field 2, which is always present.
	/// </summary>
	private static void Write(GarmeTec.AdventuresTrackingData adventuresTrackingData, ProtoWriter dest) {
		if (adventuresTrackingData.GetType() != typeof(GarmeTec.AdventuresTrackingData)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GarmeTec.AdventuresTrackingData), adventuresTrackingData.GetType());
		}
		List<GarmeTec.AdventureTrackingData> completedAdventures = adventuresTrackingData.CompletedAdventures;
		if (completedAdventures != null) {
			// Each element is its own length-delimited field-1 entry produced by the
			// AdventureTrackingData Write, so three completed adventures give three field-1
			// sub-items.
			foreach (var item in completedAdventures) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken subItemToken = ProtoWriter.StartSubItem(item, dest);
				DorvaLor.Write(item, dest);
				ProtoWriter.EndSubItem(subItemToken, dest);
			}
		}
		int refusedOptionalTrials = adventuresTrackingData.RefusedOptionalTrials;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(refusedOptionalTrials, dest);
	}
	
	/// <summary>
	/// Reads the adventures tracking record; completed adventures are appended to any list the
	/// target already holds.
	/// </summary>
	private static GarmeTec.AdventuresTrackingData Read(GarmeTec.AdventuresTrackingData adventuresTrackingData, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (adventuresTrackingData == null) {
					GarmeTec.AdventuresTrackingData adventuresTrackingData2 = new GarmeTec.AdventuresTrackingData();
					ProtoReader.NoteObject(adventuresTrackingData2, source);
					adventuresTrackingData = adventuresTrackingData2;
				}
				GarmeTec.AdventuresTrackingData adventuresTrackingData3 = adventuresTrackingData;
				List<GarmeTec.AdventureTrackingData> value = adventuresTrackingData.CompletedAdventures;
				List<GarmeTec.AdventureTrackingData> list = value;
				if (value == null) {
					value = new List<GarmeTec.AdventureTrackingData>();
				}
				int fieldNumber = source.FieldNumber;
				do {
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Null is passed so each element is built as a new instance, unlike single
					// nested fields, which merge into the existing value.
					GarmeTec.AdventureTrackingData completedAdventure = DorvaLor.Read((GarmeTec.AdventureTrackingData)null, source);
					ProtoReader.EndSubItem(token, source);
					// Elements are added in wire order, so the list order matches the order in
					// which they were written.
					value.Add(completedAdventure);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				// As with the string lists, the property is set only when a new list was created;
				// an existing list was extended in place.
				List<GarmeTec.AdventureTrackingData> list2 = (list != value) ? value : null;
				if (list2 == null) {
					continue;
				}
				adventuresTrackingData3.CompletedAdventures = list2;
			} else if (num == 2) {
				if (adventuresTrackingData == null) {
					GarmeTec.AdventuresTrackingData adventuresTrackingData4 = new GarmeTec.AdventuresTrackingData();
					ProtoReader.NoteObject(adventuresTrackingData4, source);
					adventuresTrackingData = adventuresTrackingData4;
				}
				// RefusedOptionalTrials is overwritten by each field-2 entry, so if the field
				// appears twice the later value wins.
				adventuresTrackingData.RefusedOptionalTrials = source.ReadInt32();
			} else {
				if (adventuresTrackingData == null) {
					GarmeTec.AdventuresTrackingData adventuresTrackingData5 = new GarmeTec.AdventuresTrackingData();
					ProtoReader.NoteObject(adventuresTrackingData5, source);
					adventuresTrackingData = adventuresTrackingData5;
				}
				source.SkipField();
			}
		}
		if (adventuresTrackingData == null) {
			GarmeTec.AdventuresTrackingData adventuresTrackingData6 = new GarmeTec.AdventuresTrackingData();
			ProtoReader.NoteObject(adventuresTrackingData6, source);
			adventuresTrackingData = adventuresTrackingData6;
		}
		return adventuresTrackingData;
	}
	
	/// <summary>
	/// Writes the one tracking value, CompletedOptionalTrialsCount, as varint field 1, even when it
	/// is zero.
	/// </summary>
	private static void Write(GarmeTec.AdventureTrackingData adventureTrackingData, ProtoWriter dest) {
		if (adventureTrackingData.GetType() != typeof(GarmeTec.AdventureTrackingData)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GarmeTec.AdventureTrackingData), adventureTrackingData.GetType());
		}
		int completedOptionalTrialsCount = adventureTrackingData.CompletedOptionalTrialsCount;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(completedOptionalTrialsCount, dest);
	}
	
	/// <summary>
	/// Reads a single-adventure tracking record, with field 1 as CompletedOptionalTrialsCount;
	/// every other field number is skipped.
	/// </summary>
	private static GarmeTec.AdventureTrackingData Read(GarmeTec.AdventureTrackingData adventureTrackingData, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (adventureTrackingData == null) {
					GarmeTec.AdventureTrackingData adventureTrackingData2 = new GarmeTec.AdventureTrackingData();
					ProtoReader.NoteObject(adventureTrackingData2, source);
					adventureTrackingData = adventureTrackingData2;
				}
				adventureTrackingData.CompletedOptionalTrialsCount = source.ReadInt32();
			} else {
				if (adventureTrackingData == null) {
					GarmeTec.AdventureTrackingData adventureTrackingData3 = new GarmeTec.AdventureTrackingData();
					ProtoReader.NoteObject(adventureTrackingData3, source);
					adventureTrackingData = adventureTrackingData3;
				}
				source.SkipField();
			}
		}
		// Needed so an empty nested sub-item, for example one written for an object holding no
		// fields, still gives a non-null element to add to CompletedAdventures.
		if (adventureTrackingData == null) {
			GarmeTec.AdventureTrackingData adventureTrackingData4 = new GarmeTec.AdventureTrackingData();
			ProtoReader.NoteObject(adventureTrackingData4, source);
			adventureTrackingData = adventureTrackingData4;
		}
		return adventureTrackingData;
	}
	
	/// <summary>
	/// Writes analytics as repeated string field 1 (EncounterIds), repeated nested field 2
	/// (TrialOutcomes) and an optional nested field 3 (RewardDeckData).
	/// </summary>
	private static void Write(GarmeTec.AnalyticsData analyticsData, ProtoWriter dest) {
		if (analyticsData.GetType() != typeof(GarmeTec.AnalyticsData)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GarmeTec.AnalyticsData), analyticsData.GetType());
		}
		List<string> encounterIds = analyticsData.EncounterIds;
		if (encounterIds != null) {
			foreach (var item in encounterIds) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(item, dest);
			}
		}
		List<GarmeTec.AnalyticsTrialOutcomeData> trialOutcomes = analyticsData.TrialOutcomes;
		// One token variable serves both nested writes; this works because each Start/End pair is
		// finished before the next one starts.
		SubItemToken subItemToken;
		if (trialOutcomes != null) {
			foreach (var item in trialOutcomes) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				subItemToken = ProtoWriter.StartSubItem(item, dest);
				DorvaLor.Write(item, dest);
				ProtoWriter.EndSubItem(subItemToken, dest);
			}
		}
		GarmeTec.AnalyticsRewardDeckData rewardDeckData = analyticsData.RewardDeckData;
		// A null RewardDeckData writes no field 3, so the reader keeps any reward-deck data the
		// target already has.
		if (rewardDeckData != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			subItemToken = ProtoWriter.StartSubItem(rewardDeckData, dest);
			DorvaLor.Write(rewardDeckData, dest);
			ProtoWriter.EndSubItem(subItemToken, dest);
		}
	}
	
	/// <summary>
	/// Reads analytics, appending encounter ids and trial outcomes to existing lists and merging
	/// field 3 into the existing RewardDeckData.
	/// </summary>
	private static GarmeTec.AnalyticsData Read(GarmeTec.AnalyticsData analyticsData, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (analyticsData == null) {
					GarmeTec.AnalyticsData analyticsData2 = new GarmeTec.AnalyticsData();
					ProtoReader.NoteObject(analyticsData2, source);
					analyticsData = analyticsData2;
				}
				GarmeTec.AnalyticsData analyticsData3 = analyticsData;
				List<string> value = analyticsData.EncounterIds;
				List<string> list = value;
				if (value == null) {
					value = new List<string>();
				}
				// Consecutive field-1 strings are gathered in this pass; a later, non-adjacent
				// field-1 entry comes back here and appends to the same list.
				int fieldNumber = source.FieldNumber;
				do {
					value.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(fieldNumber));
				List<string> list2 = (list != value) ? value : null;
				if (list2 == null) {
					continue;
				}
				analyticsData3.EncounterIds = list2;
			} else if (num == 2) {
				if (analyticsData == null) {
					GarmeTec.AnalyticsData analyticsData4 = new GarmeTec.AnalyticsData();
					ProtoReader.NoteObject(analyticsData4, source);
					analyticsData = analyticsData4;
				}
				GarmeTec.AnalyticsData analyticsData5 = analyticsData;
				List<GarmeTec.AnalyticsTrialOutcomeData> value2 = analyticsData.TrialOutcomes;
				List<GarmeTec.AnalyticsTrialOutcomeData> list3 = value2;
				if (value2 == null) {
					value2 = new List<GarmeTec.AnalyticsTrialOutcomeData>();
				}
				int fieldNumber = source.FieldNumber;
				do {
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Null is passed so each trial outcome is read as a new instance and added to
					// the list, never merged with an earlier element.
					GarmeTec.AnalyticsTrialOutcomeData trialOutcome = DorvaLor.Read((GarmeTec.AnalyticsTrialOutcomeData)null, source);
					ProtoReader.EndSubItem(token, source);
					value2.Add(trialOutcome);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				List<GarmeTec.AnalyticsTrialOutcomeData> list4 = (list3 != value2) ? value2 : null;
				if (list4 == null) {
					continue;
				}
				analyticsData5.TrialOutcomes = list4;
			} else if (num == 3) {
				if (analyticsData == null) {
					GarmeTec.AnalyticsData analyticsData6 = new GarmeTec.AnalyticsData();
					ProtoReader.NoteObject(analyticsData6, source);
					analyticsData = analyticsData6;
				}
				GarmeTec.AnalyticsData analyticsData7 = analyticsData;
				// The existing RewardDeckData is passed in so its counts are updated in place by
				// the nested read.
				GarmeTec.AnalyticsRewardDeckData value4 = analyticsData.RewardDeckData;
				SubItemToken token = ProtoReader.StartSubItem(source);
				GarmeTec.AnalyticsRewardDeckData analyticsRewardDeckData = DorvaLor.Read(value4, source);
				ProtoReader.EndSubItem(token, source);
				if (analyticsRewardDeckData == null) {
					continue;
				}
				analyticsData7.RewardDeckData = analyticsRewardDeckData;
			} else {
				if (analyticsData == null) {
					GarmeTec.AnalyticsData analyticsData8 = new GarmeTec.AnalyticsData();
					ProtoReader.NoteObject(analyticsData8, source);
					analyticsData = analyticsData8;
				}
				source.SkipField();
			}
		}
		if (analyticsData == null) {
			GarmeTec.AnalyticsData analyticsData9 = new GarmeTec.AnalyticsData();
			ProtoReader.NoteObject(analyticsData9, source);
			analyticsData = analyticsData9;
		}
		return analyticsData;
	}
	
	/// <summary>
	/// Writes the three reward-deck counts as varint fields 1, 2 and 3; each is always written, so
	/// zero counts still appear.
	/// </summary>
	private static void Write(GarmeTec.AnalyticsRewardDeckData analyticsRewardDeckData, ProtoWriter dest) {
		if (analyticsRewardDeckData.GetType() != typeof(GarmeTec.AnalyticsRewardDeckData)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GarmeTec.AnalyticsRewardDeckData), analyticsRewardDeckData.GetType());
		}
		int blessingCount = analyticsRewardDeckData.BlessingCount;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(blessingCount, dest);
		int encounterCount = analyticsRewardDeckData.EncounterCount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(encounterCount, dest);
		int equipmentCount = analyticsRewardDeckData.EquipmentCount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(equipmentCount, dest);
	}
	
	/// <summary>
	/// Reads reward-deck counts, 1 BlessingCount, 2 EncounterCount and 3 EquipmentCount; when the
	/// passed instance has counts already set, only the fields present on the wire change.
	/// </summary>
	private static GarmeTec.AnalyticsRewardDeckData Read(GarmeTec.AnalyticsRewardDeckData analyticsRewardDeckData, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (analyticsRewardDeckData == null) {
					GarmeTec.AnalyticsRewardDeckData analyticsRewardDeckData2 = new GarmeTec.AnalyticsRewardDeckData();
					ProtoReader.NoteObject(analyticsRewardDeckData2, source);
					analyticsRewardDeckData = analyticsRewardDeckData2;
				}
				analyticsRewardDeckData.BlessingCount = source.ReadInt32();
			} else if (num == 2) {
				if (analyticsRewardDeckData == null) {
					GarmeTec.AnalyticsRewardDeckData analyticsRewardDeckData3 = new GarmeTec.AnalyticsRewardDeckData();
					ProtoReader.NoteObject(analyticsRewardDeckData3, source);
					analyticsRewardDeckData = analyticsRewardDeckData3;
				}
				analyticsRewardDeckData.EncounterCount = source.ReadInt32();
			} else if (num == 3) {
				if (analyticsRewardDeckData == null) {
					GarmeTec.AnalyticsRewardDeckData analyticsRewardDeckData4 = new GarmeTec.AnalyticsRewardDeckData();
					ProtoReader.NoteObject(analyticsRewardDeckData4, source);
					analyticsRewardDeckData = analyticsRewardDeckData4;
				}
				// EquipmentCount is read as an Int32 varint, matching the Variant header written
				// for field 3.
				analyticsRewardDeckData.EquipmentCount = source.ReadInt32();
			} else {
				if (analyticsRewardDeckData == null) {
					GarmeTec.AnalyticsRewardDeckData analyticsRewardDeckData5 = new GarmeTec.AnalyticsRewardDeckData();
					ProtoReader.NoteObject(analyticsRewardDeckData5, source);
					analyticsRewardDeckData = analyticsRewardDeckData5;
				}
				source.SkipField();
			}
		}
		// An empty reward-deck sub-item still produces a default object, so RewardDeckData is set
		// rather than left null after field 3 is read.
		if (analyticsRewardDeckData == null) {
			GarmeTec.AnalyticsRewardDeckData analyticsRewardDeckData6 = new GarmeTec.AnalyticsRewardDeckData();
			ProtoReader.NoteObject(analyticsRewardDeckData6, source);
			analyticsRewardDeckData = analyticsRewardDeckData6;
		}
		return analyticsRewardDeckData;
	}
	
	/// <summary>
	/// Writes a trial outcome as an optional Id string in field 1, omitted when null, and a Count
	/// varint in field 2 that is always written.
	/// </summary>
	private static void Write(GarmeTec.AnalyticsTrialOutcomeData analyticsTrialOutcomeData, ProtoWriter dest) {
		if (analyticsTrialOutcomeData.GetType() != typeof(GarmeTec.AnalyticsTrialOutcomeData)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GarmeTec.AnalyticsTrialOutcomeData), analyticsTrialOutcomeData.GetType());
		}
		string id = analyticsTrialOutcomeData.Id;
		if (id != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(id, dest);
		}
		int count = analyticsTrialOutcomeData.Count;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(count, dest);
	}
}
