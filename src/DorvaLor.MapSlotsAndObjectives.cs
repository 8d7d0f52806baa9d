/*
 * Serializes and deserializes map slot, map wall, mod, objective channel, objective and player
 * records in the protobuf wire format for a protobuf-net TypeModel. Each Write overload rejects
 * subclasses, emits each field under its fixed field number and wire type, and recurses into the
 * matching overload for nested messages, wrapping each one in StartSubItem/EndSubItem. Each Read
 * overload loops over field headers until none remain, creates the target object on the first
 * field it meets, and returns a new empty object when the message has no fields. Repeated fields
 * append to any list already on the object.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DorvaLor : TypeModel
{
	/// <summary>
	/// Zero ints, false booleans and null references are not written at all, so after a round trip
	/// those properties keep whatever value a freshly constructed MapSlotData has. Each list
	/// element is written under its own header rather than as one packed block, so an empty list
	/// writes the same bytes as a null one.
	/// </summary>
	private static void Write(global::GarmeTec.MapSlotData obj, ProtoWriter writer)
	{
		// Only the exact type is accepted, because a derived instance would silently lose any
		// fields this method does not know about.
		if (obj.GetType() != typeof(global::GarmeTec.MapSlotData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::GarmeTec.MapSlotData), obj.GetType());
		}
		int allowedCategories = obj.AllowedCategories;
		if (allowedCategories != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(allowedCategories, writer);
		}
		if (obj.CardData != null)
		{
			List<global::GarmeTec.CardData> cardData = obj.CardData;
			// Each card becomes a separate length-delimited field 2; the token from StartSubItem
			// lets the writer fix the length prefix once the nested Write has produced the card's
			// bytes.
			foreach (global::GarmeTec.CardData item in cardData)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				DorvaLor.Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		if (obj.SpiceData != null)
		{
			List<global::GarmeTec.SpiceData> spiceData = obj.SpiceData;
			foreach (global::GarmeTec.SpiceData item2 in spiceData)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item2, writer);
				DorvaLor.Write(item2, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// False is skipped like the zero ints above, so a reader merging into an existing object
		// never resets Entry to false from this field.
		bool entry = obj.Entry;
		if (entry)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(entry, writer);
		}
		int hideCounter = obj.HideCounter;
		if (hideCounter != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(hideCounter, writer);
		}
		if (obj.HiddenCards != null)
		{
			List<string> hiddenCards = obj.HiddenCards;
			// Strings go straight out as length-delimited field 6 values, one header per string,
			// with no nested message wrapper.
			foreach (string item3 in hiddenCards)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				ProtoWriter.WriteString(item3, writer);
			}
		}
		if (obj.HiddenSpices != null)
		{
			List<string> hiddenSpices = obj.HiddenSpices;
			foreach (string item4 in hiddenSpices)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				ProtoWriter.WriteString(item4, writer);
			}
		}
	}

	/// <summary>
	/// obj is either null or an existing instance to merge into. The loop ends when ReadFieldHeader
	/// returns 0 or less, which marks the end of this message or sub-item.
	/// </summary>
	private static global::GarmeTec.MapSlotData Read(global::GarmeTec.MapSlotData obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Field 1 is handled by the final else branch; fields 2 to 7 are tested in turn and
			// anything else is skipped.
			if (num != 1)
			{
				if (num == 2)
				{
					// The object is only created once a field is actually seen, and NoteObject
					// registers the new instance with the reader before any nested data is read
					// into it.
					if (obj == null)
					{
						global::GarmeTec.MapSlotData mapSlotData = new global::GarmeTec.MapSlotData();
						ProtoReader.NoteObject(mapSlotData, reader);
						obj = mapSlotData;
					}
					global::GarmeTec.MapSlotData slot = obj;
					List<global::GarmeTec.CardData> cardData = slot.CardData;
					// The original reference is kept so the code can tell later whether it had to
					// create a list of its own.
					List<global::GarmeTec.CardData> cardData2 = cardData;
					if (cardData == null)
					{
						cardData = new List<global::GarmeTec.CardData>();
					}
					int fieldNumber = reader.FieldNumber;
					// The outer loop already consumed the first field 2 header. TryReadFieldHeader
					// consumes the next header only if it carries the same number, so three
					// consecutive cards mean three passes here before control returns to the outer
					// loop. A later, non-adjacent field 2 re-enters this branch and appends to the
					// same list, which has been stored on the slot by then.
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null makes the nested Read build a fresh CardData for every
						// element instead of merging into a shared one.
						global::GarmeTec.CardData item = DorvaLor.Read((global::GarmeTec.CardData)null, reader);
						ProtoReader.EndSubItem(token, reader);
						cardData.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					// Only a newly created list needs assigning; a list already on the slot was
					// appended to in place, so existing cards stay ahead of the ones just read.
					List<global::GarmeTec.CardData> newCardData = (cardData2 == cardData) ? null : cardData;
					if (newCardData != null)
					{
						slot.CardData = newCardData;
					}
				}
				else if (num == 3)
				{
					if (obj == null)
					{
						global::GarmeTec.MapSlotData mapSlotData2 = new global::GarmeTec.MapSlotData();
						ProtoReader.NoteObject(mapSlotData2, reader);
						obj = mapSlotData2;
					}
					global::GarmeTec.MapSlotData slot = obj;
					List<global::GarmeTec.SpiceData> spiceData = slot.SpiceData;
					List<global::GarmeTec.SpiceData> spiceData2 = spiceData;
					if (spiceData == null)
					{
						spiceData = new List<global::GarmeTec.SpiceData>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::GarmeTec.SpiceData item = DorvaLor.Read((global::GarmeTec.SpiceData)null, reader);
						ProtoReader.EndSubItem(token, reader);
						spiceData.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					List<global::GarmeTec.SpiceData> newSpiceData = (spiceData2 == spiceData) ? null : spiceData;
					if (newSpiceData != null)
					{
						slot.SpiceData = newSpiceData;
					}
				}
				else if (num == 4)
				{
					if (obj == null)
					{
						global::GarmeTec.MapSlotData mapSlotData3 = new global::GarmeTec.MapSlotData();
						ProtoReader.NoteObject(mapSlotData3, reader);
						obj = mapSlotData3;
					}
					// A repeated field 4 simply overwrites, so the last value in the stream wins.
					obj.Entry = reader.ReadBoolean();
				}
				else if (num == 5)
				{
					if (obj == null)
					{
						global::GarmeTec.MapSlotData mapSlotData4 = new global::GarmeTec.MapSlotData();
						ProtoReader.NoteObject(mapSlotData4, reader);
						obj = mapSlotData4;
					}
					// Same last-value-wins rule as Entry; a value of 0 only arrives here if
					// another writer sent it.
					obj.HideCounter = reader.ReadInt32();
				}
				else if (num == 6)
				{
					if (obj == null)
					{
						global::GarmeTec.MapSlotData mapSlotData5 = new global::GarmeTec.MapSlotData();
						ProtoReader.NoteObject(mapSlotData5, reader);
						obj = mapSlotData5;
					}
					global::GarmeTec.MapSlotData slot = obj;
					List<string> hiddenCards = slot.HiddenCards;
					List<string> hiddenCards2 = hiddenCards;
					if (hiddenCards == null)
					{
						hiddenCards = new List<string>();
					}
					// Field 6 strings are read as flat values, with no StartSubItem bracket,
					// matching how the writer emits them.
					int fieldNumber = reader.FieldNumber;
					do
					{
						hiddenCards.Add(reader.ReadString());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					List<string> newHiddenCards = (hiddenCards2 == hiddenCards) ? null : hiddenCards;
					if (newHiddenCards != null)
					{
						slot.HiddenCards = newHiddenCards;
					}
				}
				else if (num == 7)
				{
					if (obj == null)
					{
						global::GarmeTec.MapSlotData mapSlotData6 = new global::GarmeTec.MapSlotData();
						ProtoReader.NoteObject(mapSlotData6, reader);
						obj = mapSlotData6;
					}
					global::GarmeTec.MapSlotData slot = obj;
					List<string> hiddenSpices = slot.HiddenSpices;
					List<string> hiddenSpices2 = hiddenSpices;
					if (hiddenSpices == null)
					{
						hiddenSpices = new List<string>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						hiddenSpices.Add(reader.ReadString());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					// Same reuse rule as card data: an existing HiddenSpices list grows in place,
					// and a new list is assigned only when none was present.
					List<string> newHiddenSpices = (hiddenSpices2 == hiddenSpices) ? null : hiddenSpices;
					if (newHiddenSpices != null)
					{
						slot.HiddenSpices = newHiddenSpices;
					}
				}
				else
				{
					// Unknown field numbers are still allowed to create the object and are then
					// skipped, so data with extra fields reads without error.
					if (obj == null)
					{
						global::GarmeTec.MapSlotData mapSlotData7 = new global::GarmeTec.MapSlotData();
						ProtoReader.NoteObject(mapSlotData7, reader);
						obj = mapSlotData7;
					}
					reader.SkipField();
				}
			}
			else
			{
				if (obj == null)
				{
					global::GarmeTec.MapSlotData mapSlotData8 = new global::GarmeTec.MapSlotData();
					ProtoReader.NoteObject(mapSlotData8, reader);
					obj = mapSlotData8;
				}
				obj.AllowedCategories = reader.ReadInt32();
			}
		}
		// An empty message never yields null: it produces a new default MapSlotData.
		if (obj == null)
		{
			global::GarmeTec.MapSlotData mapSlotData9 = new global::GarmeTec.MapSlotData();
			ProtoReader.NoteObject(mapSlotData9, reader);
			obj = mapSlotData9;
		}
		return obj;
	}

	/// <summary>
	/// Both booleans are written only when true and the model string only when non-null, so an
	/// all-default wall serializes to zero bytes.
	/// </summary>
	private static void Write(global::GarmeTec.MapWallData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::GarmeTec.MapWallData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::GarmeTec.MapWallData), obj.GetType());
		}
		bool hasWall = obj.HasWall;
		if (hasWall)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(hasWall, writer);
		}
		bool visible = obj.Visible;
		if (visible)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(visible, writer);
		}
		if (obj.WallModel != null)
		{
			string wallModel = obj.WallModel;
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(wallModel, writer);
		}
	}

	/// <summary>
	/// Follows the same lazy-create, field-by-field loop as the slot reader, with field 1 handled
	/// last.
	/// </summary>
	private static global::GarmeTec.MapWallData Read(global::GarmeTec.MapWallData obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num == 2)
				{
					if (obj == null)
					{
						global::GarmeTec.MapWallData mapWallData = new global::GarmeTec.MapWallData();
						ProtoReader.NoteObject(mapWallData, reader);
						obj = mapWallData;
					}
					obj.Visible = reader.ReadBoolean();
				}
				else if (num == 3)
				{
					if (obj == null)
					{
						global::GarmeTec.MapWallData mapWallData2 = new global::GarmeTec.MapWallData();
						ProtoReader.NoteObject(mapWallData2, reader);
						obj = mapWallData2;
					}
					global::GarmeTec.MapWallData wall = obj;
					string wallModel = reader.ReadString();
					// A null result leaves any WallModel already on a merged object untouched
					// instead of clearing it.
					if (wallModel != null)
					{
						wall.WallModel = wallModel;
					}
				}
				else
				{
					if (obj == null)
					{
						global::GarmeTec.MapWallData mapWallData3 = new global::GarmeTec.MapWallData();
						ProtoReader.NoteObject(mapWallData3, reader);
						obj = mapWallData3;
					}
					reader.SkipField();
				}
			}
			else
			{
				if (obj == null)
				{
					global::GarmeTec.MapWallData mapWallData4 = new global::GarmeTec.MapWallData();
					ProtoReader.NoteObject(mapWallData4, reader);
					obj = mapWallData4;
				}
				obj.HasWall = reader.ReadBoolean();
			}
		}
		if (obj == null)
		{
			global::GarmeTec.MapWallData mapWallData5 = new global::GarmeTec.MapWallData();
			ProtoReader.NoteObject(mapWallData5, reader);
			obj = mapWallData5;
		}
		return obj;
	}

	/// <summary>
	/// Only the name is serialized; a null name produces an empty message.
	/// </summary>
	private static void Write(global::GarmeTec.ModData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::GarmeTec.ModData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::GarmeTec.ModData), obj.GetType());
		}
		if (obj.Name != null)
		{
			string name = obj.Name;
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
	}

	/// <summary>
	/// An empty or unknown-only message yields a ModData with Name at its constructed value.
	/// </summary>
	private static global::GarmeTec.ModData Read(global::GarmeTec.ModData obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					global::GarmeTec.ModData modData = new global::GarmeTec.ModData();
					ProtoReader.NoteObject(modData, reader);
					obj = modData;
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					global::GarmeTec.ModData modData2 = new global::GarmeTec.ModData();
					ProtoReader.NoteObject(modData2, reader);
					obj = modData2;
				}
				global::GarmeTec.ModData mod = obj;
				string name = reader.ReadString();
				// As with the wall model, a null string never overwrites an existing name.
				if (name != null)
				{
					mod.Name = name;
				}
			}
		}
		if (obj == null)
		{
			global::GarmeTec.ModData modData3 = new global::GarmeTec.ModData();
			ProtoReader.NoteObject(modData3, reader);
			obj = modData3;
		}
		return obj;
	}

	/// <summary>
	/// Index is written even when it is 0, unlike the zero-skipping scalars of the slot writer, so
	/// a reader always sees field 1 from this writer.
	/// </summary>
	private static void Write(global::GarmeTec.ObjectiveChannelData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::GarmeTec.ObjectiveChannelData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::GarmeTec.ObjectiveChannelData), obj.GetType());
		}
		int index = obj.Index;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(index, writer);
		if (obj.ObjectiveData != null)
		{
			List<global::GarmeTec.ObjectiveData> objectiveData = obj.ObjectiveData;
			// Each objective is a separate field 2 sub-message handled by the ObjectiveData
			// overload further down.
			foreach (global::GarmeTec.ObjectiveData item in objectiveData)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				DorvaLor.Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Merges into obj when one is given; field 2 objectives are appended to any list the channel
	/// already holds.
	/// </summary>
	private static global::GarmeTec.ObjectiveChannelData Read(global::GarmeTec.ObjectiveChannelData obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num == 2)
				{
					if (obj == null)
					{
						global::GarmeTec.ObjectiveChannelData objectiveChannelData = new global::GarmeTec.ObjectiveChannelData();
						ProtoReader.NoteObject(objectiveChannelData, reader);
						obj = objectiveChannelData;
					}
					global::GarmeTec.ObjectiveChannelData channel = obj;
					List<global::GarmeTec.ObjectiveData> objectiveData = channel.ObjectiveData;
					List<global::GarmeTec.ObjectiveData> objectiveData2 = objectiveData;
					if (objectiveData == null)
					{
						objectiveData = new List<global::GarmeTec.ObjectiveData>();
					}
					// Consecutive field 2 entries are drained in this do-while; for example two
					// adjacent objectives give two Adds before the outer loop reads the next
					// header.
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::GarmeTec.ObjectiveData item = DorvaLor.Read((global::GarmeTec.ObjectiveData)null, reader);
						ProtoReader.EndSubItem(token, reader);
						objectiveData.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					// Assigned back only when this call created the list, so a merged channel
					// keeps its original list reference.
					List<global::GarmeTec.ObjectiveData> newObjectiveData = (objectiveData2 == objectiveData) ? null : objectiveData;
					if (newObjectiveData != null)
					{
						channel.ObjectiveData = newObjectiveData;
					}
				}
				else
				{
					if (obj == null)
					{
						global::GarmeTec.ObjectiveChannelData objectiveChannelData2 = new global::GarmeTec.ObjectiveChannelData();
						ProtoReader.NoteObject(objectiveChannelData2, reader);
						obj = objectiveChannelData2;
					}
					reader.SkipField();
				}
			}
			else
			{
				if (obj == null)
				{
					global::GarmeTec.ObjectiveChannelData objectiveChannelData3 = new global::GarmeTec.ObjectiveChannelData();
					ProtoReader.NoteObject(objectiveChannelData3, reader);
					obj = objectiveChannelData3;
				}
				obj.Index = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			global::GarmeTec.ObjectiveChannelData objectiveChannelData4 = new global::GarmeTec.ObjectiveChannelData();
			ProtoReader.NoteObject(objectiveChannelData4, reader);
			obj = objectiveChannelData4;
		}
		return obj;
	}

	/// <summary>
	/// State is always written, so every objective takes at least the bytes for field 1.
	/// </summary>
	private static void Write(global::GarmeTec.ObjectiveData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::GarmeTec.ObjectiveData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::GarmeTec.ObjectiveData), obj.GetType());
		}
		int state = obj.State;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(state, writer);
	}

	/// <summary>
	/// With field 1 always present from this writer, a read normally sets State; any other field
	/// number is skipped.
	/// </summary>
	private static global::GarmeTec.ObjectiveData Read(global::GarmeTec.ObjectiveData obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					global::GarmeTec.ObjectiveData objectiveData = new global::GarmeTec.ObjectiveData();
					ProtoReader.NoteObject(objectiveData, reader);
					obj = objectiveData;
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					global::GarmeTec.ObjectiveData objectiveData2 = new global::GarmeTec.ObjectiveData();
					ProtoReader.NoteObject(objectiveData2, reader);
					obj = objectiveData2;
				}
				obj.State = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			global::GarmeTec.ObjectiveData objectiveData3 = new global::GarmeTec.ObjectiveData();
			ProtoReader.NoteObject(objectiveData3, reader);
			obj = objectiveData3;
		}
		return obj;
	}

	/// <summary>
	/// Every scalar here is written unconditionally, including zeros and false, and floats use
	/// Fixed32, four bytes each. Field numbers 5 and 11 are never written by this method. Reference
	/// fields are written only when non-null.
	/// </summary>
	private static void Write(global::GarmeTec.PlayerData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::GarmeTec.PlayerData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::GarmeTec.PlayerData), obj.GetType());
		}
		float maxHealth = obj.MaxHealth;
		ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(maxHealth, writer);
		float health = obj.Health;
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(health, writer);
		int food = obj.Food;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(food, writer);
		int gold = obj.Gold;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(gold, writer);
		int totalFood = obj.TotalFood;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(totalFood, writer);
		int totalGold = obj.TotalGold;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(totalGold, writer);
		int encounterCounter = obj.EncounterCounter;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt32(encounterCounter, writer);
		if (obj.TokenOwnerData != null)
		{
			List<global::GarmeTec.TokenOwnerData> tokenOwnerData = obj.TokenOwnerData;
			// Each token owner entry becomes its own field 9 sub-message, recursing into the
			// TokenOwnerData overload.
			foreach (global::GarmeTec.TokenOwnerData item in tokenOwnerData)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				DorvaLor.Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Written even when false, unlike the boolean fields of the slot and wall writers.
		bool goldTokenLost = obj.GoldTokenLost;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(goldTokenLost, writer);
		int fame = obj.Fame;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
		ProtoWriter.WriteInt32(fame, writer);
		int totalFame = obj.TotalFame;
		ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
		ProtoWriter.WriteInt32(totalFame, writer);
		// A single nested card rather than a list: one field 14 sub-message, or nothing when null.
		if (obj.LastShieldCardData != null)
		{
			global::GarmeTec.CardData lastShieldCardData = obj.LastShieldCardData;
			ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
			SubItemToken shieldToken = ProtoWriter.StartSubItem(lastShieldCardData, writer);
			DorvaLor.Write(lastShieldCardData, writer);
			ProtoWriter.EndSubItem(shieldToken, writer);
		}
		// The four defence parts and their total are each stored as separate fields; nothing here
		// checks that field 19 agrees with fields 15 to 18.
		float defenceArmour = obj.DefenceArmour;
		ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(defenceArmour, writer);
		float defenceHelm = obj.DefenceHelm;
		ProtoWriter.WriteFieldHeader(16, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(defenceHelm, writer);
		float defenceShield = obj.DefenceShield;
		ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(defenceShield, writer);
		float defenceRings = obj.DefenceRings;
		ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(defenceRings, writer);
		float defenceTotal = obj.DefenceTotal;
		ProtoWriter.WriteFieldHeader(19, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(defenceTotal, writer);
		float totalHealingEating = obj.TotalHealingEating;
		ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(totalHealingEating, writer);
		float totalHealingFortune = obj.TotalHealingFortune;
		ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(totalHealingFortune, writer);
		float totalHealingCombat = obj.TotalHealingCombat;
		ProtoWriter.WriteFieldHeader(22, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(totalHealingCombat, writer);
		float totalHealingOther = obj.TotalHealingOther;
		ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(totalHealingOther, writer);
		float totalDamageEating = obj.TotalDamageEating;
		ProtoWriter.WriteFieldHeader(24, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(totalDamageEating, writer);
		float totalDamageFortune = obj.TotalDamageFortune;
		ProtoWriter.WriteFieldHeader(25, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(totalDamageFortune, writer);
		float totalDamageCombat = obj.TotalDamageCombat;
		ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(totalDamageCombat, writer);
		float totalDamageOther = obj.TotalDamageOther;
		ProtoWriter.WriteFieldHeader(27, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(totalDamageOther, writer);
		// Each dictionary entry becomes its own field 28 sub-message. No object instance is passed
		// to StartSubItem, and the KeyValuePair overload writes the key and its string list.
		// Entries follow the dictionary's enumeration order.
		if (obj.ShardTypeData != null)
		{
			Dictionary<string, List<string>> shardTypeData = obj.ShardTypeData;
			foreach (KeyValuePair<string, List<string>> item2 in shardTypeData)
			{
				ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(null, writer);
				DorvaLor.Write(item2, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// The run score is one optional sub-message, skipped when null.
		if (obj.RunScore != null)
		{
			global::GarmeTec.ScoreData runScore = obj.RunScore;
			ProtoWriter.WriteFieldHeader(29, WireType.String, writer);
			SubItemToken scoreToken = ProtoWriter.StartSubItem(runScore, writer);
			DorvaLor.Write(runScore, writer);
			ProtoWriter.EndSubItem(scoreToken, writer);
		}
		int poison = obj.Poison;
		ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
		ProtoWriter.WriteInt32(poison, writer);
		int poisonCounter = obj.PoisonCounter;
		ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
		ProtoWriter.WriteInt32(poisonCounter, writer);
		// Field 32 is the highest number written; like GoldTokenLost it is emitted even when
		// false.
		bool apprenticeCombat = obj.ApprenticeCombat;
		ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(apprenticeCombat, writer);
	}
}
