/*
 * Checks the table lookups of DownLoadDataManger. Built-in error texts, loading heroes and loading
 * tips must be present right after the Login scene starts. CreateRewardPro must resolve a card by
 * table type and id or from split columns. The Get helpers must fall back correctly on unknown
 * keys, the student reward and troop level rules must hold, and GetTableStr must pick the right
 * language column.
 */
using System.Linq;
using Xunit;

public class LookupTests : GameTest
{
    [Fact]
    public void GameStartLoadsTheBuiltInErrorTextsHeroesAndTips()
    {
        Scenes.BuildLogin();

        Assert.Equal("登录密码错误", Tables.mErrCodeProList[Errcode.ERR_USER_PWD_ERR].mErrCodeStr);
        // Three loading heroes and three loading tips are present before any table download.
        Assert.Equal(3, Tables.mLoadingShowHeroProList.Count);
        Assert.Equal(3, Tables.mLoadingShowTipsProList.Count);
    }

    [Fact]
    public void CreateRewardProResolvesTheGoodsInTheTableOfItsType()
    {
        LoadTables();
        ICard[] cards = { Tables.mItemProList.Values.First(), Tables.mEquipProList.Values.First(), Tables.mGemProList.Values.First(),
            Tables.heroProList.Values.First(), Tables.mUserAttrProList.Values.First() };
        foreach (ICard card in cards)
        {
            // Each card's table type and id resolve back to the very same card object with the
            // given count; an unknown id gives null.
            RewardGoodPro reward = Tables.CreateRewardPro(card.GetTableType(), card.GetId(), 3);
            Assert.Same(card, reward.mCard);
            Assert.Equal(3, reward.mRewardNum);
            Assert.Null(Tables.CreateRewardPro(card.GetTableType(), -1, 3));
        }
        // The null table type gives null even with a valid id.
        Assert.Null(Tables.CreateRewardPro(TableType.TABLE_TYPE_NULL, cards[0].GetId(), 3));

        int index = 1;
        // Starting at index 1, the reward reads type, id and count from columns 1 to 3 ("4",
        // "1101", "2") and leaves the index at 4, the column after them.
        RewardGoodPro hero = Tables.CreateRewardPro(new[] { "x", "4", "1101", "2" }, ref index);
        Assert.Same(Tables.heroProList[1101], hero.mCard);
        Assert.Equal(4, index);
    }

    [Fact]
    public void LookupsFollowTheirRules()
    {
        LoadTables();

        // For an unknown hero id, GetHeroPro falls back to hero 1101 while GetHeroProNotErr gives
        // null; the other getters give 0 or an empty string for unknown keys.
        Assert.Same(Tables.heroProList[1101], Tables.GetHeroPro(-1));
        Assert.Null(Tables.GetHeroProNotErr(-1));
        Assert.Equal(Tables.mIntProList.Values.First().tValue, Tables.GetIntProValue(Tables.mIntProList.Keys.First()));
        Assert.Equal(0, Tables.GetIntProValue((IntProEnum)(-1)));
        Assert.Equal(Tables.mStrProList.Values.First().tValue, Tables.GetStrProValue(Tables.mStrProList.Keys.First()));
        Assert.Equal(string.Empty, Tables.GetStrProValue((StrProEnum)(-1)));
        Assert.Equal(Tables.mNumProList[1].tName, Tables.GetNumStr(1));
        Assert.Equal(string.Empty, Tables.GetNumStr(-1));
        Assert.Equal(Tables.mSceneLanguageProDic["login_title"].tValue, Tables.GetSceneLanguageProStr("login_title"));
        Assert.Equal(string.Empty, Tables.GetSceneLanguageProStr("missing"));

        // Student rewards at levels 5 and 10.
        Assert.True(Tables.IsCanGetStudentReward(10, 5));
        // With 10 and 5 a reward is due and the returned entry is the level-10 one; with 10 and
        // 10, or with 4 and 0, none is.
        Assert.Equal(10, Tables.GetStudentRewardPro(10, 5).tLv);
        Assert.False(Tables.IsCanGetStudentReward(10, 10));
        Assert.False(Tables.IsCanGetStudentReward(4, 0));
        Assert.Null(Tables.GetStudentRewardPro(4, 0));

        LevelInfoPro level = Tables.mLevelInfoProList.Values.Last();
        // The last level's unlock count maps back to that level; an unknown count gives 0.
        Assert.Equal(level.tLv, Tables.GetTroopOpenLv(level.tUnLockTroopNum));
        Assert.Equal(0, Tables.GetTroopOpenLv(-1));
    }

    [Fact]
    public void GetTableStrReadsTheLanguageColumnAndSkipsAllThree()
    {
        Scenes.BuildLogin();
        string[] columns = { "7", "中", "en", "繁", "next" };
        int index = 1;
        // Language index 1 selects the second of the three language columns.
        GlobalModule.Instance.mLanguageControlManager.mLanguageTableIndex = 1;

        // The index starts at the first language column; the call returns the selected column and
        // moves the index past all three, to 4.
        Assert.Equal("en", Tables.GetTableStr(columns, ref index));
        Assert.Equal(4, index);
    }
}
