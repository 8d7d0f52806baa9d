using System;
using System.Collections.Generic;
using System.IO;
using GarmeTec;
using Xunit;

public class JobTests
{
    private static T RoundTrip<T>(T data)
    {
        var model = new DorvaLor();
        using var stream = new MemoryStream();
        model.Serialize(stream, data);
        stream.Position = 0;
        return (T)model.Deserialize(stream, null, typeof(T));
    }

    private static CardData Card(string id) => new CardData { Id = id, InstanceId = id + "#1", Difficulty = 2 };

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

        var back = RoundTrip(profile);

        Assert.Equal(new[] { "sword", "shield" }, back.DeckCardSetData.CardData.ConvertAll(c => c.Id));
        Assert.Equal("shield#1", back.DeckCardSetData.CardData[1].InstanceId);
        Assert.Equal("torch", Assert.Single(back.LoadoutCardSetData.CardData).Id);
        Assert.Equal(3, back.CreationDataVersion);
        Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), back.CreationDateUTC);
        Assert.Equal(new DateTime(2025, 1, 2, 3, 4, 5), back.LastSaveDateUTC);
        Assert.Equal(new[] { "sword", "goblin" }, back.SeenCards);
        Assert.Equal("vo_intro", back.VoiceClipData["intro"].ClipId);
        Assert.Equal(4, back.VoiceClipData["intro"].Index);
        Assert.Equal(profile.EncounterHistory, back.EncounterHistory);
        Assert.Equal(new[] { "ember", "ash" }, back.ShardTypeData["fire"]);
        var challenge = Assert.Single(back.ChallengeData);
        Assert.Equal(("c1", 2, true), (challenge.Id, challenge.TimesCompleted, challenge.Story));
        Assert.Equal("rat", Assert.Single(challenge.PlayerDeckData.EncounterCardData).Id);
        Assert.True(challenge.PlayerDeckData.AutoEquipment);
        Assert.Equal((1, 5, true, 9), (back.CustomisationData.Gender, back.CustomisationData.HairColour, back.CustomisationData.WarpaintSet, back.CustomisationData.WarpaintColour));
        var score = Assert.Single(back.TopScores);
        Assert.Equal(("c1", 2), (score.ChallengeCard, score.CompanionType));
        Assert.Equal(("gold", 50), (score.Scores[7][0].CardId, score.Scores[7][0].Score));
        Assert.Equal(6, Assert.Single(back.ScoreHistory).Attempts);
        Assert.Equal(profile.ShopData.PointsTransactionCountByCardType, back.ShopData.PointsTransactionCountByCardType);
        Assert.Equal(4, back.AdventuresComplete);
    }
}
