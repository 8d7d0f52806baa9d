/*
 * Serializes and deserializes a group of save, challenge and analytics types with the protobuf-net
 * reader and writer. Each type gets one static Write and one Read overload, chosen by the static
 * type of the first argument. Each Write emits fields in ascending field-number order: strings,
 * lists and nested objects only when non-null, numbers and booleans every time, and nested objects
 * inside StartSubItem/EndSubItem frames handed to the matching overload. Each Read loops over
 * field headers until the reader reports none, creates its target lazily on the first field, fills
 * an instance passed in rather than replacing it, and skips unknown field numbers.
 * CardSortMethodData carries its one subtype under field 100, and its Read swaps in the derived
 * object that the subtype's Read returns.
 */
using GarmeTec;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class DorvaLor : TypeModel
{
		/// <summary>
		/// Field 1 is Id (string) and field 2 is Count (int32); every other field number is
		/// skipped. An instance passed in keeps its existing values unless the stream carries that
		/// field, and a repeated scalar field overwrites the earlier value.
		/// </summary>
		private static AnalyticsTrialOutcomeData Read(AnalyticsTrialOutcomeData analyticsTrialOutcomeData, ProtoReader protoReader)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the message or of the current sub-item,
			// which ends the loop; the field number is kept in num for dispatch.
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					// The object is created only when a field arrives, so a message with no fields
					// still reaches the creation step after the loop instead of returning null.
					if (analyticsTrialOutcomeData == null)
					{
						AnalyticsTrialOutcomeData analyticsTrialOutcomeData2 = new AnalyticsTrialOutcomeData();
						// NoteObject registers the new instance with the reader before any of its
						// fields are filled; protobuf-net uses this registration for reference
						// tracking.
						ProtoReader.NoteObject(analyticsTrialOutcomeData2, protoReader);
						analyticsTrialOutcomeData = analyticsTrialOutcomeData2;
					}
					AnalyticsTrialOutcomeData analyticsTrialOutcomeData3 = analyticsTrialOutcomeData;
					string text = protoReader.ReadString();
					// A null result leaves the previous Id in place rather than clearing it.
					if (text != null)
					{
						analyticsTrialOutcomeData3.Id = text;
					}
				}
				else if (num != 2)
				{
					if (analyticsTrialOutcomeData == null)
					{
						AnalyticsTrialOutcomeData analyticsTrialOutcomeData4 = new AnalyticsTrialOutcomeData();
						ProtoReader.NoteObject(analyticsTrialOutcomeData4, protoReader);
						analyticsTrialOutcomeData = analyticsTrialOutcomeData4;
					}
					// Unknown numbers are consumed and discarded, so data that carries extra
					// fields still reads.
					protoReader.SkipField();
				}
				else
				{
					if (analyticsTrialOutcomeData == null)
					{
						AnalyticsTrialOutcomeData analyticsTrialOutcomeData5 = new AnalyticsTrialOutcomeData();
						ProtoReader.NoteObject(analyticsTrialOutcomeData5, protoReader);
						analyticsTrialOutcomeData = analyticsTrialOutcomeData5;
					}
					// Count is read as a varint int32, matching field 2's Variant wire type.
					analyticsTrialOutcomeData.Count = protoReader.ReadInt32();
				}
			}
			// Covers an empty stream with no object passed in, so every path returns a non-null
			// object.
			if (analyticsTrialOutcomeData == null)
			{
				AnalyticsTrialOutcomeData analyticsTrialOutcomeData6 = new AnalyticsTrialOutcomeData();
				ProtoReader.NoteObject(analyticsTrialOutcomeData6, protoReader);
				analyticsTrialOutcomeData = analyticsTrialOutcomeData6;
			}
			return analyticsTrialOutcomeData;
		}

		/// <summary>
		/// Writes JSON as field 1 only when non-null and Changes as field 2 every time, so a zero
		/// count still appears on the wire; the Read below maps the same numbers back.
		/// </summary>
		private static void Write(BlackboardData blackboardData, ProtoWriter protoWriter)
		{
			// Only the exact BlackboardData type is accepted; any other runtime type goes to
			// ThrowUnexpectedSubtype, because this model writes no subtype field for it.
			if (blackboardData.GetType() != typeof(BlackboardData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(BlackboardData), blackboardData.GetType());
			}
			string jSON = blackboardData.JSON;
			if (jSON != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
				ProtoWriter.WriteString(jSON, protoWriter);
			}
			int changes = blackboardData.Changes;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(changes, protoWriter);
		}

		/// <summary>
		/// Mirrors the Write above: field 1 fills JSON, field 2 fills Changes, and everything else
		/// is skipped, with the object created on first use.
		/// </summary>
		private static BlackboardData Read(BlackboardData blackboardData, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (blackboardData == null)
					{
						BlackboardData blackboardData2 = new BlackboardData();
						ProtoReader.NoteObject(blackboardData2, protoReader);
						blackboardData = blackboardData2;
					}
					BlackboardData blackboardData3 = blackboardData;
					string text = protoReader.ReadString();
					// A null string keeps whatever JSON the instance already held.
					if (text != null)
					{
						blackboardData3.JSON = text;
					}
				}
				else if (num != 2)
				{
					if (blackboardData == null)
					{
						BlackboardData blackboardData4 = new BlackboardData();
						ProtoReader.NoteObject(blackboardData4, protoReader);
						blackboardData = blackboardData4;
					}
					protoReader.SkipField();
				}
				else
				{
					if (blackboardData == null)
					{
						BlackboardData blackboardData5 = new BlackboardData();
						ProtoReader.NoteObject(blackboardData5, protoReader);
						blackboardData = blackboardData5;
					}
					blackboardData.Changes = protoReader.ReadInt32();
				}
			}
			if (blackboardData == null)
			{
				BlackboardData blackboardData6 = new BlackboardData();
				ProtoReader.NoteObject(blackboardData6, protoReader);
				blackboardData = blackboardData6;
			}
			return blackboardData;
		}

		/// <summary>
		/// CreatureType is written as field 1 every time. The three index lists go to fields 2, 3
		/// and 4, with one field header per element (the unpacked form). Example: NamingIndicesA =
		/// [5, 7] produces two field-2 varints, 5 then 7, which the Read below gathers back in the
		/// same order.
		/// </summary>
		private static void Write(BossCreatureSaveData bossCreatureSaveData, ProtoWriter protoWriter)
		{
			if (bossCreatureSaveData.GetType() != typeof(BossCreatureSaveData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(BossCreatureSaveData), bossCreatureSaveData.GetType());
			}
			int creatureType = bossCreatureSaveData.CreatureType;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(creatureType, protoWriter);
			List<int> namingIndicesA = bossCreatureSaveData.NamingIndicesA;
			// An empty list and a null list both produce no field-2 entries, so the two cases look
			// the same on the wire; on read the property then keeps whatever the object already
			// held.
			if (namingIndicesA != null)
			{
				foreach (int current in namingIndicesA)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
					ProtoWriter.WriteInt32(current, protoWriter);
				}
			}
			List<int> namingIndicesB = bossCreatureSaveData.NamingIndicesB;
			if (namingIndicesB != null)
			{
				foreach (int current2 in namingIndicesB)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
					ProtoWriter.WriteInt32(current2, protoWriter);
				}
			}
			List<int> namingIndicesC = bossCreatureSaveData.NamingIndicesC;
			if (namingIndicesC != null)
			{
				foreach (int current3 in namingIndicesC)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
					ProtoWriter.WriteInt32(current3, protoWriter);
				}
			}
		}

		/// <summary>
		/// Accepts each list field in both encodings: repeated single varints, as the Write above
		/// produces, or one packed length-delimited block. Values are appended to an existing list,
		/// so reading into an object that already holds indices adds to them rather than replacing
		/// them.
		/// </summary>
		private static BossCreatureSaveData Read(BossCreatureSaveData bossCreatureSaveData, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (bossCreatureSaveData == null)
					{
						BossCreatureSaveData bossCreatureSaveData2 = new BossCreatureSaveData();
						ProtoReader.NoteObject(bossCreatureSaveData2, protoReader);
						bossCreatureSaveData = bossCreatureSaveData2;
					}
					// Field 1 is a plain varint; a repeated field 1 simply overwrites
					// CreatureType.
					bossCreatureSaveData.CreatureType = protoReader.ReadInt32();
				}
				else if (num == 2)
				{
					if (bossCreatureSaveData == null)
					{
						BossCreatureSaveData bossCreatureSaveData3 = new BossCreatureSaveData();
						ProtoReader.NoteObject(bossCreatureSaveData3, protoReader);
						bossCreatureSaveData = bossCreatureSaveData3;
					}
					BossCreatureSaveData targetA = bossCreatureSaveData;
					// Reuses the current list when the object already has one; otherwise a new
					// list is built and assigned only after reading.
					List<int> namingIndicesA = targetA.NamingIndicesA;
					List<int> listA;
					if (namingIndicesA == null)
					{
						listA = new List<int>();
					}
					else
					{
						listA = namingIndicesA;
					}
					// Any wire type other than String means unpacked values: read one, then keep
					// reading while the very next header repeats the same field number. Example:
					// headers 2, 2, 3 read two values here and leave field 3 for the outer loop.
					if (protoReader.WireType != WireType.String)
					{
						int fieldNumberA = protoReader.FieldNumber;
						do
						{
							listA.Add(protoReader.ReadInt32());
						}
						while (protoReader.TryReadFieldHeader(fieldNumberA));
					}
					else
					{
						// The String wire type is the packed form: the whole run is one
						// length-delimited block, and HasSubValue keeps yielding varints until the
						// block is used up.
						SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
						while (ProtoReader.HasSubValue(WireType.Variant, protoReader))
						{
							listA.Add(protoReader.ReadInt32());
						}
						ProtoReader.EndSubItem(subItemToken, protoReader);
					}
					// When the existing list was reused, the property already points at it, so the
					// assignment is skipped and only a newly built list is stored. A packed block
					// with no values still stores an empty new list when the property was null.
					List<int> resultA = (namingIndicesA == listA) ? null : listA;
					if (resultA != null)
					{
						targetA.NamingIndicesA = resultA;
					}
				}
				else if (num != 3)
				{
					// Field 4 goes to NamingIndicesC below; any number other than 1 to 4 is
					// skipped.
					if (num != 4)
					{
						if (bossCreatureSaveData == null)
						{
							BossCreatureSaveData bossCreatureSaveData4 = new BossCreatureSaveData();
							ProtoReader.NoteObject(bossCreatureSaveData4, protoReader);
							bossCreatureSaveData = bossCreatureSaveData4;
						}
						protoReader.SkipField();
					}
					else
					{
						if (bossCreatureSaveData == null)
						{
							BossCreatureSaveData bossCreatureSaveData5 = new BossCreatureSaveData();
							ProtoReader.NoteObject(bossCreatureSaveData5, protoReader);
							bossCreatureSaveData = bossCreatureSaveData5;
						}
						// Same reuse-or-create and packed-or-unpacked steps as NamingIndicesA,
						// applied to field 4.
						BossCreatureSaveData targetC = bossCreatureSaveData;
						List<int> namingIndicesC = targetC.NamingIndicesC;
						List<int> listC;
						if (namingIndicesC == null)
						{
							listC = new List<int>();
						}
						else
						{
							listC = namingIndicesC;
						}
						if (protoReader.WireType != WireType.String)
						{
							int fieldNumberC = protoReader.FieldNumber;
							do
							{
								listC.Add(protoReader.ReadInt32());
							}
							while (protoReader.TryReadFieldHeader(fieldNumberC));
						}
						else
						{
							SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
							while (ProtoReader.HasSubValue(WireType.Variant, protoReader))
							{
								listC.Add(protoReader.ReadInt32());
							}
							ProtoReader.EndSubItem(subItemToken, protoReader);
						}
						List<int> resultC = (namingIndicesC == listC) ? null : listC;
						if (resultC != null)
						{
							targetC.NamingIndicesC = resultC;
						}
					}
				}
				else
				{
					if (bossCreatureSaveData == null)
					{
						BossCreatureSaveData bossCreatureSaveData6 = new BossCreatureSaveData();
						ProtoReader.NoteObject(bossCreatureSaveData6, protoReader);
						bossCreatureSaveData = bossCreatureSaveData6;
					}
					// This branch is field 3, reached when the num != 3 test fails, and fills
					// NamingIndicesB the same way.
					BossCreatureSaveData targetB = bossCreatureSaveData;
					List<int> namingIndicesB = targetB.NamingIndicesB;
					List<int> listB;
					if (namingIndicesB == null)
					{
						listB = new List<int>();
					}
					else
					{
						listB = namingIndicesB;
					}
					if (protoReader.WireType != WireType.String)
					{
						int fieldNumberB = protoReader.FieldNumber;
						do
						{
							listB.Add(protoReader.ReadInt32());
						}
						while (protoReader.TryReadFieldHeader(fieldNumberB));
					}
					else
					{
						SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
						while (ProtoReader.HasSubValue(WireType.Variant, protoReader))
						{
							listB.Add(protoReader.ReadInt32());
						}
						ProtoReader.EndSubItem(subItemToken, protoReader);
					}
					List<int> resultB = (namingIndicesB == listB) ? null : listB;
					if (resultB != null)
					{
						targetB.NamingIndicesB = resultB;
					}
				}
			}
			// Same fallback as the other Reads: an empty message still yields a fresh, registered
			// object.
			if (bossCreatureSaveData == null)
			{
				BossCreatureSaveData bossCreatureSaveData7 = new BossCreatureSaveData();
				ProtoReader.NoteObject(bossCreatureSaveData7, protoReader);
				bossCreatureSaveData = bossCreatureSaveData7;
			}
			return bossCreatureSaveData;
		}

		/// <summary>
		/// Each creature is its own field-1 sub-message, framed around the BossCreatureSaveData
		/// Write, so the list order is kept on the wire. TwitchBossName follows as field 2 when it
		/// is non-null.
		/// </summary>
		private static void Write(BossSaveData bossSaveData, ProtoWriter protoWriter)
		{
			if (bossSaveData.GetType() != typeof(BossSaveData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(BossSaveData), bossSaveData.GetType());
			}
			List<BossCreatureSaveData> creatureSaveData = bossSaveData.CreatureSaveData;
			if (creatureSaveData != null)
			{
				foreach (BossCreatureSaveData current in creatureSaveData)
				{
					// WireType.String marks a length-delimited frame; the token from StartSubItem
					// must be handed back to EndSubItem, which closes that frame.
					ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
					SubItemToken token = ProtoWriter.StartSubItem(current, protoWriter);
					DorvaLor.Write(current, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
			}
			string twitchBossName = bossSaveData.TwitchBossName;
			if (twitchBossName != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
				ProtoWriter.WriteString(twitchBossName, protoWriter);
			}
		}

		/// <summary>
		/// Field 1 holds creature sub-messages, which are appended to CreatureSaveData; field 2
		/// fills TwitchBossName, and other numbers are skipped.
		/// </summary>
		private static BossSaveData Read(BossSaveData bossSaveData, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (bossSaveData == null)
					{
						BossSaveData bossSaveData2 = new BossSaveData();
						ProtoReader.NoteObject(bossSaveData2, protoReader);
						bossSaveData = bossSaveData2;
					}
					BossSaveData target = bossSaveData;
					List<BossCreatureSaveData> creatureSaveData = target.CreatureSaveData;
					List<BossCreatureSaveData> list;
					if (creatureSaveData == null)
					{
						list = new List<BossCreatureSaveData>();
					}
					else
					{
						list = creatureSaveData;
					}
					// Consecutive field-1 headers are consumed in one pass by TryReadFieldHeader.
					// Elements appended to an existing list follow whatever it already held.
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						// StartSubItem limits the nested Read to this element's bytes, so that
						// Read's header loop stops at the element boundary and EndSubItem moves
						// past it.
						SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
						// Null is passed, so each element is a new BossCreatureSaveData and never
						// merges with an earlier one.
						BossCreatureSaveData value = DorvaLor.Read((BossCreatureSaveData)null, protoReader);
						ProtoReader.EndSubItem(subItemToken, protoReader);
						list.Add(value);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
					// As with the index lists, only a newly built list needs storing back on the
					// object.
					List<BossCreatureSaveData> result = (creatureSaveData == list) ? null : list;
					if (result != null)
					{
						target.CreatureSaveData = result;
					}
				}
				else if (num != 2)
				{
					if (bossSaveData == null)
					{
						BossSaveData bossSaveData3 = new BossSaveData();
						ProtoReader.NoteObject(bossSaveData3, protoReader);
						bossSaveData = bossSaveData3;
					}
					protoReader.SkipField();
				}
				else
				{
					if (bossSaveData == null)
					{
						BossSaveData bossSaveData4 = new BossSaveData();
						ProtoReader.NoteObject(bossSaveData4, protoReader);
						bossSaveData = bossSaveData4;
					}
					BossSaveData nameTarget = bossSaveData;
					// A null result keeps any name the instance already had.
					string text = protoReader.ReadString();
					if (text != null)
					{
						nameTarget.TwitchBossName = text;
					}
				}
			}
			if (bossSaveData == null)
			{
				BossSaveData bossSaveData5 = new BossSaveData();
				ProtoReader.NoteObject(bossSaveData5, protoReader);
				bossSaveData = bossSaveData5;
			}
			return bossSaveData;
		}

		/// <summary>
		/// Only field 1 exists, one CardData sub-message per card; the CardData Write adds its own
		/// subtype field when a card is a derived type.
		/// </summary>
		private static void Write(CardSetData cardSetData, ProtoWriter protoWriter)
		{
			if (cardSetData.GetType() != typeof(CardSetData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CardSetData), cardSetData.GetType());
			}
			List<CardData> cardData = cardSetData.CardData;
			if (cardData != null)
			{
				foreach (CardData current in cardData)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
					SubItemToken token = ProtoWriter.StartSubItem(current, protoWriter);
					DorvaLor.Write(current, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
			}
		}

		/// <summary>
		/// Cards are read with the CardData Read, which can return a derived card type, so the list
		/// may hold a mix of CardData subclasses.
		/// </summary>
		private static CardSetData Read(CardSetData cardSetData, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (cardSetData == null)
					{
						CardSetData cardSetData2 = new CardSetData();
						ProtoReader.NoteObject(cardSetData2, protoReader);
						cardSetData = cardSetData2;
					}
					CardSetData target = cardSetData;
					List<CardData> cardData = target.CardData;
					List<CardData> list;
					if (cardData == null)
					{
						list = new List<CardData>();
					}
					else
					{
						list = cardData;
					}
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
						// A fresh card per element; the returned object may be a subclass of
						// CardData.
						CardData value = DorvaLor.Read((CardData)null, protoReader);
						ProtoReader.EndSubItem(subItemToken, protoReader);
						list.Add(value);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
					List<CardData> result = (cardData == list) ? null : list;
					if (result != null)
					{
						target.CardData = result;
					}
				}
				else
				{
					// Every number other than 1 is skipped.
					if (cardSetData == null)
					{
						CardSetData cardSetData3 = new CardSetData();
						ProtoReader.NoteObject(cardSetData3, protoReader);
						cardSetData = cardSetData3;
					}
					protoReader.SkipField();
				}
			}
			if (cardSetData == null)
			{
				CardSetData cardSetData4 = new CardSetData();
				ProtoReader.NoteObject(cardSetData4, protoReader);
				cardSetData = cardSetData4;
			}
			return cardSetData;
		}

		/// <summary>
		/// A CardSortMethodEvenlyDistributeData is written as a field-100 sub-message holding its
		/// own fields, and the method then returns, since the base type writes no fields of its
		/// own. A plain CardSortMethodData writes nothing at all, and any other runtime type goes
		/// to ThrowUnexpectedSubtype.
		/// </summary>
		private static void Write(CardSortMethodData cardSortMethodData, ProtoWriter protoWriter)
		{
			// The as result is used only inside the branch that the is test below guards.
			CardSortMethodEvenlyDistributeData cardSortMethodEvenlyDistributeData = cardSortMethodData as CardSortMethodEvenlyDistributeData;
			if (cardSortMethodData is CardSortMethodEvenlyDistributeData)
			{
				ProtoWriter.WriteFieldHeader(100, WireType.String, protoWriter);
				// The subtype frame is started with null rather than the object being written,
				// unlike the member frames in this file, which pass their value.
				SubItemToken token = ProtoWriter.StartSubItem(null, protoWriter);
				DorvaLor.Write(cardSortMethodEvenlyDistributeData, protoWriter);
				ProtoWriter.EndSubItem(token, protoWriter);
				return;
			}
			if (cardSortMethodData.GetType() != typeof(CardSortMethodData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CardSortMethodData), cardSortMethodData.GetType());
				return;
			}
		}

		/// <summary>
		/// Field 100 switches the result to the subtype: the current object is cast to
		/// CardSortMethodEvenlyDistributeData, filled by that type's Read, and replaced by the
		/// returned instance. The cast succeeds only while the current object is null or already
		/// that subtype, so field 100 has to come before any field that would create a plain base
		/// instance.
		/// </summary>
		private static CardSortMethodData Read(CardSortMethodData cardSortMethodData, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				// Every number except 100 is skipped, because the base type maps no fields.
				if (num != 100)
				{
					if (cardSortMethodData == null)
					{
						CardSortMethodData cardSortMethodData2 = new CardSortMethodData();
						ProtoReader.NoteObject(cardSortMethodData2, protoReader);
						cardSortMethodData = cardSortMethodData2;
					}
					protoReader.SkipField();
				}
				else
				{
					// Null stays null through the cast, which lets the subtype Read create and
					// register the derived object itself.
					CardSortMethodEvenlyDistributeData existing = (CardSortMethodEvenlyDistributeData)cardSortMethodData;
					SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
					CardSortMethodEvenlyDistributeData cardSortMethodEvenlyDistributeData = DorvaLor.Read(existing, protoReader);
					ProtoReader.EndSubItem(subItemToken, protoReader);
					// The derived object becomes the result, so later fields and the final null
					// check act on it.
					cardSortMethodData = cardSortMethodEvenlyDistributeData;
				}
			}
			if (cardSortMethodData == null)
			{
				CardSortMethodData cardSortMethodData3 = new CardSortMethodData();
				ProtoReader.NoteObject(cardSortMethodData3, protoReader);
				cardSortMethodData = cardSortMethodData3;
			}
			return cardSortMethodData;
		}

		/// <summary>
		/// Writes GroupId as field 1 only when non-null, and Random as field 2 every time as a
		/// varint boolean.
		/// </summary>
		private static void Write(CardSortMethodEvenlyDistributeData cardSortMethodEvenlyDistributeData, ProtoWriter protoWriter)
		{
			if (cardSortMethodEvenlyDistributeData.GetType() != typeof(CardSortMethodEvenlyDistributeData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CardSortMethodEvenlyDistributeData), cardSortMethodEvenlyDistributeData.GetType());
			}
			string groupId = cardSortMethodEvenlyDistributeData.GroupId;
			if (groupId != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
				ProtoWriter.WriteString(groupId, protoWriter);
			}
			bool random = cardSortMethodEvenlyDistributeData.Random;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
			ProtoWriter.WriteBoolean(random, protoWriter);
		}

		/// <summary>
		/// Field 1 fills GroupId, field 2 fills Random through ReadBoolean, and others are skipped.
		/// The CardSortMethodData Read calls this with the current object, which may be null.
		/// </summary>
		private static CardSortMethodEvenlyDistributeData Read(CardSortMethodEvenlyDistributeData cardSortMethodEvenlyDistributeData, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (cardSortMethodEvenlyDistributeData == null)
					{
						CardSortMethodEvenlyDistributeData cardSortMethodEvenlyDistributeData2 = new CardSortMethodEvenlyDistributeData();
						ProtoReader.NoteObject(cardSortMethodEvenlyDistributeData2, protoReader);
						cardSortMethodEvenlyDistributeData = cardSortMethodEvenlyDistributeData2;
					}
					CardSortMethodEvenlyDistributeData target = cardSortMethodEvenlyDistributeData;
					string text = protoReader.ReadString();
					if (text != null)
					{
						target.GroupId = text;
					}
				}
				else if (num != 2)
				{
					if (cardSortMethodEvenlyDistributeData == null)
					{
						CardSortMethodEvenlyDistributeData cardSortMethodEvenlyDistributeData3 = new CardSortMethodEvenlyDistributeData();
						ProtoReader.NoteObject(cardSortMethodEvenlyDistributeData3, protoReader);
						cardSortMethodEvenlyDistributeData = cardSortMethodEvenlyDistributeData3;
					}
					protoReader.SkipField();
				}
				else
				{
					if (cardSortMethodEvenlyDistributeData == null)
					{
						CardSortMethodEvenlyDistributeData cardSortMethodEvenlyDistributeData4 = new CardSortMethodEvenlyDistributeData();
						ProtoReader.NoteObject(cardSortMethodEvenlyDistributeData4, protoReader);
						cardSortMethodEvenlyDistributeData = cardSortMethodEvenlyDistributeData4;
					}
					// ReadBoolean decodes the field-2 varint that WriteBoolean produced.
					cardSortMethodEvenlyDistributeData.Random = protoReader.ReadBoolean();
				}
			}
			if (cardSortMethodEvenlyDistributeData == null)
			{
				CardSortMethodEvenlyDistributeData cardSortMethodEvenlyDistributeData5 = new CardSortMethodEvenlyDistributeData();
				ProtoReader.NoteObject(cardSortMethodEvenlyDistributeData5, protoReader);
				cardSortMethodEvenlyDistributeData = cardSortMethodEvenlyDistributeData5;
			}
			return cardSortMethodEvenlyDistributeData;
		}

		/// <summary>
		/// Writes six fields in number order: Id (1) and the PlayerDeckData sub-message (2) only
		/// when non-null, then TimesCompleted (3), Story (4), TimesAttempted (5) and
		/// BestAdventureProgress (6) every time, so zero counts and false are written explicitly.
		/// </summary>
		private static void Write(ChallengeData challengeData, ProtoWriter protoWriter)
		{
			if (challengeData.GetType() != typeof(ChallengeData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ChallengeData), challengeData.GetType());
			}
			string id = challengeData.Id;
			if (id != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
				ProtoWriter.WriteString(id, protoWriter);
			}
			PlayerDeckData playerDeckData = challengeData.PlayerDeckData;
			if (playerDeckData != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
				// PlayerDeckData is nested through its own Write inside a length-delimited frame
				// opened here and closed by EndSubItem.
				SubItemToken token = ProtoWriter.StartSubItem(playerDeckData, protoWriter);
				DorvaLor.Write(playerDeckData, protoWriter);
				ProtoWriter.EndSubItem(token, protoWriter);
			}
			int timesCompleted = challengeData.TimesCompleted;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(timesCompleted, protoWriter);
			bool story = challengeData.Story;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
			ProtoWriter.WriteBoolean(story, protoWriter);
			int timesAttempted = challengeData.TimesAttempted;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(timesAttempted, protoWriter);
			int bestAdventureProgress = challengeData.BestAdventureProgress;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(bestAdventureProgress, protoWriter);
		}

		/// <summary>
		/// The nested else-if chain dispatches on field number: 1 Id, 2 PlayerDeckData, 3
		/// TimesCompleted, 4 Story, 5 TimesAttempted, 6 BestAdventureProgress, and anything else is
		/// skipped.
		/// </summary>
		private static ChallengeData Read(ChallengeData challengeData, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (challengeData == null)
					{
						ChallengeData challengeData2 = new ChallengeData();
						ProtoReader.NoteObject(challengeData2, protoReader);
						challengeData = challengeData2;
					}
					ChallengeData challengeData3 = challengeData;
					string text = protoReader.ReadString();
					if (text != null)
					{
						challengeData3.Id = text;
					}
				}
				else if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									// Numbers outside 1 to 6 end up here and are skipped.
									if (challengeData == null)
									{
										ChallengeData challengeData4 = new ChallengeData();
										ProtoReader.NoteObject(challengeData4, protoReader);
										challengeData = challengeData4;
									}
									protoReader.SkipField();
								}
								else
								{
									if (challengeData == null)
									{
										ChallengeData challengeData5 = new ChallengeData();
										ProtoReader.NoteObject(challengeData5, protoReader);
										challengeData = challengeData5;
									}
									// Field 6, the deepest branch of the chain.
									challengeData.BestAdventureProgress = protoReader.ReadInt32();
								}
							}
							else
							{
								if (challengeData == null)
								{
									ChallengeData challengeData6 = new ChallengeData();
									ProtoReader.NoteObject(challengeData6, protoReader);
									challengeData = challengeData6;
								}
								challengeData.TimesAttempted = protoReader.ReadInt32();
							}
						}
						else
						{
							if (challengeData == null)
							{
								ChallengeData challengeData7 = new ChallengeData();
								ProtoReader.NoteObject(challengeData7, protoReader);
								challengeData = challengeData7;
							}
							challengeData.Story = protoReader.ReadBoolean();
						}
					}
					else
					{
						if (challengeData == null)
						{
							ChallengeData challengeData8 = new ChallengeData();
							ProtoReader.NoteObject(challengeData8, protoReader);
							challengeData = challengeData8;
						}
						challengeData.TimesCompleted = protoReader.ReadInt32();
					}
				}
				else
				{
					if (challengeData == null)
					{
						ChallengeData challengeData9 = new ChallengeData();
						ProtoReader.NoteObject(challengeData9, protoReader);
						challengeData = challengeData9;
					}
					ChallengeData target = challengeData;
					// The existing PlayerDeckData, possibly null, is passed to its Read as the
					// object to fill; the returned value is stored only when non-null.
					PlayerDeckData playerDeckData = target.PlayerDeckData;
					SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
					PlayerDeckData playerDeckData2 = DorvaLor.Read(playerDeckData, protoReader);
					ProtoReader.EndSubItem(subItemToken, protoReader);
					if (playerDeckData2 != null)
					{
						target.PlayerDeckData = playerDeckData2;
					}
				}
			}
			if (challengeData == null)
			{
				ChallengeData challengeData10 = new ChallengeData();
				ProtoReader.NoteObject(challengeData10, protoReader);
				challengeData = challengeData10;
			}
			return challengeData;
		}

		/// <summary>
		/// ChallengeId (1) and GoldTokenId (2) are written only when non-null; SilverToken (3) is
		/// written every time.
		/// </summary>
		private static void Write(ChallengeResultData challengeResultData, ProtoWriter protoWriter)
		{
			if (challengeResultData.GetType() != typeof(ChallengeResultData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ChallengeResultData), challengeResultData.GetType());
			}
			string challengeId = challengeResultData.ChallengeId;
			if (challengeId != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
				ProtoWriter.WriteString(challengeId, protoWriter);
			}
			string goldTokenId = challengeResultData.GoldTokenId;
			if (goldTokenId != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
				ProtoWriter.WriteString(goldTokenId, protoWriter);
			}
			bool silverToken = challengeResultData.SilverToken;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
			ProtoWriter.WriteBoolean(silverToken, protoWriter);
		}

		/// <summary>
		/// Field 1 fills ChallengeId, field 2 GoldTokenId and field 3 SilverToken. Field 2 is
		/// handled in the final else, because the chain tests num != 2 first.
		/// </summary>
		private static ChallengeResultData Read(ChallengeResultData challengeResultData, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (challengeResultData == null)
					{
						ChallengeResultData challengeResultData2 = new ChallengeResultData();
						ProtoReader.NoteObject(challengeResultData2, protoReader);
						challengeResultData = challengeResultData2;
					}
					ChallengeResultData challengeResultData3 = challengeResultData;
					string text = protoReader.ReadString();
					if (text != null)
					{
						challengeResultData3.ChallengeId = text;
					}
				}
				else if (num != 2)
				{
					if (num != 3)
					{
						if (challengeResultData == null)
						{
							ChallengeResultData challengeResultData4 = new ChallengeResultData();
							ProtoReader.NoteObject(challengeResultData4, protoReader);
							challengeResultData = challengeResultData4;
						}
						protoReader.SkipField();
					}
					else
					{
						if (challengeResultData == null)
						{
							ChallengeResultData challengeResultData5 = new ChallengeResultData();
							ProtoReader.NoteObject(challengeResultData5, protoReader);
							challengeResultData = challengeResultData5;
						}
						// Field 3: SilverToken is decoded as a varint boolean.
						challengeResultData.SilverToken = protoReader.ReadBoolean();
					}
				}
				else
				{
					if (challengeResultData == null)
					{
						ChallengeResultData challengeResultData6 = new ChallengeResultData();
						ProtoReader.NoteObject(challengeResultData6, protoReader);
						challengeResultData = challengeResultData6;
					}
					ChallengeResultData target = challengeResultData;
					string text = protoReader.ReadString();
					if (text != null)
					{
						target.GoldTokenId = text;
					}
				}
			}
			if (challengeResultData == null)
			{
				ChallengeResultData challengeResultData7 = new ChallengeResultData();
				ProtoReader.NoteObject(challengeResultData7, protoReader);
				challengeResultData = challengeResultData7;
			}
			return challengeResultData;
		}
}
