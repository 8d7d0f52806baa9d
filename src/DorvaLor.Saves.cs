/*
 * Serializes the save-game root object and the score record in protobuf format, as static
 * overloads on the DorvaLor type model. Write(SaveData) goes through the properties in ascending
 * field order. It writes each non-null nested object as a length-delimited sub-message and each
 * list or dictionary element as its own repeated entry of the same field, handing the inner
 * content to other Write overloads of this class. Read(SaveData) is the inverse: it loops over
 * field headers, dispatches on the field number, and merges each value into an existing or lazily
 * created SaveData, skipping numbers it does not handle. Every nested write and read is bracketed
 * by a StartSubItem/EndSubItem pair whose token must be handed back, which keeps length prefixes
 * and nesting consistent.
 */
using System;
using System.Collections.Generic;
using GarmeTec;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DorvaLor : TypeModel
{
		/// <summary>
		/// Serializes a SaveData as fields 1 and 3 through 20; number 2 is never emitted. A null
		/// obj fails at GetType with a NullReferenceException before any byte is written.
		/// </summary>
		private static void Write(SaveData obj, ProtoWriter writer)
		{
			// The check compares the exact runtime type, so a subclass of SaveData is rejected
			// with an exception rather than written with only the base fields.
			if (obj.GetType() != typeof(SaveData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SaveData), obj.GetType());
			}
			// Each nested object goes out with wire type String (length-delimited, wire type 2),
			// so the tag for field 1 is (1 << 3) | 2 = 10. A null property writes nothing at all,
			// which the read side treats the same as an absent field.
			DeckData deckData = obj.DeckData;
			// A single token variable serves every sub-message; that only works because each
			// StartSubItem is closed by its EndSubItem before the next one is opened.
			SubItemToken token;
			if (deckData != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem receives the instance being nested, and the token it returns must
				// go to the matching EndSubItem, which completes the length prefix of this
				// sub-message.
				token = ProtoWriter.StartSubItem(deckData, writer);
				// Overload resolution picks the DeckData Write of this class, which writes the
				// nested fields while the sub-item is open.
				DorvaLor.Write(deckData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			MapData mapData = obj.MapData;
			if (mapData != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				token = ProtoWriter.StartSubItem(mapData, writer);
				DorvaLor.Write(mapData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			PlayerData playerData = obj.PlayerData;
			if (playerData != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				token = ProtoWriter.StartSubItem(playerData, writer);
				DorvaLor.Write(playerData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			CardData challengeCardData = obj.ChallengeCardData;
			if (challengeCardData != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				token = ProtoWriter.StartSubItem(challengeCardData, writer);
				DorvaLor.Write(challengeCardData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			ChallengeSaveData challengeSaveData = obj.ChallengeSaveData;
			if (challengeSaveData != null)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				token = ProtoWriter.StartSubItem(challengeSaveData, writer);
				DorvaLor.Write(challengeSaveData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// Dictionaries have no wire form of their own. Each entry becomes a separate field-7
			// sub-message holding the key and value, in the dictionary's enumeration order, and an
			// empty dictionary writes nothing, exactly like null.
			Dictionary<string, BlackboardData> challengeBlackboardData = obj.ChallengeBlackboardData;
			if (challengeBlackboardData != null)
			{
				foreach (KeyValuePair<string, BlackboardData> keyValuePair in challengeBlackboardData)
				{
					ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
					// No instance is passed for the pair, unlike the class-typed fields, which
					// pass the object they nest.
					token = ProtoWriter.StartSubItem(null, writer);
					DorvaLor.Write(keyValuePair, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Field 8 repeats the field-7 scheme for the second dictionary of the same key and
			// value types.
			Dictionary<string, BlackboardData> encounterBlackboardData = obj.EncounterBlackboardData;
			if (encounterBlackboardData != null)
			{
				foreach (KeyValuePair<string, BlackboardData> keyValuePair2 in encounterBlackboardData)
				{
					ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
					token = ProtoWriter.StartSubItem(null, writer);
					DorvaLor.Write(keyValuePair2, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Lists are encoded as repeated fields, one header and one sub-message per element, so
			// a list of three cards yields three field-9 entries. An empty list produces no bytes,
			// and reading then leaves that property as the target SaveData already had it.
			List<CardData> inventoryCardData = obj.InventoryCardData;
			if (inventoryCardData != null)
			{
				foreach (CardData cardData in inventoryCardData)
				{
					ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
					token = ProtoWriter.StartSubItem(cardData, writer);
					DorvaLor.Write(cardData, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			List<CardData> modifierCardData = obj.ModifierCardData;
			if (modifierCardData != null)
			{
				foreach (CardData cardData2 in modifierCardData)
				{
					ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
					token = ProtoWriter.StartSubItem(cardData2, writer);
					DorvaLor.Write(cardData2, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			CompanionCardData companionCardData = obj.CompanionCardData;
			if (companionCardData != null)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
				token = ProtoWriter.StartSubItem(companionCardData, writer);
				// The companion card is passed to the CardData overload, so its content is written
				// by the same routine as the plain card lists; the read side casts the result
				// back.
				DorvaLor.Write((CardData)companionCardData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			List<CardData> reserveCardData = obj.ReserveCardData;
			if (reserveCardData != null)
			{
				foreach (CardData cardData3 in reserveCardData)
				{
					ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
					token = ProtoWriter.StartSubItem(cardData3, writer);
					DorvaLor.Write(cardData3, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Single-object fields and list fields are interleaved purely by field number; fields
			// 13 to 15 are single objects again.
			ChallengeStatsData challengeStatsData = obj.ChallengeStatsData;
			if (challengeStatsData != null)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
				token = ProtoWriter.StartSubItem(challengeStatsData, writer);
				DorvaLor.Write(challengeStatsData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			CombatStatsData lastCombatStatsData = obj.LastCombatStatsData;
			if (lastCombatStatsData != null)
			{
				ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
				token = ProtoWriter.StartSubItem(lastCombatStatsData, writer);
				DorvaLor.Write(lastCombatStatsData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			AnalyticsData analyticsData = obj.AnalyticsData;
			if (analyticsData != null)
			{
				ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
				token = ProtoWriter.StartSubItem(analyticsData, writer);
				DorvaLor.Write(analyticsData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			List<EquipmentData> challengeEquipmentData = obj.ChallengeEquipmentData;
			if (challengeEquipmentData != null)
			{
				foreach (EquipmentData equipmentData in challengeEquipmentData)
				{
					ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
					token = ProtoWriter.StartSubItem(equipmentData, writer);
					DorvaLor.Write(equipmentData, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			List<CardData> utilityCardData = obj.UtilityCardData;
			if (utilityCardData != null)
			{
				foreach (CardData cardData4 in utilityCardData)
				{
					ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
					token = ProtoWriter.StartSubItem(cardData4, writer);
					DorvaLor.Write(cardData4, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			List<CardData> trialsCardData = obj.TrialsCardData;
			if (trialsCardData != null)
			{
				foreach (CardData cardData5 in trialsCardData)
				{
					ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
					token = ProtoWriter.StartSubItem(cardData5, writer);
					DorvaLor.Write(cardData5, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			BossSaveData bossSaveData = obj.BossSaveData;
			if (bossSaveData != null)
			{
				ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
				token = ProtoWriter.StartSubItem(bossSaveData, writer);
				DorvaLor.Write(bossSaveData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			List<RuleChangeData> ruleChangesData = obj.RuleChangesData;
			if (ruleChangesData != null)
			{
				foreach (RuleChangeData ruleChangeData in ruleChangesData)
				{
					// Field 20 no longer fits in a one-byte tag: (20 << 3) | 2 = 162, which is
					// above 127 and so takes two varint bytes.
					ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
					token = ProtoWriter.StartSubItem(ruleChangeData, writer);
					DorvaLor.Write(ruleChangeData, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}

		/// <summary>
		/// Reads SaveData fields until ReadFieldHeader returns 0 or less, which marks the end of
		/// the current message. obj may be null or an existing instance; values are merged into it,
		/// and the method never returns null.
		/// </summary>
		private static SaveData Read(SaveData obj, ProtoReader reader)
		{
			int num;
			// Fields are handled in whatever order they arrive. The nested ifs only dispatch on
			// the number, and each handled branch ends in continue, returning here for the next
			// header.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				// Each if tests one number from 1 upward and its else branch handles that number,
				// so field 1 sits at the far end of the method and the innermost branch catches
				// everything unmatched.
				if (num != 1)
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
															if (num != 13)
															{
																if (num != 14)
																{
																	if (num != 15)
																	{
																		if (num != 16)
																		{
																			if (num != 17)
																			{
																				if (num != 18)
																				{
																					if (num != 19)
																					{
																						if (num != 20)
																						{
																							// Any number without a branch, 2 included, arrives
																							// here. The instance is still created so the result
																							// is non-null, and the payload is skipped so the
																							// reader stays aligned on the next header.
																							if (obj == null)
																							{
																								SaveData result = new SaveData();
																								// NoteObject registers the freshly created root with
																								// the reader. Every creation site below repeats this
																								// create-and-register pair before assigning
																								// anything.
																								ProtoReader.NoteObject(result, reader);
																								obj = result;
																							}
																							reader.SkipField();
																						}
																						else
																						{
																							if (obj == null)
																							{
																								SaveData saveData = new SaveData();
																								ProtoReader.NoteObject(saveData, reader);
																								obj = saveData;
																							}
																							SaveData saveData2 = obj;
																							List<RuleChangeData> ruleChangesData = saveData2.RuleChangesData;
																							// The original reference is kept so the code can
																							// decide afterwards whether the property has to be
																							// set.
																							List<RuleChangeData> list = ruleChangesData;
																							// A new list is created only when the property is
																							// null; otherwise elements are appended to the
																							// existing list in place.
																							if (ruleChangesData == null)
																							{
																								ruleChangesData = new List<RuleChangeData>();
																							}
																							// Consecutive entries of the same field are consumed
																							// in one pass. TryReadFieldHeader advances only when
																							// the next header carries this same number, so a run
																							// of three field-20 entries is read by this single
																							// do-while.
																							int fieldNumber = reader.FieldNumber;
																							do
																							{
																								SubItemToken token = ProtoReader.StartSubItem(reader);
																								// Each element starts from null rather than an
																								// existing item, so list entries are never merged
																								// with earlier ones.
																								RuleChangeData item = DorvaLor.Read((RuleChangeData)null, reader);
																								ProtoReader.EndSubItem(token, reader);
																								ruleChangesData.Add(item);
																							}
																							while (reader.TryReadFieldHeader(fieldNumber));
																							// The property is assigned only when a new list was
																							// created here. For example, with field 20, then
																							// field 13, then field 20 again, the first run
																							// creates and assigns the list. The second run finds
																							// that list already on obj, appends to it, and skips
																							// the assignment.
																							List<RuleChangeData> value = (list == ruleChangesData) ? null : ruleChangesData;
																							if (value != null)
																							{
																								saveData2.RuleChangesData = value;
																							}
																							continue;
																						}
																					}
																					else
																					{
																						if (obj == null)
																						{
																							SaveData saveData3 = new SaveData();
																							ProtoReader.NoteObject(saveData3, reader);
																							obj = saveData3;
																						}
																						SaveData saveData4 = obj;
																						BossSaveData bossSaveData = saveData4.BossSaveData;
																						SubItemToken token = ProtoReader.StartSubItem(reader);
																						// Single nested objects are merged. The current
																						// BossSaveData is passed in, so a repeated field 19
																						// keeps filling the same instance instead of
																						// replacing it.
																						BossSaveData bossSaveData2 = DorvaLor.Read(bossSaveData, reader);
																						ProtoReader.EndSubItem(token, reader);
																						// The property is overwritten only with a non-null
																						// result, so a null outcome leaves any earlier value
																						// in place.
																						if (bossSaveData2 != null)
																						{
																							saveData4.BossSaveData = bossSaveData2;
																						}
																						continue;
																					}
																				}
																				else
																				{
																					if (obj == null)
																					{
																						SaveData saveData5 = new SaveData();
																						ProtoReader.NoteObject(saveData5, reader);
																						obj = saveData5;
																					}
																					SaveData saveData6 = obj;
																					List<CardData> trialsCardData = saveData6.TrialsCardData;
																					List<CardData> list2 = trialsCardData;
																					if (trialsCardData == null)
																					{
																						trialsCardData = new List<CardData>();
																					}
																					int fieldNumber = reader.FieldNumber;
																					do
																					{
																						SubItemToken token = ProtoReader.StartSubItem(reader);
																						// Trials cards, field 18, use the same
																						// create-or-append list logic as every other card
																						// list.
																						CardData item = DorvaLor.Read((CardData)null, reader);
																						ProtoReader.EndSubItem(token, reader);
																						trialsCardData.Add(item);
																					}
																					while (reader.TryReadFieldHeader(fieldNumber));
																					List<CardData> value2 = (list2 == trialsCardData) ? null : trialsCardData;
																					if (value2 != null)
																					{
																						saveData6.TrialsCardData = value2;
																					}
																					continue;
																				}
																			}
																			else
																			{
																				if (obj == null)
																				{
																					SaveData saveData7 = new SaveData();
																					ProtoReader.NoteObject(saveData7, reader);
																					obj = saveData7;
																				}
																				SaveData saveData8 = obj;
																				List<CardData> utilityCardData = saveData8.UtilityCardData;
																				List<CardData> list3 = utilityCardData;
																				if (utilityCardData == null)
																				{
																					utilityCardData = new List<CardData>();
																				}
																				int fieldNumber = reader.FieldNumber;
																				do
																				{
																					SubItemToken token = ProtoReader.StartSubItem(reader);
																					CardData item = DorvaLor.Read((CardData)null, reader);
																					ProtoReader.EndSubItem(token, reader);
																					utilityCardData.Add(item);
																				}
																				while (reader.TryReadFieldHeader(fieldNumber));
																				List<CardData> value3 = (list3 == utilityCardData) ? null : utilityCardData;
																				if (value3 != null)
																				{
																					saveData8.UtilityCardData = value3;
																				}
																				continue;
																			}
																		}
																		else
																		{
																			if (obj == null)
																			{
																				SaveData saveData9 = new SaveData();
																				ProtoReader.NoteObject(saveData9, reader);
																				obj = saveData9;
																			}
																			SaveData saveData10 = obj;
																			List<EquipmentData> challengeEquipmentData = saveData10.ChallengeEquipmentData;
																			List<EquipmentData> list4 = challengeEquipmentData;
																			if (challengeEquipmentData == null)
																			{
																				challengeEquipmentData = new List<EquipmentData>();
																			}
																			int fieldNumber = reader.FieldNumber;
																			do
																			{
																				SubItemToken token = ProtoReader.StartSubItem(reader);
																				EquipmentData item = DorvaLor.Read((EquipmentData)null, reader);
																				ProtoReader.EndSubItem(token, reader);
																				challengeEquipmentData.Add(item);
																			}
																			while (reader.TryReadFieldHeader(fieldNumber));
																			List<EquipmentData> value4 = (list4 == challengeEquipmentData) ? null : challengeEquipmentData;
																			if (value4 != null)
																			{
																				saveData10.ChallengeEquipmentData = value4;
																			}
																			continue;
																		}
																	}
																	else
																	{
																		if (obj == null)
																		{
																			SaveData saveData11 = new SaveData();
																			ProtoReader.NoteObject(saveData11, reader);
																			obj = saveData11;
																		}
																		SaveData saveData12 = obj;
																		AnalyticsData analyticsData = saveData12.AnalyticsData;
																		SubItemToken token = ProtoReader.StartSubItem(reader);
																		AnalyticsData analyticsData2 = DorvaLor.Read(analyticsData, reader);
																		ProtoReader.EndSubItem(token, reader);
																		if (analyticsData2 != null)
																		{
																			saveData12.AnalyticsData = analyticsData2;
																		}
																		continue;
																	}
																}
																else
																{
																	if (obj == null)
																	{
																		SaveData saveData13 = new SaveData();
																		ProtoReader.NoteObject(saveData13, reader);
																		obj = saveData13;
																	}
																	SaveData saveData14 = obj;
																	CombatStatsData lastCombatStatsData = saveData14.LastCombatStatsData;
																	SubItemToken token = ProtoReader.StartSubItem(reader);
																	CombatStatsData combatStatsData = DorvaLor.Read(lastCombatStatsData, reader);
																	ProtoReader.EndSubItem(token, reader);
																	if (combatStatsData != null)
																	{
																		saveData14.LastCombatStatsData = combatStatsData;
																	}
																	continue;
																}
															}
															else
															{
																if (obj == null)
																{
																	SaveData saveData15 = new SaveData();
																	ProtoReader.NoteObject(saveData15, reader);
																	obj = saveData15;
																}
																SaveData saveData16 = obj;
																ChallengeStatsData challengeStatsData = saveData16.ChallengeStatsData;
																SubItemToken token = ProtoReader.StartSubItem(reader);
																ChallengeStatsData challengeStatsData2 = DorvaLor.Read(challengeStatsData, reader);
																ProtoReader.EndSubItem(token, reader);
																if (challengeStatsData2 != null)
																{
																	saveData16.ChallengeStatsData = challengeStatsData2;
																}
																continue;
															}
														}
														else
														{
															if (obj == null)
															{
																SaveData saveData17 = new SaveData();
																ProtoReader.NoteObject(saveData17, reader);
																obj = saveData17;
															}
															SaveData saveData18 = obj;
															List<CardData> reserveCardData = saveData18.ReserveCardData;
															List<CardData> list5 = reserveCardData;
															if (reserveCardData == null)
															{
																reserveCardData = new List<CardData>();
															}
															int fieldNumber = reader.FieldNumber;
															do
															{
																SubItemToken token = ProtoReader.StartSubItem(reader);
																CardData item = DorvaLor.Read((CardData)null, reader);
																ProtoReader.EndSubItem(token, reader);
																reserveCardData.Add(item);
															}
															while (reader.TryReadFieldHeader(fieldNumber));
															List<CardData> value5 = (list5 == reserveCardData) ? null : reserveCardData;
															if (value5 != null)
															{
																saveData18.ReserveCardData = value5;
															}
															continue;
														}
													}
													else
													{
														if (obj == null)
														{
															SaveData saveData19 = new SaveData();
															ProtoReader.NoteObject(saveData19, reader);
															obj = saveData19;
														}
														SaveData saveData20 = obj;
														CompanionCardData companionCardData = saveData20.CompanionCardData;
														SubItemToken token = ProtoReader.StartSubItem(reader);
														// The existing companion is passed as CardData and
														// the result is converted back with an explicit
														// cast. That cast needs the object returned by the
														// CardData reader to be a CompanionCardData at
														// runtime, and throws InvalidCastException
														// otherwise.
														CompanionCardData companionCardData2 = (CompanionCardData)DorvaLor.Read((CardData)companionCardData, reader);
														ProtoReader.EndSubItem(token, reader);
														if (companionCardData2 != null)
														{
															saveData20.CompanionCardData = companionCardData2;
														}
														continue;
													}
												}
												else
												{
													if (obj == null)
													{
														SaveData saveData21 = new SaveData();
														ProtoReader.NoteObject(saveData21, reader);
														obj = saveData21;
													}
													SaveData saveData22 = obj;
													List<CardData> modifierCardData = saveData22.ModifierCardData;
													List<CardData> list6 = modifierCardData;
													if (modifierCardData == null)
													{
														modifierCardData = new List<CardData>();
													}
													int fieldNumber = reader.FieldNumber;
													do
													{
														SubItemToken token = ProtoReader.StartSubItem(reader);
														CardData item = DorvaLor.Read((CardData)null, reader);
														ProtoReader.EndSubItem(token, reader);
														modifierCardData.Add(item);
													}
													while (reader.TryReadFieldHeader(fieldNumber));
													List<CardData> value6 = (list6 == modifierCardData) ? null : modifierCardData;
													if (value6 != null)
													{
														saveData22.ModifierCardData = value6;
													}
													continue;
												}
											}
											else
											{
												if (obj == null)
												{
													SaveData saveData23 = new SaveData();
													ProtoReader.NoteObject(saveData23, reader);
													obj = saveData23;
												}
												SaveData saveData24 = obj;
												List<CardData> inventoryCardData = saveData24.InventoryCardData;
												List<CardData> list7 = inventoryCardData;
												if (inventoryCardData == null)
												{
													inventoryCardData = new List<CardData>();
												}
												int fieldNumber = reader.FieldNumber;
												do
												{
													SubItemToken token = ProtoReader.StartSubItem(reader);
													CardData item = DorvaLor.Read((CardData)null, reader);
													ProtoReader.EndSubItem(token, reader);
													inventoryCardData.Add(item);
												}
												while (reader.TryReadFieldHeader(fieldNumber));
												List<CardData> value7 = (list7 == inventoryCardData) ? null : inventoryCardData;
												if (value7 != null)
												{
													saveData24.InventoryCardData = value7;
												}
												continue;
											}
										}
										else
										{
											if (obj == null)
											{
												SaveData saveData25 = new SaveData();
												ProtoReader.NoteObject(saveData25, reader);
												obj = saveData25;
											}
											SaveData saveData26 = obj;
											Dictionary<string, BlackboardData> encounterBlackboardData = saveData26.EncounterBlackboardData;
											Dictionary<string, BlackboardData> dictionary = encounterBlackboardData;
											if (encounterBlackboardData == null)
											{
												encounterBlackboardData = new Dictionary<string, BlackboardData>();
											}
											int fieldNumber = reader.FieldNumber;
											do
											{
												SubItemToken token = ProtoReader.StartSubItem(reader);
												// Each pair is read from a default starting value
												// and then added through the ICollection interface
												// of Dictionary. That Add throws ArgumentException
												// when the key is already present, so a key repeated
												// in the data, or already in an existing dictionary,
												// aborts the read.
												KeyValuePair<string, BlackboardData> item = DorvaLor.Read(default(KeyValuePair<string, BlackboardData>), reader);
												ProtoReader.EndSubItem(token, reader);
												((ICollection<KeyValuePair<string, BlackboardData>>)encounterBlackboardData).Add(item);
											}
											while (reader.TryReadFieldHeader(fieldNumber));
											Dictionary<string, BlackboardData> value8 = (dictionary == encounterBlackboardData) ? null : encounterBlackboardData;
											if (value8 != null)
											{
												saveData26.EncounterBlackboardData = value8;
											}
											continue;
										}
									}
									else
									{
										if (obj == null)
										{
											SaveData saveData27 = new SaveData();
											ProtoReader.NoteObject(saveData27, reader);
											obj = saveData27;
										}
										SaveData saveData28 = obj;
										// Here the names are the other way round from field 8:
										// dictionary is the collection being filled, and
										// challengeBlackboardData holds the original reference
										// used in the comparison after the loop.
										Dictionary<string, BlackboardData> dictionary = saveData28.ChallengeBlackboardData;
										Dictionary<string, BlackboardData> challengeBlackboardData = dictionary;
										if (dictionary == null)
										{
											dictionary = new Dictionary<string, BlackboardData>();
										}
										int fieldNumber = reader.FieldNumber;
										do
										{
											SubItemToken token = ProtoReader.StartSubItem(reader);
											KeyValuePair<string, BlackboardData> item2 = DorvaLor.Read(default(KeyValuePair<string, BlackboardData>), reader);
											ProtoReader.EndSubItem(token, reader);
											((ICollection<KeyValuePair<string, BlackboardData>>)dictionary).Add(item2);
										}
										while (reader.TryReadFieldHeader(fieldNumber));
										// As with the lists, the dictionary is stored on obj only
										// if it was newly created; otherwise the entries went
										// straight into the existing one.
										Dictionary<string, BlackboardData> value9 = (challengeBlackboardData == dictionary) ? null : dictionary;
										if (value9 != null)
										{
											saveData28.ChallengeBlackboardData = value9;
										}
										continue;
									}
								}
								else
								{
									if (obj == null)
									{
										SaveData saveData29 = new SaveData();
										ProtoReader.NoteObject(saveData29, reader);
										obj = saveData29;
									}
									SaveData saveData30 = obj;
									ChallengeSaveData challengeSaveData = saveData30.ChallengeSaveData;
									SubItemToken token = ProtoReader.StartSubItem(reader);
									ChallengeSaveData challengeSaveData2 = DorvaLor.Read(challengeSaveData, reader);
									ProtoReader.EndSubItem(token, reader);
									if (challengeSaveData2 != null)
									{
										saveData30.ChallengeSaveData = challengeSaveData2;
									}
									continue;
								}
							}
							else
							{
								if (obj == null)
								{
									SaveData saveData31 = new SaveData();
									ProtoReader.NoteObject(saveData31, reader);
									obj = saveData31;
								}
								SaveData saveData32 = obj;
								CardData challengeCardData = saveData32.ChallengeCardData;
								SubItemToken token = ProtoReader.StartSubItem(reader);
								// Field 5 passes the current ChallengeCardData in, so repeated
								// occurrences merge into one card object rather than building a
								// list.
								CardData cardData = DorvaLor.Read(challengeCardData, reader);
								ProtoReader.EndSubItem(token, reader);
								if (cardData != null)
								{
									saveData32.ChallengeCardData = cardData;
								}
								continue;
							}
						}
						else
						{
							if (obj == null)
							{
								SaveData saveData33 = new SaveData();
								ProtoReader.NoteObject(saveData33, reader);
								obj = saveData33;
							}
							SaveData saveData34 = obj;
							PlayerData playerData = saveData34.PlayerData;
							SubItemToken token = ProtoReader.StartSubItem(reader);
							PlayerData playerData2 = DorvaLor.Read(playerData, reader);
							ProtoReader.EndSubItem(token, reader);
							if (playerData2 != null)
							{
								saveData34.PlayerData = playerData2;
							}
							continue;
						}
					}
					else
					{
						if (obj == null)
						{
							SaveData saveData35 = new SaveData();
							ProtoReader.NoteObject(saveData35, reader);
							obj = saveData35;
						}
						SaveData saveData36 = obj;
						MapData mapData = saveData36.MapData;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						MapData mapData2 = DorvaLor.Read(mapData, reader);
						ProtoReader.EndSubItem(token, reader);
						if (mapData2 != null)
						{
							saveData36.MapData = mapData2;
						}
						continue;
					}
				}
				else
				{
					if (obj == null)
					{
						SaveData saveData37 = new SaveData();
						ProtoReader.NoteObject(saveData37, reader);
						obj = saveData37;
					}
					SaveData saveData38 = obj;
					DeckData deckData = saveData38.DeckData;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					DeckData deckData2 = DorvaLor.Read(deckData, reader);
					ProtoReader.EndSubItem(token, reader);
					if (deckData2 != null)
					{
						saveData38.DeckData = deckData2;
					}
					continue;
				}
			}
			// Reached when the headers run out. An empty message never enters a branch, so this
			// step makes an empty input still yield a new, registered SaveData.
			if (obj == null)
			{
				SaveData saveData39 = new SaveData();
				ProtoReader.NoteObject(saveData39, reader);
				obj = saveData39;
			}
			return obj;
		}

		/// <summary>
		/// Serializes a ScoreData as fields 1 to 4, with the same exact-type check as SaveData, so
		/// a subclass instance throws.
		/// </summary>
		private static void Write(ScoreData obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(ScoreData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ScoreData), obj.GetType());
			}
			// Strings are written directly as length-delimited UTF-8 values, without a sub-item. A
			// null string is omitted, while an empty string is still written with length 0.
			string challengeCard = obj.ChallengeCard;
			if (challengeCard != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(challengeCard, writer);
			}
			string companionCard = obj.CompanionCard;
			if (companionCard != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(companionCard, writer);
			}
			// Each score entry pairs an int key with a list of ScoreItemData and is written as one
			// field-3 sub-message through the KeyValuePair overload. A dictionary with five keys
			// therefore produces five field-3 entries.
			Dictionary<int, List<ScoreItemData>> scores = obj.Scores;
			if (scores != null)
			{
				foreach (KeyValuePair<int, List<ScoreItemData>> keyValuePair in scores)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(null, writer);
					DorvaLor.Write(keyValuePair, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Unlike every other field in this file, the companion type is written
			// unconditionally. A value of 0 still produces the tag (4 << 3) | 0 = 32 followed by a
			// single zero byte, and a negative value takes ten varint bytes under the protobuf
			// int32 encoding.
			int companionType = obj.CompanionType;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(companionType, writer);
		}
}
