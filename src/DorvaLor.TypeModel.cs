/*
 * Routes protobuf-net serialization through integer keys. GetKeyImpl turns a Type into a key from
 * its position in knownTypes, sending a few positions to shared keys. Serialize and Deserialize
 * switch on that key, cast the boxed value to the concrete type and call the matching Write or
 * Read overload. The key-value pair readers here treat field 1 as the key and field 2 as the
 * value, skip any other field, and rebuild the pair at the end. The ReadXxx wrappers turn a null
 * boxed value into the type's default before reading, because unboxing null into a struct or enum
 * throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GarmeTec;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DorvaLor : TypeModel
{
	/// <summary>
	/// Starts from obj's key and list, so a non-null list passed in is appended to rather than
	/// replaced. The loop runs until ReadFieldHeader returns 0, which ends the current message. A
	/// missing field 1 leaves the key as it came in.
	/// </summary>
	private static KeyValuePair<int, List<ScoreItemData>> Read(KeyValuePair<int, List<ScoreItemData>> obj, ProtoReader reader)
	{
		int key = obj.Key;
		List<ScoreItemData> list = obj.Value;
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				// Unknown field numbers are skipped rather than rejected, so data carrying extra
				// fields still parses.
				reader.SkipField();
				break;
			case 1:
				key = reader.ReadInt32();
				break;
			case 2:
			{
				// The list is created only when field 2 actually appears, so a pair read from a
				// null start with no items keeps a null list, not an empty one.
				if (list == null)
				{
					list = new List<ScoreItemData>();
				}
				// The field number is kept so the do-while drains consecutive repeated entries of
				// the same field. TryReadFieldHeader advances only when the next header matches,
				// otherwise it leaves it for the outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					// StartSubItem and EndSubItem bracket each length-prefixed ScoreItemData, so
					// the item's reader stops at its own end and can't run into the following
					// fields. A null instance is passed as the starting value for every item.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					ScoreItemData item = Read((ScoreItemData)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			}
		}
		// KeyValuePair is immutable, so the parsed parts are packed into a new pair. Callers must
		// use the returned value, since the argument they passed is not changed.
		obj = new KeyValuePair<int, List<ScoreItemData>>(key, list);
		return obj;
	}

	/// <summary>
	/// Both fields are always written as varints, even when zero. For example, (3, 7) becomes a
	/// field 1 header followed by 3, then a field 2 header followed by 7, and (0, 0) still writes
	/// both headers.
	/// </summary>
	private static void Write(KeyValuePair<int, int> obj, ProtoWriter writer)
	{
		int key = obj.Key;
		// WireType.Variant matches the ReadInt32 calls in the pair reader, so data written here
		// reads back unchanged.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(key, writer);
		int value = obj.Value;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value, writer);
	}

	/// <summary>
	/// Each field that is missing keeps the value obj came in with. If a field repeats, the last
	/// one read wins. Field order doesn't matter: input 2=5 then 1=9 read from a default pair gives
	/// (9, 5).
	/// </summary>
	private static KeyValuePair<int, int> Read(KeyValuePair<int, int> obj, ProtoReader reader)
	{
		int key = obj.Key;
		int value = obj.Value;
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				reader.SkipField();
				break;
			case 1:
				key = reader.ReadInt32();
				break;
			case 2:
				value = reader.ReadInt32();
				break;
			}
		}
		obj = new KeyValuePair<int, int>(key, value);
		return obj;
	}

	/// <summary>
	/// Positions 0 to 3 map to key 8, position 4 to key 19 and positions 5 and 6 to key 32, so
	/// those types are handled by the Serialize and Deserialize cases for those keys. For example,
	/// a type at index 2 gets key 8 and is written by the CardData case. Every other type keeps its
	/// own index as its key.
	/// </summary>
	protected override int GetKeyImpl(Type type)
	{
		// knownTypes is searched through IList.IndexOf. An unknown type gives -1, which falls to
		// the default branch and comes back as -1.
		switch (((IList)knownTypes).IndexOf(type))
		{
		case 0:
		case 1:
		case 2:
		case 3:
			return 8;
		case 5:
		case 6:
			return 32;
		case 4:
			return 19;
		default:
			return ((IList)knownTypes).IndexOf(type);
		}
	}

	/// <summary>
	/// The key picks both the cast and the Write overload. A value whose runtime type doesn't fit
	/// the key's cast throws InvalidCastException before anything is written.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter writer)
	{
		switch (key)
		{
		// A key outside 0 to 74, including -1 for an unknown type, writes nothing and raises no
		// error.
		default:
			return;
		case 0:
			Write((AdventureCardData)value, writer);
			return;
		case 1:
			Write((TrialCardData)value, writer);
			return;
		case 2:
			Write((EncounterCardData)value, writer);
			return;
		case 3:
			Write((CompanionCardData)value, writer);
			return;
		case 4:
			Write((CardSortMethodEvenlyDistributeData)value, writer);
			return;
		case 5:
			Write((DungeonSizeEndlessData)value, writer);
			return;
		case 6:
			Write((DungeonSizeFitData)value, writer);
			return;
		case 7:
			Write((AddonData)value, writer);
			return;
		case 8:
			Write((CardData)value, writer);
			return;
		case 9:
			Write((AdventureData)value, writer);
			return;
		case 10:
			Write((AdventuresTrackingData)value, writer);
			return;
		case 11:
			Write((AdventureTrackingData)value, writer);
			return;
		case 12:
			Write((AnalyticsData)value, writer);
			return;
		case 13:
			Write((AnalyticsRewardDeckData)value, writer);
			return;
		case 14:
			Write((AnalyticsTrialOutcomeData)value, writer);
			return;
		case 15:
			Write((BlackboardData)value, writer);
			return;
		case 16:
			Write((BossCreatureSaveData)value, writer);
			return;
		case 17:
			Write((BossSaveData)value, writer);
			return;
		case 18:
			Write((CardSetData)value, writer);
			return;
		case 19:
			Write((CardSortMethodData)value, writer);
			return;
		case 20:
			Write((ChallengeData)value, writer);
			return;
		case 21:
			Write((ChallengeResultData)value, writer);
			return;
		case 22:
			Write((ChallengeSaveData)value, writer);
			return;
		case 23:
			Write((ChallengeStatsData)value, writer);
			return;
		case 24:
			Write((CombatStatsData)value, writer);
			return;
		case 25:
			Write((CompanionStatsData)value, writer);
			return;
		case 26:
			Write((CounterMetaModifierData)value, writer);
			return;
		case 27:
			Write((MetaModifierData)value, writer);
			return;
		case 28:
			Write((CustomisationData)value, writer);
			return;
		case 29:
			Write((DeckData)value, writer);
			return;
		case 30:
			Write((DungeonData)value, writer);
			return;
		case 31:
			Write((DungeonLevelData)value, writer);
			return;
		case 32:
			Write((DungeonSizeData)value, writer);
			return;
		case 33:
			Write((DungeonSizeFitComboData)value, writer);
			return;
		case 34:
			Write((EnumHintAttribute)value, writer);
			return;
		case 35:
			Write((EquipmentData)value, writer);
			return;
		case 36:
			Write((FactionRuleChangeData)value, writer);
			return;
		case 37:
			Write((GameData)value, writer);
			return;
		case 38:
			Write((KeyData)value, writer);
			return;
		case 39:
			Write((MapData)value, writer);
			return;
		case 40:
			Write((MapLayoutData)value, writer);
			return;
		case 41:
			Write((MapLayoutData.OrderMethodType)value, writer);
			return;
		case 42:
			Write((MapSlotData)value, writer);
			return;
		case 43:
			Write((MapWallData)value, writer);
			return;
		case 44:
			Write((ModData)value, writer);
			return;
		case 45:
			Write((ObjectiveChannelData)value, writer);
			return;
		case 46:
			Write((ObjectiveData)value, writer);
			return;
		case 47:
			Write((PlayerData)value, writer);
			return;
		case 48:
			Write((PlayerDeckData)value, writer);
			return;
		case 49:
			Write((ProfileCollectionData)value, writer);
			return;
		case 50:
			Write((ProfileData)value, writer);
			return;
		case 51:
			Write((QuestCardMetaModifierData)value, writer);
			return;
		case 52:
			Write((RuleChangeData)value, writer);
			return;
		case 53:
			Write((SaveData)value, writer);
			return;
		case 54:
			Write((ScoreData)value, writer);
			return;
		case 55:
			Write((ScoreHistoryData)value, writer);
			return;
		case 56:
			Write((ScoreItemData)value, writer);
			return;
		case 57:
			Write((ShopData)value, writer);
			return;
		case 58:
			Write((SlotData)value, writer);
			return;
		case 59:
			Write((SpiceData)value, writer);
			return;
		case 60:
			Write((SuitData)value, writer);
			return;
		case 61:
			Write((TokenInstanceData)value, writer);
			return;
		case 62:
			Write((TokenOwnerData)value, writer);
			return;
		case 63:
			Write((TrialData)value, writer);
			return;
		case 64:
			Write((TrialOutcomeData)value, writer);
			return;
		case 65:
			Write((VoiceClipData)value, writer);
			return;
		case 66:
			Write((KeyValuePair<string, List<int>>)value, writer);
			return;
		case 67:
			Write((KeyValuePair<string, int>)value, writer);
			return;
		case 68:
			Write((KeyValuePair<string, string>)value, writer);
			return;
		case 69:
			Write((KeyValuePair<string, float>)value, writer);
			return;
		case 70:
			Write((KeyValuePair<string, List<string>>)value, writer);
			return;
		case 71:
			Write((KeyValuePair<string, VoiceClipData>)value, writer);
			return;
		case 72:
			Write((KeyValuePair<string, BlackboardData>)value, writer);
			return;
		case 73:
			Write((KeyValuePair<int, List<ScoreItemData>>)value, writer);
			return;
		case 74:
			Write((KeyValuePair<int, int>)value, writer);
			return;
		}
	}

	/// <summary>
	/// Reference-type cases cast the boxed value directly, and a null value passes through the cast
	/// as null. The enum and KeyValuePair keys (41 and 66 to 74) go through wrappers instead,
	/// because unboxing null into a value type would throw.
	/// </summary>
	protected override object Deserialize(int key, object value, ProtoReader reader)
	{
		switch (key)
		{
		// Keys outside 0 to 74 return null instead of throwing, so the caller gets no object back.
		default:
			return null;
		case 0:
			return Read((AdventureCardData)value, reader);
		case 1:
			return Read((TrialCardData)value, reader);
		case 2:
			return Read((EncounterCardData)value, reader);
		case 3:
			return Read((CompanionCardData)value, reader);
		case 4:
			return Read((CardSortMethodEvenlyDistributeData)value, reader);
		case 5:
			return Read((DungeonSizeEndlessData)value, reader);
		case 6:
			return Read((DungeonSizeFitData)value, reader);
		case 7:
			return Read((AddonData)value, reader);
		case 8:
			return Read((CardData)value, reader);
		case 9:
			return Read((AdventureData)value, reader);
		case 10:
			return Read((AdventuresTrackingData)value, reader);
		case 11:
			return Read((AdventureTrackingData)value, reader);
		case 12:
			return Read((AnalyticsData)value, reader);
		case 13:
			return Read((AnalyticsRewardDeckData)value, reader);
		case 14:
			return Read((AnalyticsTrialOutcomeData)value, reader);
		case 15:
			return Read((BlackboardData)value, reader);
		case 16:
			return Read((BossCreatureSaveData)value, reader);
		case 17:
			return Read((BossSaveData)value, reader);
		case 18:
			return Read((CardSetData)value, reader);
		case 19:
			return Read((CardSortMethodData)value, reader);
		case 20:
			return Read((ChallengeData)value, reader);
		case 21:
			return Read((ChallengeResultData)value, reader);
		case 22:
			return Read((ChallengeSaveData)value, reader);
		case 23:
			return Read((ChallengeStatsData)value, reader);
		case 24:
			return Read((CombatStatsData)value, reader);
		case 25:
			return Read((CompanionStatsData)value, reader);
		case 26:
			return Read((CounterMetaModifierData)value, reader);
		case 27:
			return Read((MetaModifierData)value, reader);
		case 28:
			return Read((CustomisationData)value, reader);
		case 29:
			return Read((DeckData)value, reader);
		case 30:
			return Read((DungeonData)value, reader);
		case 31:
			return Read((DungeonLevelData)value, reader);
		case 32:
			return Read((DungeonSizeData)value, reader);
		case 33:
			return Read((DungeonSizeFitComboData)value, reader);
		case 34:
			return Read((EnumHintAttribute)value, reader);
		case 35:
			return Read((EquipmentData)value, reader);
		case 36:
			return Read((FactionRuleChangeData)value, reader);
		case 37:
			return Read((GameData)value, reader);
		case 38:
			return Read((KeyData)value, reader);
		case 39:
			return Read((MapData)value, reader);
		case 40:
			return Read((MapLayoutData)value, reader);
		case 41:
			// OrderMethodType is an enum, so a null value can't be cast directly and goes through
			// the wrapper.
			return ReadOrderMethodType(value, reader);
		case 42:
			return Read((MapSlotData)value, reader);
		case 43:
			return Read((MapWallData)value, reader);
		case 44:
			return Read((ModData)value, reader);
		case 45:
			return Read((ObjectiveChannelData)value, reader);
		case 46:
			return Read((ObjectiveData)value, reader);
		case 47:
			return Read((PlayerData)value, reader);
		case 48:
			return Read((PlayerDeckData)value, reader);
		case 49:
			return Read((ProfileCollectionData)value, reader);
		case 50:
			return Read((ProfileData)value, reader);
		case 51:
			return Read((QuestCardMetaModifierData)value, reader);
		case 52:
			return Read((RuleChangeData)value, reader);
		case 53:
			return Read((SaveData)value, reader);
		case 54:
			return Read((ScoreData)value, reader);
		case 55:
			return Read((ScoreHistoryData)value, reader);
		case 56:
			return Read((ScoreItemData)value, reader);
		case 57:
			return Read((ShopData)value, reader);
		case 58:
			return Read((SlotData)value, reader);
		case 59:
			return Read((SpiceData)value, reader);
		case 60:
			return Read((SuitData)value, reader);
		case 61:
			return Read((TokenInstanceData)value, reader);
		case 62:
			return Read((TokenOwnerData)value, reader);
		case 63:
			return Read((TrialData)value, reader);
		case 64:
			return Read((TrialOutcomeData)value, reader);
		case 65:
			return Read((VoiceClipData)value, reader);
		case 66:
			// Keys 66 to 74 are KeyValuePair structs, which hit the same null-unboxing problem.
			// Each key has its own wrapper.
			return ReadStringIntListPair(value, reader);
		case 67:
			return ReadStringIntPair(value, reader);
		case 68:
			return ReadStringStringPair(value, reader);
		case 69:
			return ReadStringFloatPair(value, reader);
		case 70:
			return ReadStringStringListPair(value, reader);
		case 71:
			return ReadStringVoiceClipPair(value, reader);
		case 72:
			return ReadStringBlackboardPair(value, reader);
		case 73:
			return ReadIntScoreItemListPair(value, reader);
		case 74:
			return ReadIntIntPair(value, reader);
		}
	}

	/// <summary>
	/// Unboxes the supplied enum when there is one. Otherwise reading starts from the enum's zero
	/// value. The result is boxed again for Deserialize.
	/// </summary>
	internal static object ReadOrderMethodType(object value, ProtoReader reader)
	{
		if (value != null)
		{
			return Read((MapLayoutData.OrderMethodType)value, reader);
		}
		// default of an enum is the value with underlying number 0, whether or not a member is
		// declared with it.
		return Read(default(MapLayoutData.OrderMethodType), reader);
	}

	/// <summary>
	/// A null start becomes a pair with a null string key and a null list. The pair's Read overload
	/// then fills in whatever fields arrive.
	/// </summary>
	internal static object ReadStringIntListPair(object value, ProtoReader reader)
	{
		if (value != null)
		{
			return Read((KeyValuePair<string, List<int>>)value, reader);
		}
		return Read(default(KeyValuePair<string, List<int>>), reader);
	}

	internal static object ReadStringIntPair(object value, ProtoReader reader)
	{
		if (value != null)
		{
			return Read((KeyValuePair<string, int>)value, reader);
		}
		return Read(default(KeyValuePair<string, int>), reader);
	}

	internal static object ReadStringStringPair(object value, ProtoReader reader)
	{
		if (value != null)
		{
			return Read((KeyValuePair<string, string>)value, reader);
		}
		return Read(default(KeyValuePair<string, string>), reader);
	}

	/// <summary>
	/// The float pair follows the same pattern, where a null start gives a null key and 0f as the
	/// value.
	/// </summary>
	internal static object ReadStringFloatPair(object value, ProtoReader reader)
	{
		if (value != null)
		{
			return Read((KeyValuePair<string, float>)value, reader);
		}
		return Read(default(KeyValuePair<string, float>), reader);
	}

	internal static object ReadStringStringListPair(object value, ProtoReader reader)
	{
		if (value != null)
		{
			return Read((KeyValuePair<string, List<string>>)value, reader);
		}
		return Read(default(KeyValuePair<string, List<string>>), reader);
	}

	internal static object ReadStringVoiceClipPair(object value, ProtoReader reader)
	{
		if (value != null)
		{
			return Read((KeyValuePair<string, VoiceClipData>)value, reader);
		}
		return Read(default(KeyValuePair<string, VoiceClipData>), reader);
	}

	/// <summary>
	/// A null start gives a pair whose key and BlackboardData are both null.
	/// </summary>
	internal static object ReadStringBlackboardPair(object value, ProtoReader reader)
	{
		if (value != null)
		{
			return Read((KeyValuePair<string, BlackboardData>)value, reader);
		}
		return Read(default(KeyValuePair<string, BlackboardData>), reader);
	}

	/// <summary>
	/// A null start gives key 0 and a null list. The pair reader creates the list only if at least
	/// one field 2 entry arrives, so an empty message comes back as (0, null).
	/// </summary>
	internal static object ReadIntScoreItemListPair(object value, ProtoReader reader)
	{
		if (value != null)
		{
			return Read((KeyValuePair<int, List<ScoreItemData>>)value, reader);
		}
		return Read(default(KeyValuePair<int, List<ScoreItemData>>), reader);
	}

	/// <summary>
	/// A null start gives (0, 0). Because the reader keeps missing fields, a message with only
	/// field 2 = 4 comes back as (0, 4).
	/// </summary>
	internal static object ReadIntIntPair(object value, ProtoReader reader)
	{
		if (value != null)
		{
			return Read((KeyValuePair<int, int>)value, reader);
		}
		return Read(default(KeyValuePair<int, int>), reader);
	}
}
