/*
 * Converts player state, deck settings and profile collections to and from the protobuf wire
 * format through overloads of Read and Write on this TypeModel partial class. Each Read loops over
 * field headers and creates its target object on the first field it sees, registering it with the
 * reader before any member is filled. It then dispatches on the field number and hands nested
 * messages to the matching Read overload between StartSubItem and EndSubItem calls. Repeated
 * fields are appended to any list or dictionary already on the object, so reading into an existing
 * instance merges rather than replaces. The Write overloads emit fields in ascending number order
 * and wrap each nested message in a length-delimited sub-item.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using GarmeTec;


public sealed partial class DorvaLor : TypeModel {

    #pragma warning disable 0169, 0618, 0612, 0251
	
	
	/// <summary>
	/// Fills obj, or a new PlayerData when obj is null, from the current message and returns it.
	/// Fields that do not appear keep whatever value obj already held.
	/// </summary>
	private static PlayerData Read(PlayerData obj, ProtoReader reader)
	{
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; nested reads therefore stop at their own boundary.
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			    case 1:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.MaxHealth = reader.ReadSingle();
				    continue;
				    }
			    case 2:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.Health = reader.ReadSingle();
				    continue;
				    }
			    case 3:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.Food = reader.ReadInt32();
				    continue;
				    }
			    case 4:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.Gold = reader.ReadInt32();
				    continue;
				    }
			    // Field 5 has no case here, nor do 11 and any number above 32; such fields fall to
			    // the default branch and are skipped.
			    case 6:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.TotalFood = reader.ReadInt32();
				    continue;
				    }
			    case 7:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.TotalGold = reader.ReadInt32();
				    continue;
				    }
			    case 8:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.EncounterCounter = reader.ReadInt32();
				    continue;
				    }
			    case 9:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					
					
					
					 // The existing list is reused when present, so entries read here are added
					 // after any entries already on the object.
					 var oldVal = obj.TokenOwnerData;
					 var newVal = oldVal;
					if (newVal == null) {
						newVal = new System.Collections.Generic.List<TokenOwnerData>();
					}
					
					// The field number is saved because the nested reads below move the reader on,
					// and the loop condition must compare against this field's number.
					int fieldNumber = reader.FieldNumber;
					
					
					// Consecutive entries with the same field number are consumed in one pass. For
					// example, three back-to-back field-9 entries followed by field 10 give three
					// items: one from the first pass, then two more while TryReadFieldHeader(9)
					// succeeds, and it fails on field 10. A later, non-adjacent field-9 entry
					// re-enters this case and appends to the same list.
					do {
						var token = ProtoReader.StartSubItem(reader);
						var item = Read((TokenOwnerData)null, reader);
						ProtoReader.EndSubItem(token, reader);
						newVal.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
					
					// The property setter runs only when a fresh list was created; an existing
					// list was filled in place.
					if (oldVal != newVal) obj.TokenOwnerData = newVal;
				    continue;
				    }
			    case 10:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.GoldTokenLost = reader.ReadBoolean();
				    continue;
				    }
			    case 12:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.Fame = reader.ReadInt32();
				    continue;
				    }
			    case 13:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.TotalFame = reader.ReadInt32();
				    continue;
				    }
			    case 14:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					// Everything read between StartSubItem and EndSubItem belongs to the nested
					// message, so the inner Read stops at its end instead of consuming the
					// parent's remaining fields.
					var token = ProtoReader.StartSubItem(reader);
					// Passing the current value merges the incoming data into the existing object;
					// a null current value makes the inner Read create one.
					var value = Read(obj.LastShieldCardData, reader);
					ProtoReader.EndSubItem(token, reader);
					// A null result leaves the property unchanged.
					if (value != null) obj.LastShieldCardData = value;
				    continue;
				    }
			    case 15:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.DefenceArmour = reader.ReadSingle();
				    continue;
				    }
			    case 16:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.DefenceHelm = reader.ReadSingle();
				    continue;
				    }
			    case 17:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.DefenceShield = reader.ReadSingle();
				    continue;
				    }
			    case 18:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.DefenceRings = reader.ReadSingle();
				    continue;
				    }
			    case 19:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.DefenceTotal = reader.ReadSingle();
				    continue;
				    }
			    case 20:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.TotalHealingEating = reader.ReadSingle();
				    continue;
				    }
			    case 21:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.TotalHealingFortune = reader.ReadSingle();
				    continue;
				    }
			    case 22:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.TotalHealingCombat = reader.ReadSingle();
				    continue;
				    }
			    case 23:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.TotalHealingOther = reader.ReadSingle();
				    continue;
				    }
			    case 24:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.TotalDamageEating = reader.ReadSingle();
				    continue;
				    }
			    case 25:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.TotalDamageFortune = reader.ReadSingle();
				    continue;
				    }
			    case 26:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.TotalDamageCombat = reader.ReadSingle();
				    continue;
				    }
			    case 27:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.TotalDamageOther = reader.ReadSingle();
				    continue;
				    }
			    case 28:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					
					
					
					 // Map entries are merged into any dictionary already present.
					 var oldVal = obj.ShardTypeData;
					 var newVal = oldVal;
					if (newVal == null) {
						newVal = new System.Collections.Generic.Dictionary<string,System.Collections.Generic.List<string>>();
					}
					
					int fieldNumber = reader.FieldNumber;
					
					
					do {
						var token = ProtoReader.StartSubItem(reader);
						// Each map entry arrives as its own sub-message holding a key and a list
						// of strings, decoded by the KeyValuePair overload.
						var item = Read(default(System.Collections.Generic.KeyValuePair<string,System.Collections.Generic.List<string>>), reader);
						ProtoReader.EndSubItem(token, reader);
						((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string,System.Collections.Generic.List<string>>>) newVal).Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
					
					// As with the list fields, the setter runs only when a new dictionary was
					// created.
					if (oldVal != newVal) obj.ShardTypeData = newVal;
				    continue;
				    }
			    case 29:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					var token = ProtoReader.StartSubItem(reader);
					var value = Read(obj.RunScore, reader);
					ProtoReader.EndSubItem(token, reader);
					if (value != null) obj.RunScore = value;
				    continue;
				    }
			    case 30:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.Poison = reader.ReadInt32();
				    continue;
				    }
			    case 31:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.PoisonCounter = reader.ReadInt32();
				    continue;
				    }
			    case 32:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					obj.ApprenticeCombat = reader.ReadBoolean();
				    continue;
				    }
			    // Unknown field numbers are skipped using their wire type, so newer data with
			    // extra fields still loads; an object is still created, even if every field is
			    // unknown.
			    default:
				    {if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
					reader.SkipField();
				    continue;
				    }
			}
		}
		// An empty message yields a new PlayerData with default members rather than null.
		if (obj == null) { obj = new PlayerData(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}

	/// <summary>
	/// Writes the four card lists as repeated sub-messages, then the four flags.
	/// </summary>
	private static void Write(PlayerDeckData obj, ProtoWriter writer)
	{
		// Only the exact PlayerDeckData type is accepted; a derived instance throws instead of
		// being written without its extra members.
		if (obj.GetType() != typeof(PlayerDeckData)) TypeModel.ThrowUnexpectedSubtype(typeof(PlayerDeckData), obj.GetType());
		
		var list = obj.EncounterCardData;
		// A null list writes nothing. Every element gets its own header and sub-item, which is the
		// repeated form that Read gathers with TryReadFieldHeader.
		if (list != null) foreach(var item in list) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			var token = ProtoWriter.StartSubItem(item, writer);
			Write(item, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		
		var list0 = obj.EquipmentCardData;
		if (list0 != null) foreach(var item in list0) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			var token = ProtoWriter.StartSubItem(item, writer);
			Write(item, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		
		var list1 = obj.CompanionCardData;
		if (list1 != null) foreach(var item in list1) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			var token = ProtoWriter.StartSubItem(item, writer);
			Write(item, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		
		var list2 = obj.LoadoutCardData;
		if (list2 != null) foreach(var item in list2) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			var token = ProtoWriter.StartSubItem(item, writer);
			Write(item, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// The four flags are written even when false, so a reader merging into an existing object
		// always gets them overwritten.
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(obj.AutoEncounter, writer);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(obj.AutoEquipment, writer);
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(obj.AutoCompanion, writer);
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(obj.AutoLoadout, writer);
	}

	/// <summary>
	/// Mirrors the PlayerDeckData Write: fields 1 to 4 append CardData entries to the four lists,
	/// and fields 5 to 8 set the flags.
	/// </summary>
	private static PlayerDeckData Read(PlayerDeckData obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			    case 1:
				    {if (obj == null) { obj = new PlayerDeckData(); ProtoReader.NoteObject(obj, reader); }
					
					
					
					 var oldVal = obj.EncounterCardData;
					 var newVal = oldVal;
					if (newVal == null) {
						newVal = new System.Collections.Generic.List<CardData>();
					}
					
					int fieldNumber = reader.FieldNumber;
					
					
					do {
						var token = ProtoReader.StartSubItem(reader);
						var item = Read((CardData)null, reader);
						ProtoReader.EndSubItem(token, reader);
						newVal.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
					
					// Assigns only a newly created list; an existing list was extended in place.
					if (oldVal != newVal) obj.EncounterCardData = newVal;
				    continue;
				    }
			    case 2:
				    {if (obj == null) { obj = new PlayerDeckData(); ProtoReader.NoteObject(obj, reader); }
					
					
					
					 var oldVal = obj.EquipmentCardData;
					 var newVal = oldVal;
					if (newVal == null) {
						newVal = new System.Collections.Generic.List<CardData>();
					}
					
					int fieldNumber = reader.FieldNumber;
					
					
					do {
						var token = ProtoReader.StartSubItem(reader);
						var item = Read((CardData)null, reader);
						ProtoReader.EndSubItem(token, reader);
						newVal.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
					
					if (oldVal != newVal) obj.EquipmentCardData = newVal;
				    continue;
				    }
			    case 3:
				    {if (obj == null) { obj = new PlayerDeckData(); ProtoReader.NoteObject(obj, reader); }
					
					
					
					 var oldVal = obj.CompanionCardData;
					 var newVal = oldVal;
					if (newVal == null) {
						newVal = new System.Collections.Generic.List<CardData>();
					}
					
					int fieldNumber = reader.FieldNumber;
					
					
					do {
						var token = ProtoReader.StartSubItem(reader);
						var item = Read((CardData)null, reader);
						ProtoReader.EndSubItem(token, reader);
						newVal.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
					
					if (oldVal != newVal) obj.CompanionCardData = newVal;
				    continue;
				    }
			    case 4:
				    {if (obj == null) { obj = new PlayerDeckData(); ProtoReader.NoteObject(obj, reader); }
					
					
					
					 var oldVal = obj.LoadoutCardData;
					 var newVal = oldVal;
					if (newVal == null) {
						newVal = new System.Collections.Generic.List<CardData>();
					}
					
					int fieldNumber = reader.FieldNumber;
					
					
					do {
						var token = ProtoReader.StartSubItem(reader);
						var item = Read((CardData)null, reader);
						ProtoReader.EndSubItem(token, reader);
						newVal.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
					
					if (oldVal != newVal) obj.LoadoutCardData = newVal;
				    continue;
				    }
			    // The flag fields are plain varints read directly, with no sub-item.
			    case 5:
				    {if (obj == null) { obj = new PlayerDeckData(); ProtoReader.NoteObject(obj, reader); }
					obj.AutoEncounter = reader.ReadBoolean();
				    continue;
				    }
			    case 6:
				    {if (obj == null) { obj = new PlayerDeckData(); ProtoReader.NoteObject(obj, reader); }
					obj.AutoEquipment = reader.ReadBoolean();
				    continue;
				    }
			    case 7:
				    {if (obj == null) { obj = new PlayerDeckData(); ProtoReader.NoteObject(obj, reader); }
					obj.AutoCompanion = reader.ReadBoolean();
				    continue;
				    }
			    case 8:
				    {if (obj == null) { obj = new PlayerDeckData(); ProtoReader.NoteObject(obj, reader); }
					obj.AutoLoadout = reader.ReadBoolean();
				    continue;
				    }
			    // Unrecognised fields are skipped, as in the PlayerData reader.
			    default:
				    {if (obj == null) { obj = new PlayerDeckData(); ProtoReader.NoteObject(obj, reader); }
					reader.SkipField();
				    continue;
				    }
			}
		}
		// With no fields present, a default PlayerDeckData is still returned.
		if (obj == null) { obj = new PlayerDeckData(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}

	/// <summary>
	/// Writes the slot list, the optional key data and the add-on name list, in that order.
	/// </summary>
	private static void Write(ProfileCollectionData obj, ProtoWriter writer)
	{
		// As with the deck data, a subclass instance throws rather than being written as its base
		// type.
		if (obj.GetType() != typeof(ProfileCollectionData)) TypeModel.ThrowUnexpectedSubtype(typeof(ProfileCollectionData), obj.GetType());
		
		var list = obj.Slots;
		if (list != null) foreach(var item in list) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			var token = ProtoWriter.StartSubItem(item, writer);
			Write(item, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		
		// The key data is omitted entirely when null, and the reader then keeps whatever value the
		// target already had.
		if (obj.GlobalKeyData != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			var token = ProtoWriter.StartSubItem(obj.GlobalKeyData, writer);
			Write(obj.GlobalKeyData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		
		var list0 = obj.ActivatedFreeAddons;
		// Strings are written directly under a length-delimited header, with no sub-item wrapper;
		// a null list emits nothing.
		if (list0 != null) foreach(var item in list0) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(item, writer);
		}
	}

	/// <summary>
	/// Reverses the ProfileCollectionData Write, merging slots and add-on names into existing lists
	/// and merging key data into the existing object.
	/// </summary>
	private static ProfileCollectionData Read(ProfileCollectionData obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			    case 1:
				    {if (obj == null) { obj = new ProfileCollectionData(); ProtoReader.NoteObject(obj, reader); }
					
					
					
					 var oldVal = obj.Slots;
					 var newVal = oldVal;
					if (newVal == null) {
						newVal = new System.Collections.Generic.List<SlotData>();
					}
					
					int fieldNumber = reader.FieldNumber;
					
					
					do {
						var token = ProtoReader.StartSubItem(reader);
						var item = Read((SlotData)null, reader);
						ProtoReader.EndSubItem(token, reader);
						newVal.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
					
					if (oldVal != newVal) obj.Slots = newVal;
				    continue;
				    }
			    case 2:
				    {if (obj == null) { obj = new ProfileCollectionData(); ProtoReader.NoteObject(obj, reader); }
					var token = ProtoReader.StartSubItem(reader);
					var value = Read(obj.GlobalKeyData, reader);
					ProtoReader.EndSubItem(token, reader);
					// A null result from the nested read leaves the current key data in place.
					if (value != null) obj.GlobalKeyData = value;
				    continue;
				    }
			    case 3:
				    {if (obj == null) { obj = new ProfileCollectionData(); ProtoReader.NoteObject(obj, reader); }
					
					
					
					 var oldVal = obj.ActivatedFreeAddons;
					 var newVal = oldVal;
					if (newVal == null) {
						newVal = new System.Collections.Generic.List<string>();
					}
					
					int fieldNumber = reader.FieldNumber;
					
					
					do {
						// Each string is read straight from the field payload, so no StartSubItem
						// and EndSubItem pair is needed, unlike the message lists above.
						newVal.Add(reader.ReadString());
					} while (reader.TryReadFieldHeader(fieldNumber));
					
					// The setter runs only for a newly created list.
					if (oldVal != newVal) obj.ActivatedFreeAddons = newVal;
				    continue;
				    }
			    default:
				    {if (obj == null) { obj = new ProfileCollectionData(); ProtoReader.NoteObject(obj, reader); }
					reader.SkipField();
				    continue;
				    }
			}
		}
		// Empty input still produces a new ProfileCollectionData with its members unset.
		if (obj == null) { obj = new ProfileCollectionData(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
    #pragma warning restore 0169, 0618, 0612, 0251
 

}
