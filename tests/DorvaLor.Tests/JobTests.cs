/*
 * Round-trips the game's save data types through DorvaLor and checks that values, list order,
 * dictionaries, dates and the runtime subtype of members declared as a base type all come back.
 * Save writes an object to a byte array and Load reads it back, each with its own new DorvaLor
 * instance, so the two halves of a round trip share no serializer state; RoundTrip chains them.
 * Each test builds an object graph by hand, round-trips it and asserts selected members. The last
 * test checks which inputs are refused and which exception type each one raises.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GarmeTec;
using Xunit;

public class JobTests
{
    /// <summary>
    /// ToArray returns the whole buffer whatever the stream's position is, so the stream does not
    /// need rewinding after writing.
    /// </summary>
    private static byte[] Save(object data)
    {
        using var stream = new MemoryStream();
        new DorvaLor().Serialize(stream, data);
        return stream.ToArray();
    }

    /// <summary>
    /// Passes null as the object to read into and casts the result to T, so the caller names the
    /// expected root type.
    /// </summary>
    private static T Load<T>(byte[] bytes) => (T)new DorvaLor().Deserialize(new MemoryStream(bytes), null, typeof(T));

    private static T RoundTrip<T>(T data) => Load<T>(Save(data));

    /// <summary>
    /// Derives InstanceId from the id, e.g. Card("shield") gives "shield#1", which the first test
    /// checks after loading.
    /// </summary>
    private static CardData Card(string id) => new CardData { Id = id, InstanceId = id + "#1", Difficulty = 2 };

    /// <summary>
    /// Covers the profile's nested card sets, dictionaries keyed by string and by int, a dictionary
    /// whose values are lists, nested challenge and score objects and two DateTime values.
    /// </summary>
    [Fact]
    public void ProfileKeepsItsCardsDictionariesChallengesScoresAndDates()
    {
        var profile = new ProfileData
        {
            DeckCardSetData = new CardSetData { CardData = new List<CardData> { Card("sword"), Card("shield") } },
            LoadoutCardSetData = new CardSetData { CardData = new List<CardData> { Card("torch") } },
            CreationDataVersion = 3,
            CreationDateUTC = new DateTime(2024, 5, 6, 7, 8, 9),
            LastSaveDateUTC = new DateTime(2025, 1, 2, 3, 4, 5),
            SeenCards = new List<string> { "sword", "goblin" },
            VoiceClipData = new Dictionary<string, VoiceClipData> { ["intro"] = new VoiceClipData { ClipId = "vo_intro", Index = 4 } },
            EncounterHistory = new Dictionary<string, int> { ["goblin"] = 3, ["troll"] = 1 },
            ShardTypeData = new Dictionary<string, List<string>> { ["fire"] = new List<string> { "ember", "ash" } },
            ChallengeData = new List<ChallengeData>
            {
                new ChallengeData
                {
                    Id = "c1", TimesCompleted = 2, Story = true,
                    PlayerDeckData = new PlayerDeckData { EncounterCardData = new List<CardData> { Card("rat") }, AutoEquipment = true },
                },
            },
            CustomisationData = new CustomisationData { Gender = 1, HairColour = 5, WarpaintSet = true, WarpaintColour = 9 },
            TopScores = new List<ScoreData>
            {
                new ScoreData
                {
                    ChallengeCard = "c1", CompanionType = 2,
                    Scores = new Dictionary<int, List<ScoreItemData>> { [7] = new List<ScoreItemData> { new ScoreItemData { CardId = "gold", Score = 50 } } },
                },
            },
            ScoreHistory = new List<ScoreHistoryData> { new ScoreHistoryData { ChallengeCard = "c1", Attempts = 6 } },
            ShopData = new ShopData { PointsTransactionCountByCardType = new Dictionary<int, int> { [1] = 10, [2] = 20 } },
            AdventuresComplete = 4,
        };

        // One save and one load, each with a separate serializer instance.
        var back = RoundTrip(profile);

        // List order must be kept: the deck comes back as sword then shield.
        Assert.Equal(new[] { "sword", "shield" }, back.DeckCardSetData.CardData.ConvertAll(c => c.Id));
        Assert.Equal("shield#1", back.DeckCardSetData.CardData[1].InstanceId);
        Assert.Equal("torch", Assert.Single(back.LoadoutCardSetData.CardData).Id);
        Assert.Equal(3, back.CreationDataVersion);
        Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), back.CreationDateUTC);
        Assert.Equal(new DateTime(2025, 1, 2, 3, 4, 5), back.LastSaveDateUTC);
        Assert.Equal(new[] { "sword", "goblin" }, back.SeenCards);
        Assert.Equal("vo_intro", back.VoiceClipData["intro"].ClipId);
        Assert.Equal(4, back.VoiceClipData["intro"].Index);
        // The two dictionaries are compared by their entries, so both goblin 3 and troll 1 must
        // survive.
        Assert.Equal(profile.EncounterHistory, back.EncounterHistory);
        Assert.Equal(new[] { "ember", "ash" }, back.ShardTypeData["fire"]);
        var challenge = Assert.Single(back.ChallengeData);
        // Tuples let several members be compared in one assertion, and a failure shows all of them
        // together.
        Assert.Equal(("c1", 2, true), (challenge.Id, challenge.TimesCompleted, challenge.Story));
        Assert.Equal("rat", Assert.Single(challenge.PlayerDeckData.EncounterCardData).Id);
        Assert.True(challenge.PlayerDeckData.AutoEquipment);
        Assert.Equal((1, 5, true, 9), (back.CustomisationData.Gender, back.CustomisationData.HairColour, back.CustomisationData.WarpaintSet, back.CustomisationData.WarpaintColour));
        var score = Assert.Single(back.TopScores);
        Assert.Equal(("c1", 2), (score.ChallengeCard, score.CompanionType));
        // Scores is keyed by int; key 7 holds a one-item list, and that item must keep both its
        // card id and its score.
        Assert.Equal(("gold", 50), (score.Scores[7][0].CardId, score.Scores[7][0].Score));
        Assert.Equal(6, Assert.Single(back.ScoreHistory).Attempts);
        Assert.Equal(profile.ShopData.PointsTransactionCountByCardType, back.ShopData.PointsTransactionCountByCardType);
        Assert.Equal(4, back.AdventuresComplete);
    }

    /// <summary>
    /// Each slot carries its profile as already serialized bytes, so the profile is decoded by a
    /// second Load of its own after the collection loads.
    /// </summary>
    [Fact]
    public void ProfileCollectionKeepsItsSlotsKeysAndAddons()
    {
        var saved = new DateTime(2026, 3, 4, 5, 6, 7);
        var collection = new ProfileCollectionData
        {
            Slots = new List<SlotData>
            {
                new SlotData
                {
                    // Only the first slot gets profile bytes, mods and addon progress; the second
                    // slot sets only UsesMods, so its other members show what unset values come
                    // back as.
                    SlotName = "Alice", SlotIndex = 0, LastSavedTime = saved,
                    ProfileData = Save(new ProfileData { AdventuresComplete = 2, SeenCards = new List<string> { "rat" } }),
                    Mods = new List<ModData> { new ModData { Name = "hardmode" } },
                    AddonProgress = new List<AddonData> { new AddonData { AddonId = "frost", AddonProgress = "3/5", AddonIcon = "ice" } },
                },
                new SlotData { SlotName = "Bob", SlotIndex = 1, LastSavedTime = saved.AddDays(1), UsesMods = true },
            },
            GlobalKeyData = new KeyData { StringKeys = new Dictionary<string, string> { ["lang"] = "en" }, FloatKeys = new Dictionary<string, float> { ["volume"] = 0.75f } },
            ActivatedFreeAddons = new List<string> { "frost", "sand" },
        };

        var back = RoundTrip(collection);

        Assert.Equal(new[] { "Alice", "Bob" }, back.Slots.ConvertAll(s => s.SlotName));
        Assert.Equal(new[] { 0, 1 }, back.Slots.ConvertAll(s => s.SlotIndex));
        // The second slot's date is one day later, so slots loaded out of order would fail here.
        Assert.Equal(new[] { saved, saved.AddDays(1) }, back.Slots.ConvertAll(s => s.LastSavedTime));
        // The inner bytes must still read as a ProfileData after being carried inside another
        // saved object.
        var profile = Load<ProfileData>(back.Slots[0].ProfileData);
        Assert.Equal((2, "rat"), (profile.AdventuresComplete, Assert.Single(profile.SeenCards)));
        Assert.Equal("hardmode", Assert.Single(back.Slots[0].Mods).Name);
        var addon = Assert.Single(back.Slots[0].AddonProgress);
        Assert.Equal(("frost", "3/5", "ice"), (addon.AddonId, addon.AddonProgress, addon.AddonIcon));
        Assert.True(back.Slots[1].UsesMods);
        // A slot saved without profile bytes must load with null rather than an empty array.
        Assert.Null(back.Slots[1].ProfileData);
        Assert.Equal("en", back.GlobalKeyData.StringKeys["lang"]);
        // 0.75 is exactly representable as a float, so exact equality is a fair test.
        Assert.Equal(0.75f, back.GlobalKeyData.FloatKeys["volume"]);
        Assert.Equal(new[] { "frost", "sand" }, back.ActivatedFreeAddons);
    }

    /// <summary>
    /// Builds a run in progress: deck lists declared as List&lt;CardData&gt; that hold subclasses,
    /// a map layout with arrays and an enum, and a challenge save nested several levels deep.
    /// </summary>
    [Fact]
    public void RunInProgressKeepsDecksMapPlayerChallengeAndStats()
    {
        var layout = new MapLayoutData
        {
            SlotData = new[]
            {
                new MapSlotData { AllowedCategories = 3, Entry = true, CardData = new List<CardData> { Card("door") }, SpiceData = new List<SpiceData> { new SpiceData { Id = "moss", LocalRotY = 0.5f } } },
                new MapSlotData { HideCounter = 2, HiddenCards = new List<string> { "trap" } },
            },
            OrderMethod = MapLayoutData.OrderMethodType.Ordered,
            HasWalls = true,
            VertWallData = new[] { new MapWallData { HasWall = true, WallModel = "stone" } },
            HiddenSlots = new List<int> { 1 },
        };
        var save = new SaveData
        {
            DeckData = new DeckData
            {
                EncounterDeck = new List<CardData> { new EncounterCardData { Id = "goblin", Revealed = true }, new TrialCardData { Id = "pit" } },
                CompanionDeck = new List<CardData> { new CompanionCardData { Id = "dog", DisabledSteps = 2 } },
                TrialBossDeck = new List<CardData> { new AdventureCardData { Id = "lich", AdventureData = new AdventureData { LevelIndex = 3 } } },
                RewardDeck = new List<CardData> { Card("gold") },
            },
            MapData = new MapData { CurrentSlotIndex = 4, ExitSlotIndex = 9, AnecdotePlayed = true, MapDeck = new List<CardData> { Card("chest") } },
            PlayerData = new PlayerData
            {
                Health = 7.5f, Gold = 30,
                TokenOwnerData = new List<TokenOwnerData> { new TokenOwnerData { Id = "king", TokenInstanceData = new TokenInstanceData { BowlIndex = 2 } } },
            },
            ChallengeSaveData = new ChallengeSaveData
            {
                Version = 2,
                StartTime = new DateTime(2026, 7, 8, 9, 10, 11),
                DungeonData = new DungeonData
                {
                    LevelIndex = 1,
                    DungeonLevelData = new List<DungeonLevelData> { new DungeonLevelData { MapLayoutData = layout, ExitCardPrefabData = Card("stairs") } },
                    DungeonSizeData = new DungeonSizeFitData { ComboIndex = 2, SizeIndex = 5 },
                },
                AdventuresTrackingData = new AdventuresTrackingData { RefusedOptionalTrials = 1, CompletedAdventures = new List<AdventureTrackingData> { new AdventureTrackingData { CompletedOptionalTrialsCount = 3 } } },
                ObjectiveChannelData = new List<ObjectiveChannelData> { new ObjectiveChannelData { Index = 1, ObjectiveData = new List<ObjectiveData> { new ObjectiveData { State = 2 } } } },
            },
            LastCombatStatsData = new CombatStatsData { PlayerTotalDamage = 12.5f, EnemyAIKilled = new List<int> { 1, 2 }, ItemKillTally = new Dictionary<string, List<int>> { ["axe"] = new List<int> { 4 } } },
            ChallengeStatsData = new ChallengeStatsData { CombatStatsData = new List<CombatStatsData> { new CombatStatsData { WasTrapLevel = true } } },
            BossSaveData = new BossSaveData { TwitchBossName = "Grim", CreatureSaveData = new List<BossCreatureSaveData> { new BossCreatureSaveData { CreatureType = 4, NamingIndicesA = new List<int> { 7 } } } },
            ChallengeBlackboardData = new Dictionary<string, BlackboardData> { ["c1"] = new BlackboardData { JSON = "{}", Changes = 3 } },
        };

        var back = RoundTrip(save);

        var decks = back.DeckData;
        Assert.IsType<EncounterCardData>(decks.EncounterDeck[0]);
        Assert.True(((EncounterCardData)decks.EncounterDeck[0]).Revealed);
        Assert.Equal("pit", Assert.IsType<TrialCardData>(decks.EncounterDeck[1]).Id);
        Assert.Equal(2, Assert.IsType<CompanionCardData>(Assert.Single(decks.CompanionDeck)).DisabledSteps);
        Assert.Equal(3, Assert.IsType<AdventureCardData>(Assert.Single(decks.TrialBossDeck)).AdventureData.LevelIndex);
        Assert.Equal("gold", Assert.Single(decks.RewardDeck).Id);
        // MonsterDeck was never set, so it must load as null.
        Assert.Null(decks.MonsterDeck);
        Assert.Equal((4, 9, true), (back.MapData.CurrentSlotIndex, back.MapData.ExitSlotIndex, back.MapData.AnecdotePlayed));
        Assert.Equal("chest", Assert.Single(back.MapData.MapDeck).Id);
        Assert.Equal((7.5f, 30), (back.PlayerData.Health, back.PlayerData.Gold));
        var token = Assert.Single(back.PlayerData.TokenOwnerData);
        Assert.Equal(("king", 2), (token.Id, token.TokenInstanceData.BowlIndex));
        var challenge = back.ChallengeSaveData;
        Assert.Equal((2, new DateTime(2026, 7, 8, 9, 10, 11)), (challenge.Version, challenge.StartTime));
        var level = Assert.Single(challenge.DungeonData.DungeonLevelData);
        Assert.Equal("stairs", level.ExitCardPrefabData.Id);
        var map = level.MapLayoutData;
        Assert.Equal(MapLayoutData.OrderMethodType.Ordered, map.OrderMethod);
        // SlotData is an array, and its length must survive, including the second slot that is
        // mostly left at defaults.
        Assert.Equal(2, map.SlotData.Length);
        Assert.Equal((3, true, "door"), (map.SlotData[0].AllowedCategories, map.SlotData[0].Entry, map.SlotData[0].CardData[0].Id));
        Assert.Equal(("moss", 0.5f), (map.SlotData[0].SpiceData[0].Id, map.SlotData[0].SpiceData[0].LocalRotY));
        Assert.Equal((2, "trap"), (map.SlotData[1].HideCounter, map.SlotData[1].HiddenCards[0]));
        Assert.True(map.HasWalls);
        Assert.Equal((true, "stone"), (map.VertWallData[0].HasWall, map.VertWallData[0].WallModel));
        Assert.Equal(new[] { 1 }, map.HiddenSlots);
        // DungeonSizeData is declared as a base type, so IsType checks that the fit subclass was
        // restored.
        var size = Assert.IsType<DungeonSizeFitData>(challenge.DungeonData.DungeonSizeData);
        Assert.Equal((2, 5), (size.ComboIndex, size.SizeIndex));
        Assert.Equal(1, challenge.AdventuresTrackingData.RefusedOptionalTrials);
        Assert.Equal(3, challenge.AdventuresTrackingData.CompletedAdventures[0].CompletedOptionalTrialsCount);
        Assert.Equal(2, Assert.Single(Assert.Single(challenge.ObjectiveChannelData).ObjectiveData).State);
        Assert.Equal(12.5f, back.LastCombatStatsData.PlayerTotalDamage);
        Assert.Equal(new[] { 1, 2 }, back.LastCombatStatsData.EnemyAIKilled);
        Assert.Equal(new[] { 4 }, back.LastCombatStatsData.ItemKillTally["axe"]);
        Assert.True(Assert.Single(back.ChallengeStatsData.CombatStatsData).WasTrapLevel);
        var boss = Assert.Single(back.BossSaveData.CreatureSaveData);
        Assert.Equal(("Grim", 4, 7), (back.BossSaveData.TwitchBossName, boss.CreatureType, boss.NamingIndicesA[0]));
        Assert.Equal(("{}", 3), (back.ChallengeBlackboardData["c1"].JSON, back.ChallengeBlackboardData["c1"].Changes));
    }

    /// <summary>
    /// Each card subclass is round-tripped twice, once as the CardData member of SuitData and once
    /// as the root object, to check that the concrete type comes back both ways.
    /// </summary>
    [Fact]
    public void CardsSortMethodsAndDungeonSizesKeepTheirKind()
    {
        var cards = new CardData[]
        {
            new CompanionCardData { Id = "dog", Locked = true, StatsData = new CompanionStatsData { Health = 3, MaxHealth = 5 } },
            new EncounterCardData { Id = "goblin", ScoreValue = 8, ActivationCount = 2, HideShard = true },
            new TrialCardData { Id = "pit", Title = "The Pit", TrialData = new TrialData { Difficulty = 4, BossNameShortKey = "pit_s" } },
            new AdventureCardData
            {
                Id = "lich", Version = 6, TrialData = new TrialData { DealerCards = new List<string> { "bone" } },
                AdventureData = new AdventureData { LevelIndex = 2, MapLayoutSets = new List<string> { "crypt" } },
                SortMethodData = new CardSortMethodEvenlyDistributeData { GroupId = "undead", Random = true },
            },
        };
        // asMember reads each card back through SuitData.CardData; asRoot saves the card itself
        // and loads it through the base type CardData.
        var asMember = Array.ConvertAll(cards, card => RoundTrip(new SuitData { CardData = card, CreatureType = 1 }).CardData);
        var asRoot = Array.ConvertAll(cards, card => Load<CardData>(Save(card)));
        for (int i = 0; i < cards.Length; i++)
        {
            // Both paths must give the exact same runtime type, not just a compatible one, and the
            // same id.
            foreach (var back in new[] { asMember[i], asRoot[i] })
            {
                Assert.IsType(cards[i].GetType(), back);
                Assert.Equal(cards[i].Id, back.Id);
            }
        }
        // Subclass-specific members are then sampled from both paths: indexes 0 and 3 from the
        // member path, indexes 1 and 2 from the root path.
        var companion = (CompanionCardData)asMember[0];
        Assert.Equal((true, 3f, 5f), (companion.Locked, companion.StatsData.Health, companion.StatsData.MaxHealth));
        var encounter = (EncounterCardData)asRoot[1];
        Assert.Equal((8, 2, true), (encounter.ScoreValue, encounter.ActivationCount, encounter.HideShard));
        var trial = (TrialCardData)asRoot[2];
        Assert.Equal(("The Pit", 4, "pit_s"), (trial.Title, trial.TrialData.Difficulty, trial.TrialData.BossNameShortKey));
        var adventure = (AdventureCardData)asMember[3];
        Assert.Equal((6, "bone", 2, "crypt"), (adventure.Version, adventure.TrialData.DealerCards[0], adventure.AdventureData.LevelIndex, adventure.AdventureData.MapLayoutSets[0]));
        var sort = Assert.IsType<CardSortMethodEvenlyDistributeData>(adventure.SortMethodData);
        Assert.Equal(("undead", true), (sort.GroupId, sort.Random));

        // The endless size subclass is checked as a member of DungeonData; the fit subclass is
        // then checked as a root loaded through its base type.
        var endless = new DungeonSizeEndlessData { LoopIndex = 3, MapLayoutDataQueue = new List<MapLayoutData> { new MapLayoutData { HasWalls = true } } };
        var endlessBack = Assert.IsType<DungeonSizeEndlessData>(RoundTrip(new DungeonData { DungeonSizeData = endless }).DungeonSizeData);
        Assert.Equal((3, true), (endlessBack.LoopIndex, endlessBack.MapLayoutDataQueue[0].HasWalls));
        var fit = Assert.IsType<DungeonSizeFitData>(Load<DungeonSizeData>(Save(new DungeonSizeFitData { SizeIndex = 4 })));
        Assert.Equal(4, fit.SizeIndex);
    }

    /// <summary>
    /// Versions, dates and build numbers are checked as creation and last-save triples, so two
    /// swapped fields would fail.
    /// </summary>
    [Fact]
    public void GameDataKeepsItsKeysAndDates()
    {
        var game = new GameData
        {
            CreationDataVersion = 1, CreationDateUTC = new DateTime(2023, 1, 1), CreationSVNBuild = 900,
            LastSaveDataVersion = 2, LastSaveDateUTC = new DateTime(2026, 2, 2, 2, 2, 2), LastSaveSVNBuild = 950,
            KeyData = new KeyData { IntKeys = new Dictionary<string, int> { ["runs"] = 12 }, StringKeys = new Dictionary<string, string> { ["hero"] = "Vex" } },
        };

        var back = RoundTrip(game);

        Assert.Equal((1, new DateTime(2023, 1, 1), 900), (back.CreationDataVersion, back.CreationDateUTC, back.CreationSVNBuild));
        Assert.Equal((2, new DateTime(2026, 2, 2, 2, 2, 2), 950), (back.LastSaveDataVersion, back.LastSaveDateUTC, back.LastSaveSVNBuild));
        Assert.Equal(12, back.KeyData.IntKeys["runs"]);
        Assert.Equal("Vex", back.KeyData.StringKeys["hero"]);
    }

    /// <summary>
    /// A plain enum value and a KeyValuePair, along with two small data types, must also work as
    /// the root object.
    /// </summary>
    [Fact]
    public void StandAloneEnumAndPairTypesAreRoots()
    {
        var suit = RoundTrip(new SuitData { CreatureType = 5, CardData = Card("hearts") });
        Assert.Equal((5, "hearts"), (suit.CreatureType, suit.CardData.Id));
        Assert.Equal(new[] { 2, 3 }, RoundTrip(new DungeonSizeFitComboData { Sizes = new List<int> { 2, 3 } }).Sizes);
        Assert.Equal(MapLayoutData.OrderMethodType.Ordered, RoundTrip(MapLayoutData.OrderMethodType.Ordered));
        Assert.Equal(new KeyValuePair<string, int>("goblin", 3), RoundTrip(new KeyValuePair<string, int>("goblin", 3)));
    }

    /// <summary>
    /// A SaveData subclass that the serializer does not know, used to check that unknown subclasses
    /// are refused.
    /// </summary>
    private class LaterSaveData : SaveData { }

    /// <summary>
    /// A type outside the serializer's set, used both as a root to write and as a type to read.
    /// </summary>
    private class NotASaveType { public int Value = 1; }

    /// <summary>
    /// Unknown root types and unknown subclasses throw InvalidOperationException, reading
    /// EnumHintAttribute into nothing throws ProtoException, and a cut-short stream throws
    /// EndOfStreamException.
    /// </summary>
    [Fact]
    public void RefusesUnknownTypesSubclassesMissingInstancesAndCutBytes()
    {
        var model = new DorvaLor();
        Assert.Throws<InvalidOperationException>(() => model.Serialize(new MemoryStream(), new NotASaveType()));
        Assert.Throws<InvalidOperationException>(() => model.Deserialize(new MemoryStream(), null, typeof(NotASaveType)));

        // The message must name the subclass by its full name, so the member that holds it can be
        // found.
        var subtype = Assert.Throws<InvalidOperationException>(() => Save(new ProfileData { SaveData = new LaterSaveData() }));
        Assert.Contains(typeof(LaterSaveData).FullName, subtype.Message);

        // Writing an EnumHintAttribute succeeds, but reading it back with null as the target
        // object throws.
        Assert.Throws<ProtoBuf.ProtoException>(() => Load<EnumHintAttribute>(Save(new EnumHintAttribute())));

        // Dropping the last four bytes leaves a value unfinished, which must raise
        // EndOfStreamException rather than return a partial profile.
        byte[] bytes = Save(new ProfileData { SeenCards = new List<string> { "a long card name" }, AdventuresComplete = 3 });
        Assert.Throws<EndOfStreamException>(() => Load<ProfileData>(bytes[..(bytes.Length - 4)]));
    }
}
