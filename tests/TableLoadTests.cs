/*
 * Tests the LoadData scene and table loading. It covers a full load that links rows across tables
 * and then sends ENTER_GAME, and a second load of the same version read from the cache in the data
 * folder. It also covers a failed download with a retry, an empty table URL, and the error texts
 * fetched after a login. Tests either log in and load LoadData, or call GetData directly and pump
 * frames until isFinishDownload turns true.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class TableLoadTests : GameTest
{
    [Fact]
    public void LoadDataFillsAndLinksTheTablesThenEntersTheGame()
    {
        LogIn();
        bool called = false;
        // The handler is subscribed before the load starts so that the callback raised when the
        // download ends is seen.
        Tables.DownLoadCallBack += delegate { called = true; };
        Application.LoadLevel("LoadData");
        RunUntil(() => ServerGot("ENTER_GAME"));

        Assert.True(called);
        // The shipped table name list must keep exactly 96 lines.
        Assert.Equal(96, File.ReadAllLines(Path.Combine(System.AppContext.BaseDirectory, "Resources", "Table", "tableName.txt")).Length);
        HeroPro hero = Tables.heroProList[1101];
        // After loading, the id fields are linked to the same row objects held in the other
        // tables, hence Assert.Same rather than equality.
        Assert.Same(Tables.skillProList[hero.tSkillId], hero.mSkillPro);
        Assert.Same(Tables.mHeroColorProList[hero.tColorType], hero.mHeroColorPro);
        Assert.Same(Tables.mHeroNameProList[hero.tHeroNameProId], hero.mHeroNamePro);
        Assert.NotNull(hero.mRankerPro);
        Assert.NotNull(hero.mCountryPro);

        GatePro gate = Tables.gateProList.Values.First();
        Assert.NotEmpty(gate.mRewardGoodList);
        // A gate's first-clear reward list holds at least as many goods as its normal reward list.
        Assert.True(gate.mFirstRewardGoodList.Count >= gate.mRewardGoodList.Count);
        GateChapterPro chapter = Tables.gateChapterProList[gate.tChapterId];
        Assert.Same(gate, chapter.gateProPool[gate.tId]);
        Assert.NotNull(chapter.mStarRewardArr[0].mRuleRewardPro);
        // The first elite gate is the gate named by the first elite row's open condition.
        Assert.Same(Tables.gateProList[Tables.mEliteProList.Values.First().tOpenCondition], Tables.mFirstEliteOpenGate);

        ItemPro box = Tables.mItemProList.Values.First(item => item.tRuleType == RuleTypeEnum.RULE_MULI_TO_ONE);
        Assert.NotEmpty(box.mRewardGoodProList);
        Assert.Same(Tables.mRuleMuliToOneProDic[box.tRuleId].mRewardGoodProList, box.mRewardGoodProList);

        Assert.Contains(server.Received, line => line.Contains("ENTER_GAME") && line.Contains("\"hero\""));
        // The loaded table version is stored in PlayerPrefs under VersionCode.
        Assert.Equal(1, PlayerPrefs.GetInt("VersionCode"));
    }

    [Fact]
    public void ASecondLoadOfTheSameVersionReadsTheEncryptedCache()
    {
        LoadTables();
        // The cache written to the data folder contains no plain dash separators; deleting the
        // published book and clearing the hero table make the second GetData depend on that cache.
        string cache = File.ReadAllText(Path.Combine(dataPath, "TableCombineBook.txt"));
        Assert.DoesNotContain("----------------", cache);
        File.Delete(Path.Combine(dataPath, "tableServer", "TableCombineBook.txt"));
        Tables.heroProList.Clear();

        // Reset so that the wait below tracks this load and not the first one.
        Tables.isFinishDownload = false;
        Tables.GetData();
        RunUntil(() => Tables.isFinishDownload);
        Assert.True(Tables.heroProList.ContainsKey(1101));
    }

    [Fact]
    public void AFailedDownloadOffersARetryThatLoadsOnceTheBookIsThere()
    {
        LogIn();
        // Points the new table URL at a folder where nothing is published yet, so the download
        // fails.
        UserDataManager.Instance.recommendServerManager.tNewTableUrl = new System.Uri(Path.Combine(dataPath, "later") + "/").AbsoluteUri;
        Application.LoadLevel("LoadData");
        RunUntil(() => Tips == "数据加载失败，是否重新加载？");
        Assert.True(GlobalModule.Instance.cancelBtn.activeSelf);

        // Publishing into that folder before the OK click lets the retry succeed, after which the
        // tip is cleared.
        Publish("later");
        Click(GlobalModule.Instance.okBtn);
        RunUntil(() => Tables.isFinishDownload);
        Assert.Equal(string.Empty, Tips);
    }

    [Fact]
    public void AnEmptyTableUrlShowsTheStopText()
    {
        Scenes.BuildLogin();
        UserDataManager.Instance.recommendServerManager.tStopDesc = "停服维护";
        // With no table URL, GetData shows the stop description at once and the download does not
        // finish.
        Tables.GetData();
        Assert.Equal("停服维护", Tips);
        RunFrames(3);
        Assert.False(Tables.isFinishDownload);
    }

    [Fact]
    public void ALoginLoadsTheTableServersErrorTexts()
    {
        Scenes.BuildLogin();
        // This code is absent after start and appears only once the error texts are loaded after
        // the login.
        Assert.False(Tables.mErrCodeProList.ContainsKey(Errcode.ERR_TOO_MANY_USER));
        RunFrames(3);
        SendPacket.Instance.LOGIN("hero", "secret");
        RunUntil(() => Tables.mErrCodeProList.ContainsKey(Errcode.ERR_TOO_MANY_USER));
        Assert.NotEmpty(Tables.mErrCodeProList[Errcode.ERR_USER_PWD_ERR].mErrCodeStr);
    }
}
