using System;
using System.Collections.Generic;
using GarmeTec;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DorvaLor : TypeModel
{
		private static void Write(SaveData a, ProtoWriter b)
		{
			if (a.GetType() != typeof(SaveData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SaveData), a.GetType());
			}
			DeckData deckData = a.DeckData;
			SubItemToken token;
			if (deckData != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				token = ProtoWriter.StartSubItem(deckData, b);
				DorvaLor.Write(deckData, b);
				ProtoWriter.EndSubItem(token, b);
			}
			MapData mapData = a.MapData;
			if (mapData != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				token = ProtoWriter.StartSubItem(mapData, b);
				DorvaLor.Write(mapData, b);
				ProtoWriter.EndSubItem(token, b);
			}
			PlayerData playerData = a.PlayerData;
			if (playerData != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				token = ProtoWriter.StartSubItem(playerData, b);
				DorvaLor.Write(playerData, b);
				ProtoWriter.EndSubItem(token, b);
			}
			CardData challengeCardData = a.ChallengeCardData;
			if (challengeCardData != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, b);
				token = ProtoWriter.StartSubItem(challengeCardData, b);
				DorvaLor.Write(challengeCardData, b);
				ProtoWriter.EndSubItem(token, b);
			}
			ChallengeSaveData challengeSaveData = a.ChallengeSaveData;
			if (challengeSaveData != null)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, b);
				token = ProtoWriter.StartSubItem(challengeSaveData, b);
				DorvaLor.Write(challengeSaveData, b);
				ProtoWriter.EndSubItem(token, b);
			}
			Dictionary<string, BlackboardData> challengeBlackboardData = a.ChallengeBlackboardData;
			if (challengeBlackboardData != null)
			{
				foreach (KeyValuePair<string, BlackboardData> keyValuePair in challengeBlackboardData)
				{
					ProtoWriter.WriteFieldHeader(7, WireType.String, b);
					token = ProtoWriter.StartSubItem(null, b);
					DorvaLor.Write(keyValuePair, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			Dictionary<string, BlackboardData> encounterBlackboardData = a.EncounterBlackboardData;
			if (encounterBlackboardData != null)
			{
				foreach (KeyValuePair<string, BlackboardData> keyValuePair2 in encounterBlackboardData)
				{
					ProtoWriter.WriteFieldHeader(8, WireType.String, b);
					token = ProtoWriter.StartSubItem(null, b);
					DorvaLor.Write(keyValuePair2, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			List<CardData> inventoryCardData = a.InventoryCardData;
			if (inventoryCardData != null)
			{
				foreach (CardData cardData in inventoryCardData)
				{
					ProtoWriter.WriteFieldHeader(9, WireType.String, b);
					token = ProtoWriter.StartSubItem(cardData, b);
					DorvaLor.Write(cardData, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			List<CardData> modifierCardData = a.ModifierCardData;
			if (modifierCardData != null)
			{
				foreach (CardData cardData2 in modifierCardData)
				{
					ProtoWriter.WriteFieldHeader(10, WireType.String, b);
					token = ProtoWriter.StartSubItem(cardData2, b);
					DorvaLor.Write(cardData2, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			CompanionCardData companionCardData = a.CompanionCardData;
			if (companionCardData != null)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.String, b);
				token = ProtoWriter.StartSubItem(companionCardData, b);
				DorvaLor.Write((CardData)companionCardData, b);
				ProtoWriter.EndSubItem(token, b);
			}
			List<CardData> reserveCardData = a.ReserveCardData;
			if (reserveCardData != null)
			{
				foreach (CardData cardData3 in reserveCardData)
				{
					ProtoWriter.WriteFieldHeader(12, WireType.String, b);
					token = ProtoWriter.StartSubItem(cardData3, b);
					DorvaLor.Write(cardData3, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			ChallengeStatsData challengeStatsData = a.ChallengeStatsData;
			if (challengeStatsData != null)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.String, b);
				token = ProtoWriter.StartSubItem(challengeStatsData, b);
				DorvaLor.Write(challengeStatsData, b);
				ProtoWriter.EndSubItem(token, b);
			}
			CombatStatsData lastCombatStatsData = a.LastCombatStatsData;
			if (lastCombatStatsData != null)
			{
				ProtoWriter.WriteFieldHeader(14, WireType.String, b);
				token = ProtoWriter.StartSubItem(lastCombatStatsData, b);
				DorvaLor.Write(lastCombatStatsData, b);
				ProtoWriter.EndSubItem(token, b);
			}
			AnalyticsData analyticsData = a.AnalyticsData;
			if (analyticsData != null)
			{
				ProtoWriter.WriteFieldHeader(15, WireType.String, b);
				token = ProtoWriter.StartSubItem(analyticsData, b);
				DorvaLor.Write(analyticsData, b);
				ProtoWriter.EndSubItem(token, b);
			}
			List<EquipmentData> challengeEquipmentData = a.ChallengeEquipmentData;
			if (challengeEquipmentData != null)
			{
				foreach (EquipmentData equipmentData in challengeEquipmentData)
				{
					ProtoWriter.WriteFieldHeader(16, WireType.String, b);
					token = ProtoWriter.StartSubItem(equipmentData, b);
					DorvaLor.Write(equipmentData, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			List<CardData> utilityCardData = a.UtilityCardData;
			if (utilityCardData != null)
			{
				foreach (CardData cardData4 in utilityCardData)
				{
					ProtoWriter.WriteFieldHeader(17, WireType.String, b);
					token = ProtoWriter.StartSubItem(cardData4, b);
					DorvaLor.Write(cardData4, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			List<CardData> trialsCardData = a.TrialsCardData;
			if (trialsCardData != null)
			{
				foreach (CardData cardData5 in trialsCardData)
				{
					ProtoWriter.WriteFieldHeader(18, WireType.String, b);
					token = ProtoWriter.StartSubItem(cardData5, b);
					DorvaLor.Write(cardData5, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			BossSaveData bossSaveData = a.BossSaveData;
			if (bossSaveData != null)
			{
				ProtoWriter.WriteFieldHeader(19, WireType.String, b);
				token = ProtoWriter.StartSubItem(bossSaveData, b);
				DorvaLor.Write(bossSaveData, b);
				ProtoWriter.EndSubItem(token, b);
			}
			List<RuleChangeData> ruleChangesData = a.RuleChangesData;
			if (ruleChangesData != null)
			{
				foreach (RuleChangeData ruleChangeData in ruleChangesData)
				{
					ProtoWriter.WriteFieldHeader(20, WireType.String, b);
					token = ProtoWriter.StartSubItem(ruleChangeData, b);
					DorvaLor.Write(ruleChangeData, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
		}

		private static SaveData Read(SaveData a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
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
																							if (a == null)
																							{
																								SaveData result = new SaveData();
																								ProtoReader.NoteObject(result, b);
																								a = result;
																							}
																							b.SkipField();
																						}
																						else
																						{
																							if (a == null)
																							{
																								SaveData saveData = new SaveData();
																								ProtoReader.NoteObject(saveData, b);
																								a = saveData;
																							}
																							SaveData saveData2 = a;
																							List<RuleChangeData> ruleChangesData = saveData2.RuleChangesData;
																							List<RuleChangeData> list = ruleChangesData;
																							if (ruleChangesData == null)
																							{
																								ruleChangesData = new List<RuleChangeData>();
																							}
																							int fieldNumber = b.FieldNumber;
																							do
																							{
																								SubItemToken token = ProtoReader.StartSubItem(b);
																								RuleChangeData item = DorvaLor.Read((RuleChangeData)null, b);
																								ProtoReader.EndSubItem(token, b);
																								ruleChangesData.Add(item);
																							}
																							while (b.TryReadFieldHeader(fieldNumber));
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
																						if (a == null)
																						{
																							SaveData saveData3 = new SaveData();
																							ProtoReader.NoteObject(saveData3, b);
																							a = saveData3;
																						}
																						SaveData saveData4 = a;
																						BossSaveData bossSaveData = saveData4.BossSaveData;
																						SubItemToken token = ProtoReader.StartSubItem(b);
																						BossSaveData bossSaveData2 = DorvaLor.Read(bossSaveData, b);
																						ProtoReader.EndSubItem(token, b);
																						if (bossSaveData2 != null)
																						{
																							saveData4.BossSaveData = bossSaveData2;
																						}
																						continue;
																					}
																				}
																				else
																				{
																					if (a == null)
																					{
																						SaveData saveData5 = new SaveData();
																						ProtoReader.NoteObject(saveData5, b);
																						a = saveData5;
																					}
																					SaveData saveData6 = a;
																					List<CardData> trialsCardData = saveData6.TrialsCardData;
																					List<CardData> list2 = trialsCardData;
																					if (trialsCardData == null)
																					{
																						trialsCardData = new List<CardData>();
																					}
																					int fieldNumber = b.FieldNumber;
																					do
																					{
																						SubItemToken token = ProtoReader.StartSubItem(b);
																						CardData item = DorvaLor.Read((CardData)null, b);
																						ProtoReader.EndSubItem(token, b);
																						trialsCardData.Add(item);
																					}
																					while (b.TryReadFieldHeader(fieldNumber));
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
																				if (a == null)
																				{
																					SaveData saveData7 = new SaveData();
																					ProtoReader.NoteObject(saveData7, b);
																					a = saveData7;
																				}
																				SaveData saveData8 = a;
																				List<CardData> utilityCardData = saveData8.UtilityCardData;
																				List<CardData> list3 = utilityCardData;
																				if (utilityCardData == null)
																				{
																					utilityCardData = new List<CardData>();
																				}
																				int fieldNumber = b.FieldNumber;
																				do
																				{
																					SubItemToken token = ProtoReader.StartSubItem(b);
																					CardData item = DorvaLor.Read((CardData)null, b);
																					ProtoReader.EndSubItem(token, b);
																					utilityCardData.Add(item);
																				}
																				while (b.TryReadFieldHeader(fieldNumber));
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
																			if (a == null)
																			{
																				SaveData saveData9 = new SaveData();
																				ProtoReader.NoteObject(saveData9, b);
																				a = saveData9;
																			}
																			SaveData saveData10 = a;
																			List<EquipmentData> challengeEquipmentData = saveData10.ChallengeEquipmentData;
																			List<EquipmentData> list4 = challengeEquipmentData;
																			if (challengeEquipmentData == null)
																			{
																				challengeEquipmentData = new List<EquipmentData>();
																			}
																			int fieldNumber = b.FieldNumber;
																			do
																			{
																				SubItemToken token = ProtoReader.StartSubItem(b);
																				EquipmentData item = DorvaLor.Read((EquipmentData)null, b);
																				ProtoReader.EndSubItem(token, b);
																				challengeEquipmentData.Add(item);
																			}
																			while (b.TryReadFieldHeader(fieldNumber));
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
																		if (a == null)
																		{
																			SaveData saveData11 = new SaveData();
																			ProtoReader.NoteObject(saveData11, b);
																			a = saveData11;
																		}
																		SaveData saveData12 = a;
																		AnalyticsData analyticsData = saveData12.AnalyticsData;
																		SubItemToken token = ProtoReader.StartSubItem(b);
																		AnalyticsData analyticsData2 = DorvaLor.Read(analyticsData, b);
																		ProtoReader.EndSubItem(token, b);
																		if (analyticsData2 != null)
																		{
																			saveData12.AnalyticsData = analyticsData2;
																		}
																		continue;
																	}
																}
																else
																{
																	if (a == null)
																	{
																		SaveData saveData13 = new SaveData();
																		ProtoReader.NoteObject(saveData13, b);
																		a = saveData13;
																	}
																	SaveData saveData14 = a;
																	CombatStatsData lastCombatStatsData = saveData14.LastCombatStatsData;
																	SubItemToken token = ProtoReader.StartSubItem(b);
																	CombatStatsData combatStatsData = DorvaLor.Read(lastCombatStatsData, b);
																	ProtoReader.EndSubItem(token, b);
																	if (combatStatsData != null)
																	{
																		saveData14.LastCombatStatsData = combatStatsData;
																	}
																	continue;
																}
															}
															else
															{
																if (a == null)
																{
																	SaveData saveData15 = new SaveData();
																	ProtoReader.NoteObject(saveData15, b);
																	a = saveData15;
																}
																SaveData saveData16 = a;
																ChallengeStatsData challengeStatsData = saveData16.ChallengeStatsData;
																SubItemToken token = ProtoReader.StartSubItem(b);
																ChallengeStatsData challengeStatsData2 = DorvaLor.Read(challengeStatsData, b);
																ProtoReader.EndSubItem(token, b);
																if (challengeStatsData2 != null)
																{
																	saveData16.ChallengeStatsData = challengeStatsData2;
																}
																continue;
															}
														}
														else
														{
															if (a == null)
															{
																SaveData saveData17 = new SaveData();
																ProtoReader.NoteObject(saveData17, b);
																a = saveData17;
															}
															SaveData saveData18 = a;
															List<CardData> reserveCardData = saveData18.ReserveCardData;
															List<CardData> list5 = reserveCardData;
															if (reserveCardData == null)
															{
																reserveCardData = new List<CardData>();
															}
															int fieldNumber = b.FieldNumber;
															do
															{
																SubItemToken token = ProtoReader.StartSubItem(b);
																CardData item = DorvaLor.Read((CardData)null, b);
																ProtoReader.EndSubItem(token, b);
																reserveCardData.Add(item);
															}
															while (b.TryReadFieldHeader(fieldNumber));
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
														if (a == null)
														{
															SaveData saveData19 = new SaveData();
															ProtoReader.NoteObject(saveData19, b);
															a = saveData19;
														}
														SaveData saveData20 = a;
														CompanionCardData companionCardData = saveData20.CompanionCardData;
														SubItemToken token = ProtoReader.StartSubItem(b);
														CompanionCardData companionCardData2 = (CompanionCardData)((object)DorvaLor.Read((CardData)companionCardData, b));
														ProtoReader.EndSubItem(token, b);
														if (companionCardData2 != null)
														{
															saveData20.CompanionCardData = companionCardData2;
														}
														continue;
													}
												}
												else
												{
													if (a == null)
													{
														SaveData saveData21 = new SaveData();
														ProtoReader.NoteObject(saveData21, b);
														a = saveData21;
													}
													SaveData saveData22 = a;
													List<CardData> modifierCardData = saveData22.ModifierCardData;
													List<CardData> list6 = modifierCardData;
													if (modifierCardData == null)
													{
														modifierCardData = new List<CardData>();
													}
													int fieldNumber = b.FieldNumber;
													do
													{
														SubItemToken token = ProtoReader.StartSubItem(b);
														CardData item = DorvaLor.Read((CardData)null, b);
														ProtoReader.EndSubItem(token, b);
														modifierCardData.Add(item);
													}
													while (b.TryReadFieldHeader(fieldNumber));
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
												if (a == null)
												{
													SaveData saveData23 = new SaveData();
													ProtoReader.NoteObject(saveData23, b);
													a = saveData23;
												}
												SaveData saveData24 = a;
												List<CardData> inventoryCardData = saveData24.InventoryCardData;
												List<CardData> list7 = inventoryCardData;
												if (inventoryCardData == null)
												{
													inventoryCardData = new List<CardData>();
												}
												int fieldNumber = b.FieldNumber;
												do
												{
													SubItemToken token = ProtoReader.StartSubItem(b);
													CardData item = DorvaLor.Read((CardData)null, b);
													ProtoReader.EndSubItem(token, b);
													inventoryCardData.Add(item);
												}
												while (b.TryReadFieldHeader(fieldNumber));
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
											if (a == null)
											{
												SaveData saveData25 = new SaveData();
												ProtoReader.NoteObject(saveData25, b);
												a = saveData25;
											}
											SaveData saveData26 = a;
											Dictionary<string, BlackboardData> encounterBlackboardData = saveData26.EncounterBlackboardData;
											Dictionary<string, BlackboardData> dictionary = encounterBlackboardData;
											if (encounterBlackboardData == null)
											{
												encounterBlackboardData = new Dictionary<string, BlackboardData>();
											}
											int fieldNumber = b.FieldNumber;
											do
											{
												Dictionary<string, BlackboardData> dictionary2 = encounterBlackboardData;
												KeyValuePair<string, BlackboardData> defaultInstance = default(KeyValuePair<string, BlackboardData>);
												KeyValuePair<string, BlackboardData> keyValuePair = defaultInstance;
												SubItemToken token = ProtoReader.StartSubItem(b);
												KeyValuePair<string, BlackboardData> item = DorvaLor.Read(keyValuePair, b);
												ProtoReader.EndSubItem(token, b);
												((ICollection<KeyValuePair<string, BlackboardData>>)dictionary2).Add(item);
											}
											while (b.TryReadFieldHeader(fieldNumber));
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
										if (a == null)
										{
											SaveData saveData27 = new SaveData();
											ProtoReader.NoteObject(saveData27, b);
											a = saveData27;
										}
										SaveData saveData28 = a;
										Dictionary<string, BlackboardData> dictionary = saveData28.ChallengeBlackboardData;
										Dictionary<string, BlackboardData> challengeBlackboardData = dictionary;
										if (dictionary == null)
										{
											dictionary = new Dictionary<string, BlackboardData>();
										}
										int fieldNumber = b.FieldNumber;
										do
										{
											Dictionary<string, BlackboardData> dictionary3 = dictionary;
											KeyValuePair<string, BlackboardData> defaultInstance = default(KeyValuePair<string, BlackboardData>);
											KeyValuePair<string, BlackboardData> keyValuePair2 = defaultInstance;
											SubItemToken token = ProtoReader.StartSubItem(b);
											KeyValuePair<string, BlackboardData> item2 = DorvaLor.Read(keyValuePair2, b);
											ProtoReader.EndSubItem(token, b);
											((ICollection<KeyValuePair<string, BlackboardData>>)dictionary3).Add(item2);
										}
										while (b.TryReadFieldHeader(fieldNumber));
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
									if (a == null)
									{
										SaveData saveData29 = new SaveData();
										ProtoReader.NoteObject(saveData29, b);
										a = saveData29;
									}
									SaveData saveData30 = a;
									ChallengeSaveData challengeSaveData = saveData30.ChallengeSaveData;
									SubItemToken token = ProtoReader.StartSubItem(b);
									ChallengeSaveData challengeSaveData2 = DorvaLor.Read(challengeSaveData, b);
									ProtoReader.EndSubItem(token, b);
									if (challengeSaveData2 != null)
									{
										saveData30.ChallengeSaveData = challengeSaveData2;
									}
									continue;
								}
							}
							else
							{
								if (a == null)
								{
									SaveData saveData31 = new SaveData();
									ProtoReader.NoteObject(saveData31, b);
									a = saveData31;
								}
								SaveData saveData32 = a;
								CardData challengeCardData = saveData32.ChallengeCardData;
								SubItemToken token = ProtoReader.StartSubItem(b);
								CardData cardData = DorvaLor.Read(challengeCardData, b);
								ProtoReader.EndSubItem(token, b);
								if (cardData != null)
								{
									saveData32.ChallengeCardData = cardData;
								}
								continue;
							}
						}
						else
						{
							if (a == null)
							{
								SaveData saveData33 = new SaveData();
								ProtoReader.NoteObject(saveData33, b);
								a = saveData33;
							}
							SaveData saveData34 = a;
							PlayerData playerData = saveData34.PlayerData;
							SubItemToken token = ProtoReader.StartSubItem(b);
							PlayerData playerData2 = DorvaLor.Read(playerData, b);
							ProtoReader.EndSubItem(token, b);
							if (playerData2 != null)
							{
								saveData34.PlayerData = playerData2;
							}
							continue;
						}
					}
					else
					{
						if (a == null)
						{
							SaveData saveData35 = new SaveData();
							ProtoReader.NoteObject(saveData35, b);
							a = saveData35;
						}
						SaveData saveData36 = a;
						MapData mapData = saveData36.MapData;
						SubItemToken token = ProtoReader.StartSubItem(b);
						MapData mapData2 = DorvaLor.Read(mapData, b);
						ProtoReader.EndSubItem(token, b);
						if (mapData2 != null)
						{
							saveData36.MapData = mapData2;
						}
						continue;
					}
				}
				else
				{
					if (a == null)
					{
						SaveData saveData37 = new SaveData();
						ProtoReader.NoteObject(saveData37, b);
						a = saveData37;
					}
					SaveData saveData38 = a;
					DeckData deckData = saveData38.DeckData;
					SubItemToken token = ProtoReader.StartSubItem(b);
					DeckData deckData2 = DorvaLor.Read(deckData, b);
					ProtoReader.EndSubItem(token, b);
					if (deckData2 != null)
					{
						saveData38.DeckData = deckData2;
					}
					continue;
				}
			}
			if (a == null)
			{
				SaveData saveData39 = new SaveData();
				ProtoReader.NoteObject(saveData39, b);
				a = saveData39;
			}
			return a;
		}

		private static void Write(ScoreData a, ProtoWriter b)
		{
			if (a.GetType() != typeof(ScoreData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ScoreData), a.GetType());
			}
			string challengeCard = a.ChallengeCard;
			if (challengeCard != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				ProtoWriter.WriteString(challengeCard, b);
			}
			string companionCard = a.CompanionCard;
			if (companionCard != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				ProtoWriter.WriteString(companionCard, b);
			}
			Dictionary<int, List<ScoreItemData>> scores = a.Scores;
			if (scores != null)
			{
				foreach (KeyValuePair<int, List<ScoreItemData>> keyValuePair in scores)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(null, b);
					DorvaLor.Write(keyValuePair, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			int companionType = a.CompanionType;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(companionType, b);
		}
}
