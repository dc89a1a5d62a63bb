/*
 * Loads the game's configuration tables and keeps them in memory as public dictionaries and lists.
 * GetData starts the LoadData coroutine. LoadData either downloads one compressed combined book
 * from the table URL or reads a cached copy from persistent storage. It splits the book into
 * sections and calls one non-public Load method per section by reflection, in the order given by
 * the bundled Table/tableName list. Many loaders resolve ids against tables filled by earlier
 * loaders, so that order carries the dependencies. CheckData then makes the links that need every
 * table, after which the callback fires, isFinishDownload is set and the game login is sent.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Being a MonoBehaviour lets this component run the download and polling coroutines. The
/// StopAllCoroutines calls in GetData and LoadData also end any other coroutine it started, such as
/// a pending session check or error-code download. Several loaders reach this data through
/// UserDataManager.Instance.downLoadDataManager, and the reflective loader calls target that same
/// registered instance.
/// </summary>
public class DownLoadDataManger : MonoBehaviour
{
    //数据加载完成回调
    public event Action DownLoadCallBack;
    //所有英雄预设点
    public Dictionary<int, HeroPro> heroProList = new Dictionary<int, HeroPro>();
    //修炼等级预设点
    public Dictionary<int, RankerPro> rankerProList = new Dictionary<int, RankerPro>();
    //技能预设点
    public Dictionary<int, SkillPro> skillProList = new Dictionary<int, SkillPro>();
    //自定义关卡队列
    public Dictionary<int, CustomGatePro> mCustomGateProList = new Dictionary<int, CustomGatePro>();
    //关卡队列
    public Dictionary<int, GatePro> gateProList = new Dictionary<int, GatePro>();

    //关卡队列
    public Dictionary<int, GateChapterPro> gateChapterProList = new Dictionary<int, GateChapterPro>();
    /// <summary>
    /// Holds the same chapter objects as gateChapterProList, but in file order. LoadGateChapterPro
    /// uses this order, not id order, to link each chapter to the next.
    /// </summary>
    public List<GateChapterPro> mGateChapterProListArr = new List<GateChapterPro>();

    //技能效果预设点
    public Dictionary<int, SkillEffectPro> mSkillEffectProList = new Dictionary<int, SkillEffectPro>();
    //关卡英雄队列
    public Dictionary<int, HeroData> gateHeroProData = new Dictionary<int, HeroData>();
    //用户等级信息队列
    public Dictionary<int, LevelInfoPro> mLevelInfoProList = new Dictionary<int, LevelInfoPro>();
    //建筑预设队列
    public Dictionary<BuildProIdEnum, BuildPro> mBuildProList = new Dictionary<BuildProIdEnum, BuildPro>();
    //角色选择预设
    public Dictionary<int, RoleSelectPro> mRoleSelectProList = new Dictionary<int, RoleSelectPro>();
    //官职队列
    public Dictionary<int, OfficerPro> mOfficerProList = new Dictionary<int, OfficerPro>();
    //官位星级队列
    public Dictionary<int, OfficerStarPro> mOfficerStarProList = new Dictionary<int, OfficerStarPro>();
    //爵位预设队列
    public Dictionary<int, BanneretPro> mBanneretProList = new Dictionary<int, BanneretPro>();
    //错误码预设队列
    public Dictionary<Errcode, ErrCodePro> mErrCodeProList = new Dictionary<Errcode, ErrCodePro>();
    //装备预设队列
    public Dictionary<int, EquipPro> mEquipProList = new Dictionary<int, EquipPro>();
    //道具预设队列
    public Dictionary<int, ItemPro> mItemProList = new Dictionary<int, ItemPro>();
    //宝石效果预设队列
    public Dictionary<int, GemEffectPro> mGemEffectProList = new Dictionary<int, GemEffectPro>();
    //宝石预设队列
    public Dictionary<int, GemPro> mGemProList = new Dictionary<int, GemPro>();
    //商店预设队列
    public Dictionary<int, ShopPro> mShopProList = new Dictionary<int, ShopPro>();
    //建筑时间插件价格预设
    public Dictionary<int, BuildCdPricePro> mBuildCdPriceProList = new Dictionary<int, BuildCdPricePro>();
    //Vip商店队列
    public Dictionary<int, Dictionary<int, VipShopPro>> mVipShopProList = new Dictionary<int, Dictionary<int, VipShopPro>>();
    //Int队列
    public Dictionary<IntProEnum, IntPro> mIntProList = new Dictionary<IntProEnum, IntPro>();
    //酒馆实力等级区间预设
    public Dictionary<int, WineLevelInfoPro> mWineLevelInfoPro = new Dictionary<int, WineLevelInfoPro>();
    //英雄品阶预设
    public Dictionary<HeroColorTypeEnum, HeroColorPro> mHeroColorProList = new Dictionary<HeroColorTypeEnum, HeroColorPro>();
    //修炼天赋预设
    public Dictionary<RankerSkillTypeEnum, RankerTelentProListByType> mRankerTelentProList = new Dictionary<RankerSkillTypeEnum, RankerTelentProListByType>();
    //修炼天赋类型
    public Dictionary<RankerTypeEnum, RankerTelentTypeList> mRankerTelentTypeProList = new Dictionary<RankerTypeEnum, RankerTelentTypeList>();
    //修炼类型预设
    public Dictionary<RankerTypeEnum, RankerTypeByLvPro> mRankerTypeProList = new Dictionary<RankerTypeEnum, RankerTypeByLvPro>();
    //精力银币声望预设
    public Dictionary<AttrType, UserAttrPro> mUserAttrProList = new Dictionary<AttrType, UserAttrPro>();
    //系统邮件
    public Dictionary<int, SystemMailPro> mSystemMailProList = new Dictionary<int, SystemMailPro>();
    //宝石颜色预设
    public Dictionary<GemColorType, GemColorTypePro> mGemColorTypeProList = new Dictionary<GemColorType, GemColorTypePro>();
    //宝箱预设
    public Dictionary<int, ItemBoxPro> mItemBoxProList = new Dictionary<int, ItemBoxPro>();
    //颜色预设
    public Dictionary<ColorEnum, ColorPro> mColorProList = new Dictionary<ColorEnum, ColorPro>();
    //竞技场兑换预设
    public Dictionary<int, ArenaExchangePro> mArenaExchangeProList = new Dictionary<int, ArenaExchangePro>();
    //累计充值金额数量
    public int mMaxPaySumGold = 0;
    //vip等级预设
    public Dictionary<int, VipLvPro> mVipLvProList = new Dictionary<int, VipLvPro>();
    //固定中文文本预设
    public Dictionary<StrProEnum, StrPro> mStrProList = new Dictionary<StrProEnum, StrPro>();
    //充值金额预设
    public Dictionary<int, PaymentPro> mPaymentProList = new Dictionary<int, PaymentPro>();
    //签到预设
    public Dictionary<int, SignInPro> mSignInProList = new Dictionary<int, SignInPro>();
    //奖励预设(一个奖励)
    public Dictionary<int, RuleOneToOnePro> mRuleOneToOneProList = new Dictionary<int, RuleOneToOnePro>();
    //奖励预设(一组奖励)
    public Dictionary<int, RuleRewardPro> mRuleRewardProList = new Dictionary<int, RuleRewardPro>();
    //奖励预设(多选一)
    public Dictionary<int, RuleMuliToOnePro> mRuleMuliToOneProDic = new Dictionary<int, RuleMuliToOnePro>();
    //精英关卡大章节预设
    public Dictionary<int, EliteChapterPro> mEliteChapterPro = new Dictionary<int, EliteChapterPro>();
    //军情时间预设
    public Dictionary<FightingTimeTypeEnum, FightingTimePro> mFightingTimePro = new Dictionary<FightingTimeTypeEnum, FightingTimePro>();
    //品阶预设
    public Dictionary<CommonColorTypeEnum, CommonColorTypePro> mCommonColorTypeList = new Dictionary<CommonColorTypeEnum, CommonColorTypePro>();
    //订阅消息类型预设
    public Dictionary<NoticeMsgTypeEnum, NoticeMsgTypePro> mNoticeMsgTypeProList = new Dictionary<NoticeMsgTypeEnum, NoticeMsgTypePro>();
    //数字预设
    public Dictionary<int, NumPro> mNumProList = new Dictionary<int, NumPro>();
    //活动预设
    public Dictionary<int, ActivityPro> mActivityProList = new Dictionary<int, ActivityPro>();
    //英雄对白
    public Dictionary<int, HeroSpeakPro> mHeroSpeakProList = new Dictionary<int, HeroSpeakPro>();
    //快速购买预设
    public List<QuickBuyPro> mQuickBuyProList = new List<QuickBuyPro>();
    //层级表
    public Dictionary<int, FloorPro> mFloorProList = new Dictionary<int, FloorPro>();
    //国家预设
    public Dictionary<CountryTypeEnum, CountryPro> mCountryProList = new Dictionary<CountryTypeEnum, CountryPro>();
    //最大关卡id
    public int mMaxGateId = 0;
    //世界等级
    public int mUserMaxLv = 0;
    //精英副本列表
    public Dictionary<int, ElitePro> mEliteProList = new Dictionary<int, ElitePro>();
    //第一个开启的关卡，用于精英预览
    public GatePro mFirstEliteOpenGate = null;
    //所有精英对象
    public Dictionary<int, ElitePro> mAllEliteProList = new Dictionary<int, ElitePro>();
    //精英活动预设
    public Dictionary<int, ActivityAdvanceElitePro> mActivityAdvanceEliteProList = new Dictionary<int, ActivityAdvanceElitePro>();
    //活动跨服战
    public Dictionary<int, ActivityAdvancePro> mActivityAdvanceProList = new Dictionary<int, ActivityAdvancePro>();
    //恶魔来袭预设
    public Dictionary<int, Dictionary<int, ActivityDevilPro>> mActivityDevilProList = new Dictionary<int, Dictionary<int, ActivityDevilPro>>();
    //藏宝图活动
    public Dictionary<int, ActivityTreasurePro> mActivityTreasureProList = new Dictionary<int, ActivityTreasurePro>();
    //藏宝图碎片预设
    public Dictionary<int, ActivityTreasureSliverPro> mActivityTreasureSliverProList = new Dictionary<int, ActivityTreasureSliverPro>();
    //藏宝图活动点实践日志
    public Dictionary<int, ActivityTreasureEventPro> mActivityTreasureEventProList = new Dictionary<int, ActivityTreasureEventPro>();
    //贵人来袭预设
    public Dictionary<int, StudentRewardPro> mStudentRewardProList = new Dictionary<int, StudentRewardPro>();
    //主线任务类型预设
    public Dictionary<TaskMainTypeEnum, TaskMainTypePro> mTaskMainTypeProList = new Dictionary<TaskMainTypeEnum, TaskMainTypePro>();
    //主线任务预设
    public Dictionary<int, TaskMainPro> mTaskMainProList = new Dictionary<int, TaskMainPro>();
    //每日任务类型预设
    public Dictionary<TaskDailyTypeEnum, TaskDailyTypePro> mTaskDailyTypeProList = new Dictionary<TaskDailyTypeEnum, TaskDailyTypePro>();
    //每日任务预设
    public Dictionary<int, TaskDailyPro> mTaskDailyProList = new Dictionary<int, TaskDailyPro>();
    //邮件预设
    public Dictionary<int, MailPro> mMailProList = new Dictionary<int, MailPro>();
    //选择将领预设
    public Dictionary<int, RoleSelectHeroPro> mRoleSelectHeroProList = new Dictionary<int, RoleSelectHeroPro>();
    //神秘商店预设
    public Dictionary<int, SecretShopPro> mSecretShopProList = new Dictionary<int, SecretShopPro>();
    //英雄名字预设
    public Dictionary<int, HeroNamePro> mHeroNameProList = new Dictionary<int, HeroNamePro>();
    //神秘商店刷新时间预设
    public Dictionary<int, SecretShopRefreshPro> mSecretShopRefreshPro = new Dictionary<int, SecretShopRefreshPro>();
    //首冲礼包预设
    public PayFirstRewardPro mPayFirstRewardPro;
    //新手引导列表预设
    public List<GuidePro> mGuideProList = new List<GuidePro>();
    //新手引导触发列表
    public List<GuideTriggerPro> mGuideTriggerProList = new List<GuideTriggerPro>();
    //新手引导等级触发列表
    public Dictionary<int, GuideTriggerPro> mGuideTriggerProLvList = new Dictionary<int, GuideTriggerPro>();
    //新手引导关卡触发列表
    public Dictionary<int, GuideTriggerPro> mGuideTriggerProGateList = new Dictionary<int, GuideTriggerPro>();
    //新手引导主线任务触发列表
    public Dictionary<int, GuideTriggerPro> mGuideTriggerProTaskMainList = new Dictionary<int, GuideTriggerPro>();
    //兑换码预设
    public Dictionary<int, ExchangeCardPro> mExchangeCardProList = new Dictionary<int, ExchangeCardPro>();
    /// <summary>
    /// Copied from ServerConfig at the start of every LoadData run. While it is set, the cache is
    /// never read and the downloaded book is not written to disk.
    /// </summary>
    private bool isTest = false;
    //技能加成描述
    public Dictionary<AdditionType, SkillAdditionDescPro> mSkillAdditionDescProDic = new Dictionary<AdditionType, SkillAdditionDescPro>();
    //最大的配置id号
    public GuildeProIdEnum mMaxGuideProId;
    //声望商店
    public Dictionary<int, PrestigeShopPro> mPrestigeShopProDic = new Dictionary<int, PrestigeShopPro>();
    /// <summary>
    /// Holds the same objects as mPrestigeShopProDic in file order. A repeated id appears here once
    /// per row, while the dictionary keeps only the last row for that id.
    /// </summary>
    public List<PrestigeShopPro> mPrestigeShopProList = new List<PrestigeShopPro>();
    //充值单笔奖励
    public Dictionary<int, PayOneRewardPro> mPayOneRewardProDic = new Dictionary<int, PayOneRewardPro>();
    //充值累计奖励
    public Dictionary<int, PaySumRewardPro> mPaySumRewardProDic = new Dictionary<int, PaySumRewardPro>();
    /// <summary>
    /// 玩家评分信息预设
    /// </summary>
    public List<FightingScorePro> mFightingScoreProList = new List<FightingScorePro>();
    //战力九宫格
    public List<GoldExchangeNumPro> mGoldExchangeNumProList = new List<GoldExchangeNumPro>();
    //点金预设
    public Dictionary<int, GoldExchangePro> mGoldExchangeProDic = new Dictionary<int, GoldExchangePro>();
    //锦囊奖励预设
    public Dictionary<int, LuckyBoxPro> mLuckyBoxProDic = new Dictionary<int, LuckyBoxPro>();
    //战力估算
    public Dictionary<FightingValuePowerEnum, FightingValuePowerPro> mFightingValuePowerDic = new Dictionary<FightingValuePowerEnum, FightingValuePowerPro>();
    //场景字符串预设
    public Dictionary<string, SceneStrPro> mSceneLanguageProDic = new Dictionary<string, SceneStrPro>();
    //loading界面英雄
    public List<LoadingShowHeroPro> mLoadingShowHeroProList = new List<LoadingShowHeroPro>();
    //loading页面末尾提示
    public List<LoadingShowTipsPro> mLoadingShowTipsProList = new List<LoadingShowTipsPro>();

    /// <summary>
    /// Base URL for table downloads. A file name is appended directly to it, so it has to end with
    /// a path separator. LoadErrCodeData sets it, and LoadData overwrites it with its own choice of
    /// URL.
    /// </summary>
    private string path = string.Empty;
    /// <summary>
    /// Persistent-data folder with a trailing slash. The decoded combined book is cached here
    /// between runs.
    /// </summary>
    private string localPath = string.Empty;

    /// <summary>
    /// Table version announced by the server for the current LoadData run. It is compared with the
    /// version stored in PlayerPrefs to decide between cache and download.
    /// </summary>
    int versionCode;

    /// <summary>
    /// Kept in a field rather than a local so the separate UpdateProcess coroutine can read the
    /// progress of the current download.
    /// </summary>
    WWW www;
    //数据是否加载完成
    public bool isFinishDownload = false;
    //战斗剧情对话
    public List<FightDialoguePro> mFightDialogueProList = new List<FightDialoguePro>();
    //技能播放时间点
    public Dictionary<int, SkillTimePro> mSkillTimePro = new Dictionary<int, SkillTimePro>();
    //通用错误提示
    public Dictionary<int, TipsPro> mTipsDic = new Dictionary<int, TipsPro>();
    //战斗奖励
    public List<PropsLootPro> LootList = new List<PropsLootPro>();
    //星魂作用点
    public Dictionary<int, StarSoulPro> mStarSoulProDic = new Dictionary<int, StarSoulPro>();
    //星魂连接线
    public List<StarSoulLinePro> mStarSoulLineProList = new List<StarSoulLinePro>();
    /// <summary>
    /// Holds the same line objects as mStarSoulLineProList, keyed by tId for direct lookup.
    /// </summary>
    public Dictionary<int, StarSoulLinePro> mStarSoulLineProDic = new Dictionary<int, StarSoulLinePro>();
    //星魂开启的等级
    public Dictionary<int, StarSoulLayerPro> mStarSoulLayerProDic = new Dictionary<int, StarSoulLayerPro>();
    //在线30分钟
    public Dictionary<int, OnlineRewardPro> mOnlineRewardProDic = new Dictionary<int, OnlineRewardPro>();
    //新手7天礼包
    public Dictionary<int, NewRewardPro> mNewRewardProDic = new Dictionary<int, NewRewardPro>();
    //公告
    public Dictionary<int, AnnouncementPro> mAnnouncementProDic = new Dictionary<int, AnnouncementPro>();
    //系统奖励
    public Dictionary<int, RaidersPro> mRaidersProDic = new Dictionary<int, RaidersPro>();
    //系统说明
    public Dictionary<int, ExplanationPro> mExplanationProDic = new Dictionary<int, ExplanationPro>();

    /// <summary>
    /// Entry point for loading all tables, and also the retry target of ShowLoadDataError. An empty
    /// table URL stops here and shows the server's stop description instead. Otherwise every
    /// coroutine on this component is stopped first, so a retry does not leave an older LoadData or
    /// progress poll running beside the new one.
    /// </summary>
    public void GetData()
    {
        if (UserDataManager.Instance.recommendServerManager.tTableUrl == string.Empty)
        {
            Debuger.LogError("tableUrl is Null");
            GlobalModule.Instance.ShowTextTips(UserDataManager.Instance.recommendServerManager.tStopDesc);
            return;
        }
        StopAllCoroutines();
        try
        {
            StartCoroutine(LoadData());
        }
        catch (Exception e)
        {
            Debuger.Log(e.Message);
        }
    }

    /// <summary>
    /// Loads only the error-code table from the server, independently of LoadData. It points path
    /// at the main table URL; LoadData later replaces path with its own choice.
    /// </summary>
    public void LoadErrCodeData()
    {
        path = UserDataManager.Instance.recommendServerManager.tTableUrl;
        StartCoroutine(StartLoadErrCodeData());
    }

    /// <summary>
    /// Downloads ErrCodePro.txt and passes the raw text straight to LoadErrCodePro, without the
    /// section splitting LoadData uses. On a network error it logs and stops, and mErrCodeProList
    /// keeps whatever it held before. The request is disposed when the using block ends, which is
    /// after parsing.
    /// </summary>
    IEnumerator StartLoadErrCodeData()
    {
        using (WWW www = new WWW(path + "ErrCodePro.txt"))
        {
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                Debuger.LogError("StartLoadErrCodeData err = " + www.error);
                yield break;
            }
            LoadErrCodePro(www.text);
        }
    }

    public void SessionCheck()
    {
        StartCoroutine(SessionCheckEnuma());
    }

    /// <summary>
    /// Asks the platform session URL to validate the SDK's current sid; sessionUrl is formatted
    /// with the sid as its only argument. The reply is split on '|'. The first field must be "0"
    /// and the second is the user id passed to LOGIN_PLAT_BY_TYPE, so "0|12345" logs in with uid
    /// "12345". Any other first field ends the check silently. A bare "0" with no second field
    /// makes strTemp[1] throw IndexOutOfRangeException.
    /// </summary>
    IEnumerator SessionCheckEnuma()
    {
        string msg = string.Format(GlobalModule.Instance.mPlatDataManager.sessionUrl, UCGameSdk.GetSid());
        Debuger.Log("SessionCheck msg = " + msg);
        using WWW www = new WWW(msg);
        yield return www;
        if (!string.IsNullOrEmpty(www.error))
        {
            Debug.LogError("SessionCheckEnuma string.IsNullOrEmpty(www.error) err = " + www.error);
            yield break;
        }
        string backMsg = www.text;
        Debuger.Log("SessionCheckEnuma = " + backMsg);
        string[] strTemp = backMsg.Split('|');
        string res = strTemp[0];
        if ("0" != res)
        {
            yield break;
        }
        string uid = strTemp[1];
        SendPacket.Instance.LOGIN_PLAT_BY_TYPE((PlatTorreTorSubEnum)GlobalModule.Instance.mPlatDataManager.CurrentPlatEnum, uid);
    }

    /// <summary>
    /// Coroutine that loads every table. It decides between cache and download, picks the table URL
    /// and obtains the combined book text. It then runs one loader per section and verifies that
    /// every section was loaded. Finally it runs CheckData, fires DownLoadCallBack and sends
    /// ENTER_GAME. Any mismatch between loaded sections and names restarts the whole coroutine from
    /// the top.
    /// </summary>
    IEnumerator LoadData()
    {
        // In test mode the table is always downloaded and never written to the cache, because the
        // cache write also checks isTest.
        isTest = ServerConfig.Instance.mIsTest;
        // Stays true unless the version checks below prove the cache is current.
        bool NeedReDownload = true;

        localPath = Application.persistentDataPath + "/";
        versionCode = UserDataManager.Instance.recommendServerManager.tTableVersionId;
        // Reads 0 when no version has been stored yet, which matches a real version only if the
        // server announces 0.
        int localVersionCode = PlayerPrefs.GetInt("VersionCode", 0);
        // This is only a starting value for the first bar update. It is replaced below by
        // the number of names in Table/tableName.
        int totalCount = 81;
        int count = 0;
        // With count at 0 the value is 0/totalCount - 0.5, which is clamped to 0, so the bar
        // starts empty. The download poll in UpdateProcess only ever fills the lower half of the
        // bar.
        LoadingManger.Instance.UpdateBar(Mathf.Clamp01(count * 1.0f / totalCount - 0.5f));
        // Yields until the end of the frame so the bar update is drawn before the heavy work
        // below.
        yield return new WaitForEndOfFrame();
        Debuger.Log(" localVersionCode = " + localVersionCode + " versionCode = " + versionCode);

        // The cache is used only outside test mode, and only when the stored version equals both
        // the announced table version and tServerLogTableVersionId. For example, stored 12,
        // announced 12 and log version 13 still downloads, while 12, 12 and 12 reads the cache.
        if (!isTest && localVersionCode == versionCode)
        {
            NeedReDownload = false;
            if (localVersionCode != UserDataManager.Instance.recommendServerManager.tServerLogTableVersionId)
            {
                NeedReDownload = true;
            }
        }
        path = UserDataManager.Instance.recommendServerManager.tTableUrl;
        // A client whose local server version is lower than the announced one uses the main table
        // URL; otherwise the new table URL is used. The assignment just above is replaced in both
        // branches.
        if(ServerConfig.Instance.localServerVersionId < UserDataManager.Instance.recommendServerManager.tServerVersionId)
        {
            path = UserDataManager.Instance.recommendServerManager.tTableUrl;
        }
        else
        {
            path = UserDataManager.Instance.recommendServerManager.tNewTableUrl;
        }

        Debuger.Log("table download path = " + path);
        PlayerPrefs.SetInt("VersionCode", 0);
        // An empty URL ends loading here and closes the loading scene. isFinishDownload keeps its
        // previous value and no login is sent.
        if (string.IsNullOrEmpty(path))
        {
            Debuger.LogError("表格地址错误");
            GlobalModule.Instance.CloseSceneLoading();
            yield break;
        }
        // Cleared before any table is touched, so code polling this flag waits until the current
        // run completes.
        isFinishDownload = false;
        Debuger.Log("LoadData start ");
        double now = TimeManager.GetEpochMill();

        Debuger.Log("NeedReDownload" + NeedReDownload);
        // Table/tableName lists one Load suffix per line. Line i names the loader for section i of
        // the combined book, so its order must match the order of the sections and must put
        // dependencies first (see the InvokeMember call below).
        TextAsset txt = Resources.Load("Table/tableName") as TextAsset;
        string Alltxt = txt.text;
        string[] textName = Alltxt.Split('\n');
        // Replaces the starting value, so the count check after the loop compares against the real
        // number of loader names.
        totalCount = textName.Length;
        int textSize = 0;
        string text = string.Empty;
        // Name of the combined book both on the server and in the cache folder, with .txt appended
        // in both places.
        string tabelName = "TableCombineBook";

        // This buffer is replaced by www.bytes when a download succeeds. It is never read on
        // the cache path.
        byte[] bytes = new byte[1024 * 1024];
        if (NeedReDownload)
        {
            // The field www is reused so UpdateProcess can read the progress of this request.
            www = new WWW(path + tabelName + ".txt");
            // Started before yielding on the request, so the bar moves while the download is in
            // flight.
            StartCoroutine(UpdateProcess());
            yield return www;
            if (string.IsNullOrEmpty(www.error))
            {
                // Only downloaded bytes are counted, so the size report after loading shows 0kb
                // when the cache was used.
                textSize += www.bytesDownloaded;
                bytes = www.bytes;
                // The body is compressed. It is decompressed with ZipHelper and decoded as UTF-8
                // before it is split into sections.
                text = System.Text.Encoding.UTF8.GetString(ZipHelper.DeCompress(bytes));
            }
            else
            {
                Debuger.LogError("Load " + tabelName + "error" + www.error);
                ShowLoadDataError();
                yield break;
            }
            // Outside test mode the previous cache file is deleted and replaced with the
            // Encry.Encrypt form of the decoded text. The cache branch reads it back through
            // Encry.Decrypt.
            if (NeedReDownload && !isTest)
            {
                File.Delete(localPath + tabelName + ".txt");
                File.WriteAllText(localPath + tabelName + ".txt", Encry.Encrypt(text));
            }
        }
        else
        {
            //本地文件
            if (File.Exists(localPath + tabelName + ".txt"))
            {
                // If the cache file is missing, text stays empty. Splitting it gives one empty
                // section, so most loaders are skipped and the count check after the loop starts a
                // reload.
                text = Encry.Decrypt(File.ReadAllText(localPath + tabelName + ".txt"));
            }
            else
            {
                Debuger.LogError("file not found");
            }
        }

        count = 0;
        // Sections of the combined book are separated by this sixteen-dash line. Section i goes to
        // the loader named on line i of Table/tableName.
        string[] stringSeparators = new string[] { "----------------" };
        string[] strSplit = text.Split(stringSeparators, StringSplitOptions.None);
        // Each section is trimmed before use, which drops the line breaks around separators. Extra
        // sections beyond the number of names are ignored. Missing ones are skipped, which leaves
        // count below totalCount.
        for (int i = 0; i < textName.Length; i++)
        {
            // Trim also strips a trailing carriage return, so the list file may use either line
            // ending.
            tabelName = textName[i].Trim();
            if (i >= strSplit.Length)
            {
                continue;
            }
            // The loader is found by name: "Load" plus the trimmed entry, looked up only among
            // non-public instance methods. For example, the entry SkillTime reaches LoadSkillTime.
            // A name with no such method, or one matching a public method, raises
            // MissingMethodException. An exception thrown inside a loader arrives wrapped in
            // TargetInvocationException and ends this coroutine, so nothing after the loop runs.
            typeof(DownLoadDataManger).InvokeMember("Load" + tabelName, System.Reflection.BindingFlags.NonPublic
                            | System.Reflection.BindingFlags.Instance
                            | System.Reflection.BindingFlags.InvokeMethod, System.Type.DefaultBinder, UserDataManager.Instance.downLoadDataManager, new string[] { strSplit[i].Trim() });
            // count rises only for sections that exist, so it ends as the smaller of the section
            // count and the name count.
            count++;
        }
        // The counts differ only when the book has fewer sections than Table/tableName has names.
        // The stored version is then zeroed and LoadData starts again from its first step.
        if (count != totalCount)
        {
            Debuger.LogError("load tableCount not equal count = " + count + " totalCount = " + totalCount);
            // Stopping all coroutines also ends the UpdateProcess chain polling the previous
            // request before the new run starts.
            StopAllCoroutines();
            PlayerPrefs.SetInt("VersionCode", 0);
            StartCoroutine(LoadData());
            yield break;
        }

        Debuger.Log("Total Size :" + textSize / 1024 + "kb");
        double checkTime = TimeManager.GetEpochMill();
        // Runs only after every section has loaded, because the links it makes span tables
        // regardless of the order in which they were loaded.
        CheckData();
        // Subscribers run before isFinishDownload becomes true, so a handler that reads the flag
        // still sees false.
        if (DownLoadCallBack != null)
        {
            DownLoadCallBack();
        }
        double timeNow = TimeManager.GetEpochMill();
        Debuger.Log(" LoadData Finish cost time = " + (timeNow - now) + " checkDataTime = " + (timeNow - checkTime));

        //数据下载完成，进行登录操作
        isFinishDownload = true;
        // The login reuses credentials saved in PlayerPrefs. Missing keys give an empty string or
        // 0.
        string account = PlayerPrefs.GetString("Account");
        string pwd = PlayerPrefs.GetString("pwd");
        int serverId = PlayerPrefs.GetInt("serverId");
        SendPacket.Instance.ENTER_GAME(account, pwd, serverId);

        // Forces a collection once the large text, byte and section arrays of this run are no
        // longer referenced.
        GC.Collect();
    }

    /// <summary>
    /// Asks the player whether to retry, which restarts through GetData, or to quit the
    /// application.
    /// </summary>
    void ShowLoadDataError()
    {
        GlobalModule.Instance.ShowTips("数据加载失败，是否重新加载？", GetData, Application.Quit);
    }

    /// <summary>
    /// Polls the download once per frame by restarting itself, and stops once progress reaches 1 or
    /// www is null.
    /// </summary>
    IEnumerator UpdateProcess()
    {
        if (www != null && www.progress < 1.0f)
        {
            // Download progress from 0 to 1 fills the bar to at most half; for example, progress
            // 0.6 shows 0.3.
            LoadingManger.Instance.UpdateBar(www.progress * 0.5f);
            yield return null;
            // Each frame's check runs in a newly started coroutine rather than a loop. The chain
            // ends when progress reaches 1, and StopAllCoroutines also ends it.
            StartCoroutine(UpdateProcess());
        }
    }

    /// <summary>
    /// Each line goes to the FightingTimePro constructor with no column check, and the result is
    /// keyed by its tId cast to FightingTimeTypeEnum. Dictionary.Add throws ArgumentException on a
    /// repeated id, which ends the LoadData run.
    /// </summary>
    private void LoadFightingTimePro(string text)
    {
        mFightingTimePro.Clear();
        string[] linelist = text.Split('\n');
        foreach (string line in linelist)
        {
            FightingTimePro p = new FightingTimePro(line);
            mFightingTimePro.Add((FightingTimeTypeEnum)p.tId, p);
        }
        Debuger.Log("LoadFightingTimePro Success ");
    }

    /// <summary>
    /// Reads thirteen cells per row even though only two are checked up front. They are: id, name,
    /// five chip-cost cells, the chip item id, two skipped cells, two star-feeding exp values and
    /// the illustration flag. CheckHeroNamePro later links each chip entry to its hero and resolves
    /// the chip item.
    /// </summary>
    private void LoadHeroNamePro(string text)
    {
        mHeroNameProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadHeroNamePro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            HeroNamePro heroNamePro = new HeroNamePro();
            heroNamePro.tId = int.Parse(strSplit[index++].Trim());
            heroNamePro.tName = strSplit[index++].Trim();
            // All five chip-cost cells are parsed so index stays aligned, but only the first one
            // can create an entry. A positive value there becomes a HeroChipPro for
            // HeroColorTypeEnum 1 with that many chips needed. For example, cells 30,0,0,0,0 give
            // one entry needing 30 chips, and a first cell of 0 gives none.
            for (int i = 1; i < 6; i++)
            {
                int num = int.Parse(strSplit[index++].Trim());
                if (i > 1)
                {
                    continue;
                }
                if (num <= 0)
                {
                    continue;
                }
                HeroChipPro chipPro = new HeroChipPro();
                chipPro.mHeroColorTypeEnum = (HeroColorTypeEnum)i;
                if (num > 0)
                {
                    chipPro.mNeedChipNum = num;
                }
                heroNamePro.mChipCostList[chipPro.mHeroColorTypeEnum] = chipPro;
            }
            heroNamePro.tChipProId = int.Parse(strSplit[index++].Trim());
            index += 2;///作废
            heroNamePro.tStarEatSelfExp = int.Parse(strSplit[index++].Trim());
            heroNamePro.tStarEatOtherExp = int.Parse(strSplit[index++].Trim());
            heroNamePro.tIsIllustrationsShow = int.Parse(strSplit[index++].Trim());
            // A later row with the same id replaces the earlier one.
            mHeroNameProList[heroNamePro.tId] = heroNamePro;
        }
        Debuger.Log("LoadHeroNamePro Success ");
    }

    /// <summary>
    /// Builds heroProList from hero rows. It needs skillProList, mHeroColorProList,
    /// mHeroSpeakProList and mHeroNameProList from earlier sections. Only sixteen cells are
    /// checked, although each row is read far beyond that, so a shorter row throws
    /// IndexOutOfRangeException. The ranker, color bonus, illustration and country links are filled
    /// later by CheckHeroPro.
    /// </summary>
    private void LoadHeroPro(string text)
    {
        heroProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 16;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadHeroPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            HeroPro pro = new HeroPro();
            int index = 0;
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tName = strSplit[index++].Trim();
            pro.tImgName = strSplit[index++].Trim();
            pro.tCountryID = (CountryTypeEnum)int.Parse(strSplit[index++]);
            pro.tCountryName = strSplit[index++].Trim();
            pro.tSkillId = int.Parse(strSplit[index++]);
            // A skill id of 0 or less leaves mSkillPro unset. An unknown positive id falls back to
            // the entry keyed 2031, which must itself exist or the indexer throws
            // KeyNotFoundException.
            if (pro.tSkillId > 0)
            {
                if (skillProList.ContainsKey(pro.tSkillId))
                {
                    pro.mSkillPro = skillProList[pro.tSkillId];
                }
                else
                {
                    pro.mSkillPro = skillProList[2031];
                    Debuger.LogError("LoadHeroPro skillPro not found, skillProId = " + pro.tSkillId + "  heroProId = " + pro.tId);
                }

            }

            pro.tRankerId = int.Parse(strSplit[index++].Trim());
            pro.tLeader = int.Parse(strSplit[index++].Trim());
            pro.tAtk = int.Parse(strSplit[index++].Trim());
            pro.tHp = int.Parse(strSplit[index++].Trim());
            pro.tDefend = int.Parse(strSplit[index++].Trim());
            pro.tAtkSort = int.Parse(strSplit[index++].Trim());
            pro.tColorType = (HeroColorTypeEnum)int.Parse(strSplit[index++].Trim());
            // The row is abandoned here after part of it has been parsed, so the hero never
            // reaches heroProList. CheckHeroPro relies on every stored hero having a color entry.
            if (!mHeroColorProList.ContainsKey(pro.tColorType))
            {
                Debuger.LogError("LoadHeroPro HeroColorPro not found, heroProId = " + pro.tId + " colorType = " + pro.tColorType);
                continue;
            }
            else
            {
                pro.mHeroColorPro = mHeroColorProList[pro.tColorType];
            }

            pro.tColorTypeImg = strSplit[index++].Trim();
            pro.tCostOffer = int.Parse(strSplit[index++].Trim());
            pro.tIsCanBuy = int.Parse(strSplit[index++].Trim());
            pro.tLvIncRankerNum = int.Parse(strSplit[index++].Trim());
            pro.tHitRate = int.Parse(strSplit[index++].Trim());
            pro.tCritRate = int.Parse(strSplit[index++].Trim());
            pro.tAvoidRate = int.Parse(strSplit[index++].Trim());
            pro.tSkillCritRate = int.Parse(strSplit[index++].Trim());
            pro.tMinHurt = int.Parse(strSplit[index++].Trim());
            pro.tBlockRateRate = int.Parse(strSplit[index++].Trim());
            pro.tTurnAtkRate = int.Parse(strSplit[index++].Trim());
            pro.tNextProId = int.Parse(strSplit[index++].Trim());
            pro.tBeforeProId = int.Parse(strSplit[index++].Trim());
            pro.tMaxLv = int.Parse(strSplit[index++].Trim());
            pro.tMinLv = int.Parse(strSplit[index++].Trim());
            pro.tIsCanTurn = int.Parse(strSplit[index++].Trim());
            pro.tHeadPixelX = int.Parse(strSplit[index++].Trim());
            pro.tHeadPixelY = int.Parse(strSplit[index++].Trim());
            pro.tHeroSpeakProId = int.Parse(strSplit[index++].Trim());
            // A speak id of 0 or less means no dialogue. An unknown positive id only logs and
            // leaves mHeroSpeakPro unset.
            if (pro.tHeroSpeakProId > 0)
            {
                if (mHeroSpeakProList.ContainsKey(pro.tHeroSpeakProId))
                {
                    pro.mHeroSpeakPro = mHeroSpeakProList[pro.tHeroSpeakProId];
                }
                else
                {
                    Debuger.LogError("LoadHeroPro heroSpeakPro not fond,heroSpeakProId =" + pro.tHeroSpeakProId + " " + pro.tId);
                }
            }
            pro.tSex = (SexType)int.Parse(strSplit[index++].Trim());
            pro.tHeroNameProId = int.Parse(strSplit[index++].Trim());
            if (mHeroNameProList.ContainsKey(pro.tHeroNameProId))
            {
                pro.mHeroNamePro = mHeroNameProList[pro.tHeroNameProId];
            }
            else
            {
                Debuger.LogError("load HeroData heroNamePro not found, heroProId = " + pro.tId + " heroNameProId = " + pro.tHeroNameProId);
            }
            pro.skillInfoList.Clear();
            pro.tSaleNum = int.Parse(strSplit[index++].Trim());
            pro.tHeroDesc = strSplit[index++].Trim();
            // A later row with the same id replaces the earlier one.
            heroProList[pro.tId] = pro;

        }
        Debuger.Log("LoadHeroPro Success ");
    }

    /// <summary>
    /// Needs mCountryProList and heroProList from earlier sections. A row whose country or hero is
    /// unknown is dropped entirely.
    /// </summary>
    private void LoadRoleSelectHeroPro(string text)
    {
        mRoleSelectHeroProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadRoleSelectHeroPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            RoleSelectHeroPro pro = new RoleSelectHeroPro();
            int index = 0;
            pro.tId = int.Parse(strSplit[index++].Trim());
            CountryTypeEnum countryID = (CountryTypeEnum)int.Parse(strSplit[index++].Trim());
            if (!mCountryProList.ContainsKey(countryID))
            {
                Debuger.LogError("LoadRoleSelectHeroPro country not found, countryId = " + countryID + " id = " + pro.tId);
                continue;
            }
            pro.mCountryPro = mCountryProList[countryID];

            int heroProId = int.Parse(strSplit[index++].Trim());
            if (!heroProList.ContainsKey(heroProId))
            {
                Debuger.LogError("LoadRoleSelectHeroPro heroPro not found, heroProId = " + heroProId + " id = " + pro.tId);
                continue;
            }
            pro.mHeroPro = heroProList[heroProId];
            mRoleSelectHeroProList[pro.tId] = pro;
        }
        Debuger.Log("LoadRoleSelectHeroPro Success ");
    }

    /// <summary>
    /// Reads three cells per row though only two are checked, so a two-cell row throws
    /// IndexOutOfRangeException. LoadItemBoxPro looks up slot colors in this table, so it has to
    /// come first.
    /// </summary>
    private void LoadColorPro(string text)
    {
        mColorProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadColorPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            ColorPro pro = new ColorPro();
            int index = 0;
            pro.tId = (ColorEnum)int.Parse(strSplit[index++].Trim());
            pro.tName = strSplit[index++].Trim();
            pro.tRGB = strSplit[index++].Trim();
            mColorProList[pro.tId] = pro;
        }
        Debuger.Log("LoadColorPro Success ");
    }

    /// <summary>
    /// Each row has five cells: enum id, name, RGB text and two background sprite names. Officer
    /// stars, equipment, items and hero colors all resolve their color here, so this section must
    /// precede them.
    /// </summary>
    private void LoadCommonColorTypePro(string text)
    {
        mCommonColorTypeList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadColorPro LoadCommonColorTypePro expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            CommonColorTypePro pro = new CommonColorTypePro();
            int index = 0;
            pro.tCommonColorTypeEnum = (CommonColorTypeEnum)int.Parse(strSplit[index++].Trim());
            pro.tName = strSplit[index++].Trim();
            pro.tRGBColor = strSplit[index++].Trim();
            pro.tBgSpriteName = strSplit[index++].Trim();
            pro.tBgSpriteName2 = strSplit[index++].Trim();
            mCommonColorTypeList[pro.tCommonColorTypeEnum] = pro;
        }
        Debuger.Log("LoadCommonColorTypePro Success ");
    }

    /// <summary>
    /// Reads eleven cells with seven checked. LoadRankerTypePro, LoadGateHeroPro and CheckHeroPro
    /// look up rankers in this table.
    /// </summary>
    private void LoadRankerPro(string text)
    {
        rankerProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 7;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadRankerPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            RankerPro pro = new RankerPro();
            int index = 0;
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tName = strSplit[index++];
            pro.tHp = int.Parse(strSplit[index++]);
            pro.tAtk = int.Parse(strSplit[index++]);
            pro.tDefend = int.Parse(strSplit[index++]);
            pro.tCostForage = int.Parse(strSplit[index++]);
            pro.tCd = int.Parse(strSplit[index++]);
            pro.tRankerType = (RankerTypeEnum)int.Parse(strSplit[index++]);
            pro.tImg = strSplit[index++].Trim();
            pro.tOpenHeroColor = (HeroColorTypeEnum)int.Parse(strSplit[index++]);
            pro.tIcon = strSplit[index++].Trim();
            rankerProList[pro.tId] = pro;
        }
        Debuger.Log("LoadRankerPro Success");
    }

    /// <summary>
    /// Needs mSkillTimePro and mSkillEffectProList from earlier sections. Each row holds thirteen
    /// cells, of which ten are checked: id, energy cost, name, cooldown, four effect ids, image,
    /// audio, description and two skill-time ids.
    /// </summary>
    private void LoadSkillPro(string text)
    {
        skillProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 10;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadSkillPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            SkillPro pro = new SkillPro();
            int index = 0;
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tCostEnergy = int.Parse(strSplit[index++]);
            pro.tSkillName = strSplit[index++];
            pro.tUseCd = int.Parse(strSplit[index++]);
            // All four effect ids are appended as read, zeros included. Turning them into effect
            // objects is left to InitSkillEffectPro, which receives the effect table.
            pro.effectProIdList.Add(int.Parse(strSplit[index++]));
            pro.effectProIdList.Add(int.Parse(strSplit[index++]));
            pro.effectProIdList.Add(int.Parse(strSplit[index++]));
            pro.effectProIdList.Add(int.Parse(strSplit[index++]));
            pro.tImg = strSplit[index++].Trim();
            pro.tAudioStr = strSplit[index++].Trim();
            pro.tDesc = strSplit[index++].Trim();

            // Two skill-time slots. 0 means empty, and an unknown id is logged and left out, so
            // skillTimeProList ends with zero to two entries.
            for (int i = 0; i < 2; i++)
            {
                int skillTimeId = int.Parse(strSplit[index++]);
                if (skillTimeId != 0)
                {
                    if (mSkillTimePro.ContainsKey(skillTimeId))
                    {
                        pro.skillTimeProList.Add(mSkillTimePro[skillTimeId]);
                    }
                    else
                    {
                        Debuger.LogError(string.Format("skillTimePro id not found ! id :+ {0} in tempSKillPro id : {1}",
                            skillTimeId, pro.tId));
                    }
                }
            }

            pro.InitSkillEffectPro(mSkillEffectProList);
            skillProList[pro.tId] = pro;
        }
        Debuger.Log("LoadSkillPro Success");
    }

    /// <summary>
    /// Loads the error codes and the loading-screen heroes and tips from text assets bundled under
    /// Resources/Table, not from the server, so they can be loaded before LoadData. A missing asset
    /// leaves txt null, and reading its text then throws.
    /// </summary>
    public void LoadErrcodeLocal()
    {
        TextAsset txt = Resources.Load("Table/ErrCodePro") as TextAsset;
        LoadErrCodePro(txt.text);
        txt = Resources.Load("Table/LoadingShowHeroPro") as TextAsset;
        LoadLoadingShowHeroPro(txt.text);
        txt = Resources.Load("Table/LoadingShowTipsPro") as TextAsset;
        LoadLoadingShowTipsPro(txt.text);
    }

    /// <summary>
    /// Reads one reward triple (table type, goods id and count) from three consecutive cells. index
    /// always advances by three, even when the result is null, so callers stay aligned. For
    /// example, index 8 reads cells 8 to 10 and leaves index at 11.
    /// </summary>
    public RewardGoodPro CreateRewardPro(string[] strSplit, ref int index)
    {
        TableType tableType = (TableType)int.Parse(strSplit[index++].Trim());
        int rewardGoodsId = int.Parse(strSplit[index++].Trim());
        int rewardNum = int.Parse(strSplit[index++].Trim());
        return CreateRewardPro(tableType, rewardGoodsId, rewardNum);
    }

    /// <summary>
    /// Resolves a goods id against the table chosen by tableType: items, equipment, gems, heroes,
    /// or user attributes with the id cast to AttrType. It returns null for TABLE_TYPE_NULL, for an
    /// unknown id and for any other type, logging the last two cases, so every caller has to accept
    /// null. These five tables must be loaded before any section that builds rewards.
    /// </summary>
    public RewardGoodPro CreateRewardPro(TableType tableType, int rewardGoodsId, int rewardNum)
    {
        RewardGoodPro rewardPro = new RewardGoodPro();
        rewardPro.mRewardNum = rewardNum;
        if (tableType == TableType.TABLE_TYPE_NULL)
        {
            return null;
        }
        switch (tableType)
        {
            case TableType.TABLE_TYPE_NORMA_ITEM:
                if (mItemProList.ContainsKey(rewardGoodsId))
                {
                    rewardPro.mCard = mItemProList[rewardGoodsId];
                }
                else
                {
                    Debuger.LogError("load rewardPro, itemPro not found, rewardGoodId = " + rewardGoodsId);
                    return null;
                }
                break;
            case TableType.TABLE_TYPE_EQUIP:
                if (mEquipProList.ContainsKey(rewardGoodsId))
                {
                    rewardPro.mCard = mEquipProList[rewardGoodsId];
                }
                else
                {
                    Debuger.LogError("load rewardPro, equipPro not found equiprProId = " + rewardGoodsId);
                    return null;
                }
                break;
            case TableType.TABLE_TYPE_GEM:
                if (mGemProList.ContainsKey(rewardGoodsId))
                {
                    rewardPro.mCard = mGemProList[rewardGoodsId];
                }
                else
                {
                    Debuger.LogError("load rewardPro, gemPro not found gemProId = " + rewardGoodsId);
                    return null;
                }
                break;
            case TableType.TABLE_TYPE_HERO:
                if (heroProList.ContainsKey(rewardGoodsId))
                {
                    rewardPro.mCard = heroProList[rewardGoodsId];
                }
                else
                {
                    Debuger.LogError("load rewardPro, heroPro not found heroProId = " + rewardGoodsId);
                    return null;
                }
                break;
            case TableType.TABLE_TYPE_ATTR:
                if (mUserAttrProList.ContainsKey((AttrType)rewardGoodsId))
                {
                    rewardPro.mCard = mUserAttrProList[(AttrType)rewardGoodsId];
                }
                else
                {
                    Debuger.LogError("load rewardPro userAttrPro not found, attrType = " + rewardGoodsId);
                    return null;
                }
                break;
            default:
                Debuger.LogError("CreateRewardPro tableType err, tableType = " + tableType);
                return null;
        }
        return rewardPro;
    }

    /// <summary>
    /// Adds only rewards that resolve, so any list filled through this helper never holds null.
    /// </summary>
    private void AddRewardGoodPro(List<RewardGoodPro> rewardGoodList, TableType tableType, int rewardGoodsId, int rewardNum)
    {
        RewardGoodPro tempPro = CreateRewardPro(tableType, rewardGoodsId, rewardNum);
        if (tempPro != null)
        {
            rewardGoodList.Add(tempPro);
        }
    }

    /// <summary>
    /// Needs gateHeroProData. Each row holds twenty-two cells with nine checked: id, name,
    /// description, main hero name, chapter id, main seat id, nine seat hero ids, custom gate id,
    /// stamina cost, rule id, sweep limit, two background names and first-clear reward id. Rewards
    /// are attached later by CheckGatePro, and LoadGateChapterPro collects gates into chapters.
    /// </summary>
    private void LoadGatePro(string text)
    {
        gateProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 9;
        mMaxGateId = 0;
        int tLastGateProId = 0;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadGatePro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            GatePro pro = new GatePro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            // Gate ids are expected to ascend in the file. An out-of-order id is only logged; the
            // gate is still stored.
            if (pro.tId <= tLastGateProId)
            {
                Debuger.LogError("gateId sort err , gateId" + pro.tId + " before gateProId = " + tLastGateProId);
            }
            tLastGateProId = pro.tId;
            pro.tName = strSplit[index++];
            pro.tDesc = strSplit[index++];
            pro.tMainHeroName = strSplit[index++];
            pro.tChapterId = int.Parse(strSplit[index++]);
            pro.tMainHeroSeatId = int.Parse(strSplit[index++].Trim());
            pro.mSeatHeroList = new int[9];
            // The nine entries are seats 1 to 9. An id of 0 marks an empty seat and is not checked
            // against gateHeroProData.
            for (int i = 0; i < 9; i++)
            {
                int seatHeroProId = int.Parse(strSplit[index++].Trim());
                pro.mSeatHeroList[i] = seatHeroProId;
                if (seatHeroProId > 0 && !gateHeroProData.ContainsKey(seatHeroProId))
                {
                    Debuger.LogError("LoadGatePro gateHeroPro not found, gateProId = " + pro.tId + " gateHeroProId = " + seatHeroProId + " seatId = " + (i + 1));
                }
            }
            // tMainHeroSeatId is 1-based, so seat 3 checks mSeatHeroList[2]. A value of 0 or above
            // 9 throws IndexOutOfRangeException.
            if (!UserDataManager.Instance.downLoadDataManager.gateHeroProData.ContainsKey(pro.mSeatHeroList[pro.tMainHeroSeatId - 1]))
            {
                Debuger.LogError("LoadGatePro tMainHeroSeatId err, p.mSeatHeroList[p.tMainHeroSeatId-1] = " + pro.mSeatHeroList[pro.tMainHeroSeatId - 1] + " gateProId = " + pro.tId);
            }
            pro.tCustomGateProId = int.Parse(strSplit[index++].Trim());
            // mMaxGateId ends as the largest gate id seen, whatever the row order.
            if (pro.tId > mMaxGateId)
            {
                mMaxGateId = pro.tId;
            }
            pro.tCostMuscle = int.Parse(strSplit[index++].Trim());
            pro.tRuleId = int.Parse(strSplit[index++].Trim());
            pro.tMaxSweepNum = int.Parse(strSplit[index++].Trim());
            pro.tBGUp = strSplit[index++].Trim();
            pro.tBGDown = strSplit[index++].Trim();
            pro.tFirstRewardProId = int.Parse(strSplit[index++].Trim());

            gateProList[pro.tId] = pro;
        }
        Debuger.Log("LoadGatePro Success");
    }

    /// <summary>
    /// Builds elite stages with the same nine-seat layout as gates. It needs gateHeroProData and
    /// the three rule tables loaded earlier. Every row goes into mAllEliteProList. Only
    /// ELITE_TYPE_NORMAL rows also go into mEliteProList, which LoadEliteChapterPro and
    /// CheckElitePro read.
    /// </summary>
    private void LoadElitePro(string text)
    {
        mAllEliteProList.Clear();
        mEliteProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 9;
        mMaxGateId = 0;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadElitePro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            ElitePro pro = new ElitePro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tName = strSplit[index++].Trim();
            pro.tDesc = strSplit[index++];
            pro.tMainHeroName = strSplit[index++];
            pro.tChapterId = int.Parse(strSplit[index++]);
            pro.tMainHeroSeatId = int.Parse(strSplit[index++].Trim());
            pro.mSeatHeroList = new int[9];
            for (int i = 0; i < 9; i++)
            {
                int seatHeroProId = int.Parse(strSplit[index++]);
                pro.mSeatHeroList[i] = seatHeroProId;
                if (seatHeroProId > 0 && !gateHeroProData.ContainsKey(seatHeroProId))
                {
                    Debuger.LogError("LoadElitePro eliteProId = " + pro.tId + "  gateHeroProId = " + seatHeroProId + " seatId = " + (i + 1));
                }
            }
            if (!UserDataManager.Instance.downLoadDataManager.gateHeroProData.ContainsKey(pro.mSeatHeroList[pro.tMainHeroSeatId - 1]))
            {
                Debuger.LogError("Load LoadElitePro tMainHeroSeatId not found, p.mSeatHeroList[p.tMainHeroSeatId - 1] = " + pro.mSeatHeroList[pro.tMainHeroSeatId - 1] + " eliteProProId = " + pro.tId);
            }
            pro.tDailyWinNum = int.Parse(strSplit[index++]);
            pro.tDailyGoldAtkNum = int.Parse(strSplit[index++]);
            pro.tOpenCondition = int.Parse(strSplit[index++]);
            pro.tRuleType = (RuleTypeEnum)int.Parse(strSplit[index++].Trim());
            // Kept in a local because its meaning depends on tRuleType, which the switch below
            // uses to pick the rule table.
            int ruleId = int.Parse(strSplit[index++].Trim());
            pro.tType = (EliteTypeEnum)int.Parse(strSplit[index++].Trim());
            pro.tCostMuscle = int.Parse(strSplit[index++].Trim());
            pro.tBGUp = strSplit[index++].Trim();
            pro.tBGDown = strSplit[index++].Trim();
            // ONE_TO_ONE and REWARD copy the rule's rewards into the elite's own list. MULI_TO_ONE
            // assigns the rule's list itself, so that elite and the rule share one list object,
            // and a change made through either one shows in both.
            switch (pro.tRuleType)
            {
                case RuleTypeEnum.RULE_ONE_TO_ONE:
                    {
                        if (mRuleOneToOneProList.ContainsKey(ruleId))
                        {
                            RuleOneToOnePro ruleOneToOnePro = mRuleOneToOneProList[ruleId];
                            foreach (RuleOneToOneReward reward in ruleOneToOnePro.mRuleOneToOneRewardList)
                            {
                                pro.mRewardGoodList.Add(reward.mRewardGoodPro);
                            }
                        }
                        else
                        {
                            Debuger.LogError("LoadElitePro rule not found, ruleId = " + ruleId
                                + " RuleTypeEnum = " + pro.tRuleType + " eliteProId = " + pro.tId);
                        }
                    }
                    break;
                case RuleTypeEnum.RULE_REWARD:
                    {
                        if (mRuleRewardProList.ContainsKey(ruleId))
                        {
                            foreach (RewardGoodPro reward in mRuleRewardProList[ruleId].mRewardGoodProList)
                            {
                                pro.mRewardGoodList.Add(reward);
                            }
                        }
                        else
                        {
                            Debuger.LogError("LoadElitePro rule not found, ruleId = " + ruleId
                                + "  ruleType = " + pro.tRuleType + "  id = " + pro.tId);
                        }
                    }
                    break;
                case RuleTypeEnum.RULE_MULI_TO_ONE:
                    {
                        if (mRuleMuliToOneProDic.ContainsKey(ruleId))
                        {
                            pro.mRewardGoodList = mRuleMuliToOneProDic[ruleId].mRewardGoodProList;
                        }
                        else
                        {
                            Debuger.LogError("LoadElitePro rule not found, ruleId = " + ruleId
                                + "  ruleType = " + pro.tRuleType + "  id = " + pro.tId);
                        }
                    }
                    break;
                default:
                    Debuger.LogError("LoadElitePro ruleType err, ruleType = " + pro.tRuleType);
                    break;
            }
            if (pro.tType == EliteTypeEnum.ELITE_TYPE_NORMAL)
            {
                mEliteProList[pro.tId] = pro;
            }
            mAllEliteProList[pro.tId] = pro;
        }

        Debuger.Log("LoadElitePro Success");
    }

    /// <summary>
    /// Builds the ActivityPro subtype for type from the cells starting at index. index is passed by
    /// value, so the caller's copy does not move. An ADVANCE activity must name an entry of
    /// mActivityAdvanceProList, and every activity must name a known hero; otherwise null is
    /// returned. After the open text, seven cells are skipped before the reward text, country,
    /// blocked-entry text and sort id.
    /// </summary>
    private ActivityPro CreateActivityPro(int id, ActivityTypeEnum type, string[] strSplit, int index)
    {
        ActivityPro pro = null;
        int activityId = int.Parse(strSplit[index++].Trim());
        switch (type)
        {
            case ActivityTypeEnum.ACTIVITY_TYPE_ADVANCE:
                {
                    ActivityChildAdvancePro advancePro = new ActivityChildAdvancePro();
                    pro = advancePro;
                    if (mActivityAdvanceProList.ContainsKey(activityId))
                    {
                        advancePro.mAdvancePro = mActivityAdvanceProList[activityId];
                    }
                    else
                    {
                        Debuger.LogError("CreateActivityPro ActivityChildAdvancePro not found, ActivityChildAdvancePro id = " + activityId + " ActivityPro id = " + id);
                        return null;
                    }
                }
                break;
            case ActivityTypeEnum.ACTIVITY_TYPE_DEVIL:
                {
                    pro = new ActivityChildDevilPro();
                }
                break;
            case ActivityTypeEnum.ACTIVITY_TYPE_TREASURE:
                {
                    pro = new ActivityChildTreasurePro();
                }
                break;
            default:
                Debuger.LogError("CreateActivityPro type err, type = " + type + " id = " + id);
                return null;
        }
        pro.tId = id;
        pro.tType = type;
        // tModuleId keeps the first cell read, which for ADVANCE is the key into
        // mActivityAdvanceProList.
        pro.tModuleId = activityId;
        pro.tName = strSplit[index++].Trim();
        int heroProId = int.Parse(strSplit[index++].Trim());
        if (heroProList.ContainsKey(heroProId))
        {
            pro.mHeroPro = heroProList[heroProId];
        }
        else
        {
            Debuger.LogError("CreateActivityPro heroPro not found, heroProId = " + heroProId + " activityId = " + id);
            return null;
        }
        pro.tIsNeedShow = int.Parse(strSplit[index++].Trim());
        pro.tOpenStr = strSplit[index++].Trim();
        index += 7;
        pro.tRewardStr = strSplit[index++].Trim();
        pro.tCountryNeed = (CountryTypeEnum)int.Parse(strSplit[index++].Trim());
        pro.tCannotEnterDesc = strSplit[index++].Trim();
        pro.tSortId = int.Parse(strSplit[index++].Trim());
        return pro;
    }

    /// <summary>
    /// Needs heroProList and mAllEliteProList. An unknown hero drops the row. An unknown elite only
    /// logs and leaves mElitePro unset.
    /// </summary>
    private void LoadActivityAdvanceElitePro(string text)
    {
        mActivityAdvanceEliteProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadActivityAdvanceElitePro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            ActivityAdvanceElitePro elitePro = new ActivityAdvanceElitePro();
            elitePro.tId = int.Parse(strSplit[index++].Trim());
            int heroProId = int.Parse(strSplit[index++].Trim());
            if (heroProList.ContainsKey(heroProId))
            {
                elitePro.mHeroPro = heroProList[heroProId];
            }
            else
            {
                Debuger.LogError("LoadActivityAdvanceElitePro heroPro not found, heroProId = " + heroProId + " ActivityAdvanceEliteProId = " + elitePro.tId);
                continue;
            }
            elitePro.tRewardStr = strSplit[index++].Trim();
            int eliteProId = int.Parse(strSplit[index++].Trim());
            if (mAllEliteProList.ContainsKey(eliteProId))
            {
                elitePro.mElitePro = mAllEliteProList[eliteProId];
            }
            else
            {
                Debuger.LogError("LoadActivityAdvanceElitePro elitePro not found, eliteProId = " + eliteProId + " ActivityAdvanceEliteProId = " + elitePro.tId);
            }
            elitePro.tCrossMaxNum = int.Parse(strSplit[index++].Trim());
            elitePro.tRecommentStr = strSplit[index++];
            mActivityAdvanceEliteProList[elitePro.tId] = elitePro;
        }
        Debuger.Log("LoadActivityAdvanceElitePro Success");
    }

    /// <summary>
    /// Rows that share an id merge into one ActivityAdvancePro, and each row adds one elite entry.
    /// For example, rows 7/11 and 7/12 give activity 7 with entries 11 and 12. It must follow
    /// LoadActivityAdvanceElitePro and precede LoadActivityPro.
    /// </summary>
    private void LoadActivityAdvancePro(string text)
    {
        mActivityAdvanceProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadActivityAdvancePro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            int id = int.Parse(strSplit[index++].Trim());
            ActivityAdvancePro pro = null;
            if (mActivityAdvanceProList.ContainsKey(id))
            {
                pro = mActivityAdvanceProList[id];
            }
            else
            {
                pro = new ActivityAdvancePro();
                pro.tId = id;
                mActivityAdvanceProList[pro.tId] = pro;
            }
            int elietProId = int.Parse(strSplit[index++].Trim());
            if (mActivityAdvanceEliteProList.ContainsKey(elietProId))
            {
                pro.mActivityAdvanceEliteProList[elietProId] = mActivityAdvanceEliteProList[elietProId];
            }
            else
            {
                Debuger.LogError("LoadActivityAdvancePro ActivityAdvanceElitePro not found, ActivityAdvanceElitePro Id = " + elietProId);
            }
        }
        Debuger.Log("LoadActivityAdvancePro Success");
    }

    /// <summary>
    /// Groups rows into a two-level map by id and then level, so rows 3/1 and 3/2 give
    /// mActivityDevilProList[3] with levels 1 and 2. Unknown elites or heroes are logged and left
    /// unset, but the row is still stored.
    /// </summary>
    private void LoadActivityDevilPro(string text)
    {
        mActivityDevilProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadActivityDevilPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            ActivityDevilPro pro = new ActivityDevilPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tLv = int.Parse(strSplit[index++].Trim());
            int eliteProId = int.Parse(strSplit[index++].Trim());
            if (mAllEliteProList.ContainsKey(eliteProId))
            {
                pro.mElitePro = mAllEliteProList[eliteProId];
            }
            else
            {
                Debuger.LogError("LoadActivityDevilPro ElitePro not found, eliteProId = " + eliteProId);
            }
            pro.tRewardStr = strSplit[index++].Trim();
            int heroProId = int.Parse(strSplit[index++].Trim());
            if (heroProList.ContainsKey(heroProId))
            {
                pro.mHeroPro = heroProList[heroProId];
            }
            else
            {
                Debuger.LogError("LoadActivityDevilPro HeroPro not found, heroProId = " + heroProId);
            }
            if (!mActivityDevilProList.ContainsKey(pro.tId))
            {
                mActivityDevilProList[pro.tId] = new Dictionary<int, ActivityDevilPro>();
            }
            mActivityDevilProList[pro.tId][pro.tLv] = pro;
        }
        Debuger.Log("LoadActivityDevilPro Success");
    }

    /// <summary>
    /// Two cells per row. This section must come before LoadActivityTreasureSliverPro, which drops
    /// fragments whose treasure id is not found here.
    /// </summary>
    private void LoadActivityTreasurePro(string text)
    {
        mActivityTreasureProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadActivityTreasurePro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            ActivityTreasurePro pro = new ActivityTreasurePro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tRuleStr = strSplit[index++].Trim();
            mActivityTreasureProList[pro.tId] = pro;
        }
        Debuger.Log("LoadActivityTreasurePro Success");
    }

    private void LoadActivityTreasureSliverPro(string text)
    {
        mActivityTreasureSliverProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadActivityTreasureSliverPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            ActivityTreasureSliverPro pro = new ActivityTreasureSliverPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            int treasureId = int.Parse(strSplit[index++].Trim());
            if (!mActivityTreasureProList.ContainsKey(treasureId))
            {
                Debuger.LogError("LoadActivityTreasureSliverPro mActivityTreasurePro not found, sliverId = " + pro.tId + "  treasureId = " + treasureId);
                continue;
            }
            pro.mActivityTreasurePro = mActivityTreasureProList[treasureId];
            pro.tEnterLvStr = strSplit[index++].Trim();
            pro.tEnterLv = int.Parse(strSplit[index++].Trim());
            pro.tCostSliverStr = strSplit[index++].Trim();
            pro.tCostSliver = int.Parse(strSplit[index++].Trim());
            pro.tOverSearchNum = int.Parse(strSplit[index++].Trim());
            pro.tOverDeadNum = int.Parse(strSplit[index++].Trim());
            mActivityTreasureSliverProList[pro.tId] = pro;
        }
        Debuger.Log("LoadActivityTreasureSliverPro Success");
    }

    private void LoadActivityTreasureEventPro(string text)
    {
        mActivityTreasureEventProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadActivityTreasureEventPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            ActivityTreasureEventPro pro = new ActivityTreasureEventPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tType = (TreasureEventEnum)int.Parse(strSplit[index++].Trim());
            index++;//tDesc策划看的
            pro.tDescForUser = strSplit[index++].Trim();
            mActivityTreasureEventProList[pro.tId] = pro;
        }
        Debuger.Log("LoadActivityTreasureEventPro Success");
    }

    /// <summary>
    /// The result of CreateActivityPro is stored even when it is null, so mActivityProList can hold
    /// null values for rows that did not resolve.
    /// </summary>
    private void LoadActivityPro(string text)
    {
        mActivityProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadActivityPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            int id = int.Parse(strSplit[index++].Trim());
            ActivityTypeEnum type = (ActivityTypeEnum)int.Parse(strSplit[index++].Trim());
            mActivityProList[id] = CreateActivityPro(id, type, strSplit, index);
        }
        Debuger.Log("LoadActivityPro Success");
    }

    /// <summary>
    /// Keyed by level, with one reward per level. The reward is null when CreateRewardPro could not
    /// resolve it. IsCanGetStudentReward and GetStudentRewardPro read this table.
    /// </summary>
    private void LoadStudentRewardPro(string text)
    {
        mStudentRewardProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadStudentRewardPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            StudentRewardPro pro = new StudentRewardPro();
            pro.tLv = int.Parse(strSplit[index++].Trim());
            TableType rewardType = (TableType)int.Parse(strSplit[index++].Trim());
            int rewardId = int.Parse(strSplit[index++].Trim());
            int rewardNum = int.Parse(strSplit[index++].Trim());
            pro.mRewardGoodPro = CreateRewardPro(rewardType, rewardId, rewardNum);
            mStudentRewardProList[pro.tLv] = pro;
        }
        Debuger.Log("LoadStudentRewardPro Success");
    }

    /// <summary>
    /// Three cells per row: type, sort order and icon. It must precede LoadTaskMainPro, which looks
    /// up types here.
    /// </summary>
    private void LoadTaskMainTypePro(string text)
    {
        mTaskMainTypeProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadTaskMainTypePro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            TaskMainTypePro pro = new TaskMainTypePro();
            pro.tId = (TaskMainTypeEnum)int.Parse(strSplit[index++].Trim());
            pro.tSort = int.Parse(strSplit[index++].Trim());
            pro.tIconImg = strSplit[index++].Trim();
            mTaskMainTypeProList[pro.tId] = pro;
        }
    }

    /// <summary>
    /// Skips the designer description and, after the title, three more cells before the reward rule
    /// id. A row whose rule is not in mRuleRewardProList is dropped. An unknown type only logs.
    /// </summary>
    private void LoadTaskMainPro(string text)
    {
        mTaskMainProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadTaskMainPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            TaskMainPro pro = new TaskMainPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tType = (TaskMainTypeEnum)int.Parse(strSplit[index++].Trim());
            index++;//tDesc
            pro.tDescForUser = strSplit[index++].Trim();
            pro.tTitle = strSplit[index++].Trim();
            index += 3;
            int ruleId = int.Parse(strSplit[index++].Trim());
            if (mRuleRewardProList.ContainsKey(ruleId))
            {
                pro.mRuleRewardPro = mRuleRewardProList[ruleId];
            }
            else
            {
                Debuger.LogError("LoadTaskMainPro ruleId err, ruleId = " + ruleId + " id = " + pro.tId);
                continue;
            }
            if (mTaskMainTypeProList.ContainsKey(pro.tType))
            {
                pro.mTaskMainTypePro = mTaskMainTypeProList[pro.tType];
            }
            else
            {
                Debuger.LogError("LoadTaskMainPro type err, type = " + pro.tType);
            }
            mTaskMainProList[pro.tId] = pro;
        }
        Debuger.Log("LoadTaskMainPro Success");
    }

    private void LoadTaskDailyTypePro(string text)
    {
        mTaskDailyTypeProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadTaskDailyTypePro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            TaskDailyTypePro pro = new TaskDailyTypePro();
            pro.tId = (TaskDailyTypeEnum)int.Parse(strSplit[index++].Trim());
            pro.tIconImg = strSplit[index++].Trim();
            mTaskDailyTypeProList[pro.tId] = pro;
        }
        Debuger.Log("LoadTaskDailyTypePro Success");
    }

    /// <summary>
    /// A row with an unknown daily type is dropped before the rest is parsed. After the skipped
    /// description come title, sort, a min/max level range, seven values and the reward rule. An
    /// unknown rule only logs and the task is still stored.
    /// </summary>
    private void LoadTaskDailyPro(string text)
    {
        mTaskDailyProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadTaskDailyPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            TaskDailyPro pro = new TaskDailyPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            TaskDailyTypeEnum type = (TaskDailyTypeEnum)int.Parse(strSplit[index++].Trim());
            if (mTaskDailyTypeProList.ContainsKey(type))
            {
                pro.mTaskDailyTypePro = mTaskDailyTypeProList[type];
            }
            else
            {
                Debuger.LogError("LoadTaskDailyPro type err, type = " + type + " id = " + pro.tId);
                continue;
            }
            index++;
            pro.tDescForUser = strSplit[index++].Trim();
            pro.tTitle = strSplit[index++].Trim();
            pro.tSort = int.Parse(strSplit[index++].Trim());
            pro.tOpenLvMin = int.Parse(strSplit[index++].Trim());
            pro.tOpenLvMax = int.Parse(strSplit[index++].Trim());
            for (int i = 0; i < 7; i++)
            {
                pro.tValue[i] = int.Parse(strSplit[index++].Trim());
            }
            int ruleId = int.Parse(strSplit[index++].Trim());
            if (mRuleRewardProList.ContainsKey(ruleId))
            {
                pro.mRuleRewardPro = mRuleRewardProList[ruleId];
            }
            else
            {
                Debuger.LogError("LoadTaskDailyPro reward err, rewardId = " + ruleId + "  id = " + pro.tId);
            }
            mTaskDailyProList[pro.tId] = pro;
        }
        Debuger.Log("LoadTaskDailyPro Success");
    }

    /// <summary>
    /// Collects the elites from mEliteProList, so only normal ones, whose tChapterId equals this
    /// chapter's id. LoadElitePro must therefore run earlier. Each chapter scans every elite.
    /// </summary>
    private void LoadEliteChapterPro(string text)
    {
        mEliteChapterPro.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadEliteChapterPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            EliteChapterPro pro = new EliteChapterPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tName = strSplit[index++];
            pro.tHeroProId = int.Parse(strSplit[index++].Trim());
            if (heroProList.ContainsKey(pro.tHeroProId))
            {
                pro.mHeroPro = heroProList[pro.tHeroProId];
            }
            else
            {
                Debuger.LogError(" Load EliteChapterPro Error heroPro not found , tHeroProId : " + pro.tHeroProId + "in EliteChapter id :" + pro.tId);
            }
            pro.mEliteProList = new Dictionary<int, ElitePro>();
            foreach (ElitePro elite in mEliteProList.Values)
            {
                if (elite.tChapterId == pro.tId)
                {
                    pro.mEliteProList[elite.tId] = elite;
                }
            }
            mEliteChapterPro[pro.tId] = pro;
        }
        Debuger.Log("LoadEliteChapterPro Success");
    }

    /// <summary>
    /// Each row has eleven cells: id, format text, four string values, one skipped cell and four
    /// int values.
    /// </summary>
    private void LoadNoticeMsgTypePro(string text)
    {
        mNoticeMsgTypeProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadNoticeMsgTypePro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            NoticeMsgTypePro pro = new NoticeMsgTypePro();
            pro.tId = (NoticeMsgTypeEnum)int.Parse(strSplit[index++].Trim());
            pro.tFormatMsg = strSplit[index++];
            pro.mStrValueArr = new string[4];
            for (int i = 0; i < 4; i++)
            {
                pro.mStrValueArr[i] = strSplit[index++].Trim();
            }
            index++;
            pro.mIntValueArr = new int[4];
            for (int i = 0; i < 4; i++)
            {
                pro.mIntValueArr[i] = int.Parse(strSplit[index++].Trim());
            }
            mNoticeMsgTypeProList[pro.tId] = pro;
        }
        Debuger.Log("LoadNoticeMsgTypePro Success");
    }

    /// <summary>
    /// Maps numbers to display names, read through GetNumStr.
    /// </summary>
    private void LoadNumPro(string text)
    {
        mNumProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadNoticeMsgTypePro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            NumPro pro = new NumPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tName = strSplit[index++].Trim();
            mNumProList[pro.tId] = pro;
        }
    }

    /// <summary>
    /// Needs gateProList from an earlier section. Chapter ids are expected to ascend; an
    /// out-of-order id is logged but kept. Each row reads an open level, a sweep reward id, three
    /// star-count and rule pairs, and a hero id. CheckGateChapterPro resolves the rules and hero
    /// later.
    /// </summary>
    private void LoadGateChapterPro(string text)
    {
        gateChapterProList.Clear();
        mGateChapterProListArr.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        int tLastGateProId = 0;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadGateChapterPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            GateChapterPro pro = new GateChapterPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tName = strSplit[index++];
            pro.tOpenLv = int.Parse(strSplit[index++].Trim());
            pro.tSweepRuleRewardProId = int.Parse(strSplit[index++].Trim());
            for (int i = 0; i < 3; i++)
            {
                pro.mStarRewardArr[i].tNeedStar = int.Parse(strSplit[index++].Trim());
                pro.mStarRewardArr[i].tRuleId = int.Parse(strSplit[index++].Trim());
            }
            pro.tHeroProId = int.Parse(strSplit[index++].Trim());
            pro.gateProPool = new Dictionary<int, GatePro>();
            if (pro.tId <= tLastGateProId)
            {
                Debuger.LogError("LoadGateChapterPro sort err, tId " + pro.tId);
            }
            tLastGateProId = pro.tId;
            mGateChapterProListArr.Add(pro);
            gateChapterProList[pro.tId] = pro;
        }
        // Each chapter scans all gates and takes those whose tChapterId matches. mMaxGatePro ends
        // as the matching gate with the highest id, or stays null when no gate names the chapter.
        foreach (GateChapterPro chapterPro in gateChapterProList.Values)
        {
            foreach (GatePro gate in gateProList.Values)
            {
                if (gate.tChapterId == chapterPro.tId)
                {
                    chapterPro.gateProPool[gate.tId] = gate;
                    if (chapterPro.mMaxGatePro == null)
                    {
                        chapterPro.mMaxGatePro = gate;
                    }
                    else
                    {
                        if (chapterPro.mMaxGatePro.tId < gate.tId)
                        {
                            chapterPro.mMaxGatePro = gate;
                        }
                    }
                }
            }
        }

        // Links chapters in file order, not id order. With rows 1, 2, 3, chapter 1 points to 2, 2
        // points to 3, and 3 points to null.
        int tCount = mGateChapterProListArr.Count;
        for (int i = 0; i < tCount; i++)
        {
            GateChapterPro pro = mGateChapterProListArr[i];
            if (i + 1 >= tCount)
            {
                pro.mNextGateChapterPro = null;
            }
            else
            {
                pro.mNextGateChapterPro = mGateChapterProListArr[i + 1];
            }
        }
        Debuger.Log("LoadGateChapterPro Success");
    }

    /// <summary>
    /// Groups talents by type and then level. For example, rows of type 2 at levels 1 and 2 land in
    /// one RankerTelentProListByType under type 2. A repeated type and level keeps the later row.
    /// </summary>
    private void LoadRankerTelentPro(string text)
    {
        mRankerTelentProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadRankerTelentPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            RankerTelentPro pro = new RankerTelentPro();
            pro.tTelentType = (RankerSkillTypeEnum)int.Parse(strSplit[index++].Trim());
            pro.tLv = int.Parse(strSplit[index++].Trim());
            pro.tCostPoint = int.Parse(strSplit[index++].Trim());
            pro.tIncValue = int.Parse(strSplit[index++].Trim());
            if (!mRankerTelentProList.ContainsKey(pro.tTelentType))
            {
                mRankerTelentProList[pro.tTelentType] = new RankerTelentProListByType();
                mRankerTelentProList[pro.tTelentType].tTelentType = pro.tTelentType;
            }
            mRankerTelentProList[pro.tTelentType].mRankerTelentProList[pro.tLv] = pro;
        }
        Debuger.Log("LoadRankerTelentPro success");
    }

    /// <summary>
    /// Groups by ranker type and then skill type, the reverse nesting of mRankerTelentProList. Five
    /// cells are read, of which three are checked.
    /// </summary>
    private void LoadRankerTelentTypePro(string text)
    {
        mRankerTelentTypeProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 3;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadRankerTelentTypePro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            RankerTelentTypePro pro = new RankerTelentTypePro();
            pro.mRankerSkillTypeEnum = (RankerSkillTypeEnum)int.Parse(strSplit[index++].Trim());
            pro.mRankerTypeEnum = (RankerTypeEnum)int.Parse(strSplit[index++].Trim());
            pro.tImg = strSplit[index++].Trim();
            pro.tName = strSplit[index++].Trim();
            pro.tDesc = strSplit[index++].Trim();
            if (!mRankerTelentTypeProList.ContainsKey(pro.mRankerTypeEnum))
            {
                mRankerTelentTypeProList[pro.mRankerTypeEnum] = new RankerTelentTypeList();
                mRankerTelentTypeProList[pro.mRankerTypeEnum].mmRankerTypeEnum = pro.mRankerTypeEnum;
            }
            mRankerTelentTypeProList[pro.mRankerTypeEnum].mRankerTelentTypeProList[pro.mRankerSkillTypeEnum] = pro;
        }
        Debuger.Log("LoadRankerTelentTypePro success");
    }

    /// <summary>
    /// Groups by ranker type and then unlock level, linking each entry to rankerProList. An unknown
    /// ranker id only logs and the entry is still stored.
    /// </summary>
    private void LoadRankerTypePro(string text)
    {
        mRankerTypeProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 3;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadRankerTypePro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            RankerTypePro pro = new RankerTypePro();
            pro.tRankerType = (RankerTypeEnum)int.Parse(strSplit[index++].Trim());
            pro.UnLockLevel = int.Parse(strSplit[index++].Trim());
            pro.tRankerProId = int.Parse(strSplit[index++].Trim());
            if (rankerProList.ContainsKey(pro.tRankerProId))
            {
                pro.mRankerPro = rankerProList[pro.tRankerProId];
            }
            else
            {
                Debuger.LogError("LoadRankerTypePro rankerPro not found, rankerProId =" + pro.tRankerProId);
            }

            if (!mRankerTypeProList.ContainsKey(pro.tRankerType))
            {
                mRankerTypeProList[pro.tRankerType] = new RankerTypeByLvPro();
                mRankerTypeProList[pro.tRankerType].tRankerType = pro.tRankerType;
            }
            mRankerTypeProList[pro.tRankerType].mRankerTypeProList[pro.UnLockLevel] = pro;
        }
        Debuger.Log("LoadRankerTypePro success");
    }

    /// <summary>
    /// The five cells after the id are skipped, and name, image and description come from cells 6
    /// to 8. Rewards of type TABLE_TYPE_ATTR resolve against this table, so it must precede them.
    /// </summary>
    private void LoadUserAttrPro(string text)
    {
        mUserAttrProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadUserAttrPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            UserAttrPro pro = new UserAttrPro();
            pro.tId = (AttrType)int.Parse(strSplit[index++].Trim());
            index++;
            index++;
            index++;
            index++;
            index++;
            pro.tName = strSplit[index++].Trim();
            pro.tImg = strSplit[index++].Trim();
            pro.tDesc = strSplit[index++].Trim();
            mUserAttrProList[pro.tId] = pro;
        }
        Debuger.Log("LoadUserAttrPro success");
    }

    /// <summary>
    /// Each row has thirty-eight cells: id, title, sender, description, time text, an icon reward
    /// built with count 0, thirteen skipped cells, and six reward triples. Rewards that fail to
    /// resolve are left out of mRewardGoodProList. mRewardImg may be null.
    /// </summary>
    private void LoadSystemMailPro(string text)
    {
        mSystemMailProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadSystemMailPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            SystemMailPro pro = new SystemMailPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tTitle = strSplit[index++].Trim();
            pro.tSendName = strSplit[index++].Trim();
            pro.tDesc = SplitManager.GetSplitMsg(strSplit[index++]);
            pro.tTimeStr = strSplit[index++].Trim();

            //*获取图标
            TableType iconType = (TableType)int.Parse(strSplit[index++].Trim());
            int iconProId = int.Parse(strSplit[index++].Trim());
            pro.mRewardImg = CreateRewardPro(iconType, iconProId, 0);

            //*经验
            index += 13;
            for (int i = 0; i < 6; i++)
            {
                TableType tableType = (TableType)int.Parse(strSplit[index++].Trim());
                int goodId = int.Parse(strSplit[index++].Trim());
                int rewardNum = int.Parse(strSplit[index++].Trim());
                AddRewardGoodPro(pro.mRewardGoodProList, tableType, goodId, rewardNum);
            }
            mSystemMailProList[pro.tId] = pro;
        }
        Debuger.Log("LoadSystemMailPro success");
    }

    /// <summary>
    /// A box needs its key item in mItemProList, or the row is dropped. It then reads sixteen slots
    /// of five cells each: type, goods id, count, a skipped cell and a color.
    /// </summary>
    private void LoadItemBoxPro(string text)
    {
        mItemBoxProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadItemBoxPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            ItemBoxPro pro = new ItemBoxPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tName = strSplit[index++].Trim();
            pro.tDesc = strSplit[index++].Trim();
            pro.tIconDesc = strSplit[index++].Trim();
            pro.tImg = strSplit[index++].Trim();
            pro.tOpenLv = int.Parse(strSplit[index++].Trim());
            pro.tUnOpenStr = strSplit[index++].Trim();
            pro.tNeedKeyId = int.Parse(strSplit[index++].Trim());
            if (!mItemProList.ContainsKey(pro.tNeedKeyId))
            {
                Debuger.LogError("LoadItemBoxPro keyProNotFound + " + pro.tNeedKeyId);
                continue;
            }
            pro.mNeedKitPro = mItemProList[pro.tNeedKeyId];
            for (int i = 0; i < 16; i++)
            {
                TableType tableType = (TableType)int.Parse(strSplit[index++].Trim());
                int itemId = int.Parse(strSplit[index++].Trim());
                int itemNum = int.Parse(strSplit[index++].Trim());
                index++;
                ColorEnum color = (ColorEnum)int.Parse(strSplit[index++].Trim());
                ItemBoxRewardPro itemBoxRewardPro = new ItemBoxRewardPro();
                itemBoxRewardPro.mRewardGoodPro = CreateRewardPro(tableType, itemId, itemNum);
                // A slot with an unknown color is skipped. Any shortfall below sixteen then drops
                // the whole box, so one bad color removes it. A slot whose reward is null but
                // whose color is valid is still kept.
                if (mColorProList.ContainsKey(color))
                {
                    itemBoxRewardPro.mColorPro = mColorProList[color];
                }
                else
                {
                    Debuger.LogError("LoadItemBoxPro color not found, id = " + pro.tId + " colorType = " + color);
                    continue;
                }
                pro.mItemBoxRewardPro.Add(itemBoxRewardPro);
            }
            if (pro.mItemBoxRewardPro.Count != 16)
            {
                Debuger.LogError("LoadItemBoxPro rewardGoodProList err, id = " + pro.tId + " count = " + pro.mItemBoxRewardPro.Count);
                continue;
            }
            mItemBoxProList[pro.tId] = pro;
        }
        Debuger.Log("LoadItemBoxPro success");
    }

    /// <summary>
    /// Needs mUserAttrProList. A row naming an unknown attribute is dropped.
    /// </summary>
    private void LoadArenaExchangePro(string text)
    {
        mArenaExchangeProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadArenaExchangePro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            ArenaExchangePro pro = new ArenaExchangePro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tTitle = strSplit[index++].Trim();
            pro.tImg = strSplit[index++].Trim();
            pro.tPriceStr = strSplit[index++].Trim();
            pro.tDesc = strSplit[index++].Trim();
            AttrType attrType = (AttrType)int.Parse(strSplit[index++].Trim());
            pro.mUserAttrPro = null;
            if (!mUserAttrProList.ContainsKey(attrType))
            {
                Debuger.LogError("LoadArenaExchangePro attrpro not found, attrProId = " + attrType);
                continue;
            }
            pro.mUserAttrPro = mUserAttrProList[attrType];
            pro.tCostNum = int.Parse(strSplit[index++].Trim());
            pro.tIncPrestigeScore = int.Parse(strSplit[index++].Trim());
            mArenaExchangeProList[pro.tId] = pro;
        }
        Debuger.Log("LoadArenaExchangePro success");
    }

    private void LoadVipLvPro(string text)
    {
        mVipLvProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadVipLvPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            VipLvPro pro = new VipLvPro();
            pro.tLv = int.Parse(strSplit[index++].Trim());
            pro.tNeedGold = int.Parse(strSplit[index++].Trim());
            pro.tDesc = strSplit[index++].Trim();
            //每行换行
            pro.tSpeedLv = int.Parse(strSplit[index++].Trim());
            pro.tBuyMuscleNum = int.Parse(strSplit[index++].Trim());
            // Each '|' in the description becomes a line break, and a newline also follows the
            // last part, so "a|b" becomes "a\nb\n".
            string[] strTemp = pro.tDesc.Split('|');
            string msg = string.Empty;
            foreach (string tempStr in strTemp)
            {
                msg += (tempStr + '\n');
            }
            pro.tDesc = msg;
            mVipLvProList[pro.tLv] = pro;
        }
        Debuger.Log("LoadVipLvPro success");
    }

    private void LoadStrPro(string text)
    {
        mStrProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadStrPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            StrPro pro = new StrPro();
            pro.tId = (StrProEnum)int.Parse(strSplit[index++].Trim());
            pro.tValue = strSplit[index++].Trim();
            mStrProList[pro.tId] = pro;
        }
        Debuger.Log("LoadStrPro success");
    }

    /// <summary>
    /// Eight cells per row. LoadPayOneRewardPro finds these entries under the same id.
    /// </summary>
    private void LoadPaymentPro(string text)
    {
        mPaymentProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadPaymentPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            PaymentPro pro = new PaymentPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tImg = strSplit[index++].Trim();
            pro.tRmb = int.Parse(strSplit[index++].Trim());
            pro.tAddGold = int.Parse(strSplit[index++].Trim());
            pro.tExtraAddGold = int.Parse(strSplit[index++].Trim());
            pro.tLimitBuyNum = int.Parse(strSplit[index++].Trim());
            pro.tLimitAddGold = int.Parse(strSplit[index++].Trim());
            pro.tSort = int.Parse(strSplit[index++].Trim());
            mPaymentProList[pro.tId] = pro;
        }
        Debuger.Log("LoadPaymentPro success");
    }

    /// <summary>
    /// One reward per sign-in id, null when it cannot be resolved.
    /// </summary>
    private void LoadSignInPro(string text)
    {
        mSignInProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadSignInPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            SignInPro pro = new SignInPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            TableType tableType = (TableType)int.Parse(strSplit[index++].Trim());
            int rewardProId = int.Parse(strSplit[index++].Trim());
            int rewardNum = int.Parse(strSplit[index++].Trim());
            pro.mRewardGoodPro = CreateRewardPro(tableType, rewardProId, rewardNum);
            mSignInProList[pro.tId] = pro;
        }
        Debuger.Log("LoadSignInPro success");
    }

    /// <summary>
    /// Reads ten groups of four cells: type, goods id, count, and a rate kept in tRate. Empty
    /// (TABLE_TYPE_NULL) groups and unresolved rewards are left out. All four cells are read before
    /// either test so index stays aligned. Each row has forty-one cells.
    /// </summary>
    private void LoadRuleOneToOnePro(string text)
    {
        mRuleOneToOneProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadRuleOneToOnePro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            RuleOneToOnePro pro = new RuleOneToOnePro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            for (int i = 0; i < 10; i++)
            {
                TableType tableType = (TableType)int.Parse(strSplit[index++].Trim());
                int rewardProId = int.Parse(strSplit[index++].Trim());
                int rewardNum = int.Parse(strSplit[index++].Trim());
                int incNum = int.Parse(strSplit[index++].Trim());
                RuleOneToOneReward reward = new RuleOneToOneReward();
                if (tableType == TableType.TABLE_TYPE_NULL)
                {
                    continue;
                }
                reward.mRewardGoodPro = CreateRewardPro(tableType, rewardProId, rewardNum);
                reward.tRate = incNum;
                if (reward.mRewardGoodPro != null)
                {
                    pro.mRuleOneToOneRewardList.Add(reward);
                }
            }
            mRuleOneToOneProList[pro.tId] = pro;
        }
        Debuger.Log("LoadRuleOneToOnePro success");
    }

    /// <summary>
    /// Reads twenty groups of four cells through the ref overload of CreateRewardPro plus one
    /// further cell, eighty-one cells per row. Only rewards that resolve are kept.
    /// </summary>
    private void LoadRuleMuliToOnePro(string text)
    {
        mRuleMuliToOneProDic.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadRuleMuliToOnePro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            RuleMuliToOnePro pro = new RuleMuliToOnePro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            for (int i = 0; i < 20; i++)
            {
                RewardGoodPro rewardPro = CreateRewardPro(strSplit, ref index);
                int rate = int.Parse(strSplit[index++].Trim());
                if (rewardPro != null)
                {
                    pro.mRewardGoodProList.Add(rewardPro);
                }
            }
            mRuleMuliToOneProDic[pro.tId] = pro;
        }
        Debuger.Log("LoadRuleMuliToOnePro success");
    }

    /// <summary>
    /// Ten groups of type, goods id, count and star level. The star level is stored on the reward
    /// only when the reward resolves. Gates, tasks, chapters, elites, pay rewards and items all
    /// point into this table.
    /// </summary>
    private void LoadRuleRewardPro(string text)
    {
        mRuleRewardProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadRuleRewardPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            RuleRewardPro pro = new RuleRewardPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            for (int i = 0; i < 10; i++)
            {
                TableType tableType = (TableType)int.Parse(strSplit[index++].Trim());
                int rewardProId = int.Parse(strSplit[index++].Trim());
                int rewardNum = int.Parse(strSplit[index++].Trim());
                RewardGoodPro reward = CreateRewardPro(tableType, rewardProId, rewardNum);
                int starLv = int.Parse(strSplit[index++].Trim());
                if (reward != null)
                {
                    reward.tStarLv = starLv;
                    pro.mRewardGoodProList.Add(reward);
                }
            }
            mRuleRewardProList[pro.tId] = pro;
        }
        Debuger.Log("LoadRuleRewardPro success");
    }

    /// <summary>
    /// Builds the HeroData used on gate seats and needs skillProList, heroProList and
    /// rankerProList. The second cell is skipped, and every gate hero starts at level 1. Each row
    /// reads the checked eight cells and well beyond.
    /// </summary>
    private void LoadGateHeroPro(string text)
    {
        gateHeroProData.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 8;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadGateHeroData columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            HeroData pro = new HeroData();
            pro.mHeroDataType = HeroDataType.HERO_DATA_TYPE_GATE;
            pro.tHeroId = int.Parse(strSplit[index++].Trim());
            index++;
            pro.tHeroProId = int.Parse(strSplit[index++]);
            pro.tSkillId = int.Parse(strSplit[index++]);
            pro.tRankerId = int.Parse(strSplit[index++]);
            pro.tLeader = int.Parse(strSplit[index++]);
            pro.tHp = int.Parse(strSplit[index++]);
            pro.tAtk = int.Parse(strSplit[index++]);
            pro.tDefend = int.Parse(strSplit[index++]);
            pro.tAtkSort = int.Parse(strSplit[index++]);
            pro.tHitRate = int.Parse(strSplit[index++]);
            pro.tCritRate = int.Parse(strSplit[index++]);
            pro.tAvoidRate = int.Parse(strSplit[index++]);
            pro.tSkillCritRate = int.Parse(strSplit[index++]);
            pro.tMinHurt = int.Parse(strSplit[index++]);
            pro.tBlockRateRate = int.Parse(strSplit[index++]);
            pro.tTurnAtkRate = int.Parse(strSplit[index++]);
            pro.tLv = 1;
            pro.mHeroSkillDataManager = new HeroSkillDataManager();
            pro.mHeroSkillDataManager.mHeroData = pro;
            if (pro.tSkillId != 0 && !UserDataManager.Instance.downLoadDataManager.skillProList.ContainsKey(pro.tSkillId))
            {
                Debuger.LogError("LoadGateHeroData mSkillPro error , skill not found ,skillId = " + pro.tSkillId + " gateHeroid = " + pro.tHeroId);
            }
            // Three skill slots keyed 1 to 3, each with its own rate. A skill id of 0 leaves the
            // slot with a null skill, and an unknown id logs and does the same, so all three slot
            // keys always exist.
            for (int i = 0; i < 3; i++)
            {
                HeroSkillData skillData = new HeroSkillData();
                int skillId = int.Parse(strSplit[index++]);
                int rate = int.Parse(strSplit[index++]);
                skillData.mHeroData = pro;
                skillData.mSkillPro = null;
                skillData.mSlotSeatId = i + 1;
                skillData.mRate = rate;
                if (skillId != 0)
                {
                    if (UserDataManager.Instance.downLoadDataManager.skillProList.ContainsKey(skillId))
                    {
                        skillData.mSkillPro = UserDataManager.Instance.downLoadDataManager.skillProList[skillId];
                    }
                    else
                    {
                        Debuger.LogError("LoadGateHeroData mSkillPro error , skill not found ,skillId = " + skillId + " gateHeroid = " + pro.tHeroId);
                    }
                }
                pro.mHeroSkillDataManager.mHeroSkillDataList[i + 1] = skillData;
            }
            // Only a cell value of exactly 1 sets the flag.
            pro.isShowFlag = int.Parse(strSplit[index++]) == 1;
            if (heroProList.ContainsKey(pro.tHeroProId))
            {
                pro.heroPro = heroProList[pro.tHeroProId];
            }
            else
            {
                Debuger.LogError(" heropro is null, heroProId = " + pro.tHeroProId + " heroId = " + pro.tHeroId);
                pro.heroPro = null;
            }
            if (rankerProList.ContainsKey(pro.tRankerId))
            {
                pro.mRankerPro = rankerProList[pro.tRankerId];
            }
            else
            {
                Debuger.LogError("LoadGateHeroData rankerPro not found, rankerId = " + pro.tRankerId);
            }
            gateHeroProData[pro.tHeroId] = pro;
        }
        Debuger.Log("LoadGateHeroData Success");
    }

    /// <summary>
    /// mUserMaxLv counts accepted rows rather than taking the highest level value. Levels 1 to 60
    /// give 60, and a repeated level still adds one although the dictionary keeps a single entry.
    /// </summary>
    private void LoadLevelInfoPro(string text)
    {
        mUserMaxLv = 0;
        mLevelInfoProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadLevelInfoPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            LevelInfoPro pro = new LevelInfoPro();
            pro.tLv = int.Parse(strSplit[index++].Trim());
            pro.tExp = int.Parse(strSplit[index++]);
            pro.tUnLockTroopNum = int.Parse(strSplit[index++].Trim());
            pro.tMuscleInit = int.Parse(strSplit[index++].Trim());
            pro.tMuscleArgs = int.Parse(strSplit[index++].Trim());
            pro.tHeroLvUpCostExploit = int.Parse(strSplit[index++].Trim());
            pro.tEquipLvUpCostSliver = int.Parse(strSplit[index++].Trim());
            mLevelInfoProList[pro.tLv] = pro;
            mUserMaxLv++;
        }
        Debuger.Log("LoadLevelInfoPro Success");
    }

    /// <summary>
    /// Eighteen cells per row, with six checked.
    /// </summary>
    private void LoadBuildPro(string text)
    {
        mBuildProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 6;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadBuildPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            BuildPro pro = new BuildPro();
            pro.tId = (BuildProIdEnum)int.Parse(strSplit[index++].Trim());
            pro.tName = strSplit[index++];
            pro.tDesc = strSplit[index++];
            pro.tLvUpArgs = int.Parse(strSplit[index++].Trim());
            pro.tLvUpCondition = (BuildConditionEnum)int.Parse(strSplit[index++].Trim());
            pro.tCdArgs = int.Parse(strSplit[index++].Trim());
            pro.tFloorId = int.Parse(strSplit[index++].Trim());
            pro.tLvUpExpIncArgs = int.Parse(strSplit[index++].Trim());
            pro.tLvUpExpIncInit = int.Parse(strSplit[index++].Trim());
            pro.tProductLimitArgs1 = int.Parse(strSplit[index++].Trim());
            pro.tProductLimitArgs2 = int.Parse(strSplit[index++].Trim());
            pro.tProductLimitInit = int.Parse(strSplit[index++].Trim());
            pro.tProductArgs = int.Parse(strSplit[index++].Trim());
            pro.tProductInit = int.Parse(strSplit[index++].Trim());
            pro.tProductGap = int.Parse(strSplit[index++].Trim());
            pro.tProductAttrId = (AttrType)int.Parse(strSplit[index++].Trim());
            pro.tStoreLimitArgs = int.Parse(strSplit[index++].Trim());
            pro.tStoreLimitInit = int.Parse(strSplit[index++].Trim());
            mBuildProList[pro.tId] = pro;
        }
        Debuger.Log("LoadBuildPro Success");
    }

    /// <summary>
    /// Four cells per row: id, sex, name and image name.
    /// </summary>
    private void LoadRoleSelectPro(string text)
    {
        mRoleSelectProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 3;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadRoleSelectPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            RoleSelectPro pro = new RoleSelectPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tSex = (SexType)int.Parse(strSplit[index++]);
            pro.tName = strSplit[index++];
            pro.tImgName = strSplit[index++];
            mRoleSelectProList[pro.tId] = pro;
        }
        Debuger.Log("LoadRoleSelectPro Success");
    }

    private void LoadOfficerPro(string text)
    {
        mOfficerProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadOfficerPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            OfficerPro pro = new OfficerPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tName = strSplit[index++];
            mOfficerProList[pro.tId] = pro;
        }
        Debuger.Log("LoadOfficerPro Success");
    }

    /// <summary>
    /// An unknown common color only logs, and the star is still stored.
    /// </summary>
    private void LoadOfficerStarPro(string text)
    {
        mOfficerStarProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadOfficerStarPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            OfficerStarPro pro = new OfficerStarPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tAtkIncRate = int.Parse(strSplit[index++].Trim());
            pro.tHpIncRate = int.Parse(strSplit[index++].Trim());
            pro.tDefendIncRate = int.Parse(strSplit[index++].Trim());
            pro.tUplvNeedExp = int.Parse(strSplit[index++].Trim());
            CommonColorTypeEnum starColor = (CommonColorTypeEnum)int.Parse(strSplit[index++].Trim());
            if (mCommonColorTypeList.ContainsKey(starColor))
            {
                pro.mCommonColorTypePro = mCommonColorTypeList[starColor];
            }
            else
            {
                Debuger.LogError("LoadOfficerStarPro CommonColorTypePro not found, color = " + starColor);
            }
            pro.tSaleAddChip = int.Parse(strSplit[index++].Trim());
            mOfficerStarProList[pro.tId] = pro;
        }
        Debuger.Log("LoadOfficerStarPro Success");
    }

    /// <summary>
    /// Reads up to five officer ids. 0 and ids missing from mOfficerProList are skipped without a
    /// log, so each entry holds zero to five officers. LoadOfficerPro has to run earlier.
    /// </summary>
    private void LoadBanneretPro(string text)
    {
        mBanneretProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 9;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadOfficerPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length);
                continue;
            }
            int index = 0;
            BanneretPro pro = new BanneretPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tMinScore = int.Parse(strSplit[index++].Trim());
            pro.tMaxScore = int.Parse(strSplit[index++].Trim());
            pro.tName = strSplit[index++];
            for (int i = 0; i < 5; i++)
            {
                int proId = int.Parse(strSplit[index++].Trim());
                if (proId == 0)
                {
                    continue;
                }
                if (mOfficerProList.ContainsKey(proId))
                {
                    pro.mOfficerProList.Add(mOfficerProList[proId]);
                }
            }
            pro.tUnlockStartNum = int.Parse(strSplit[index++].Trim());
            mBanneretProList[pro.tId] = pro;
        }
        Debuger.Log("LoadBanneretPro Success");
    }

    /// <summary>
    /// The message text comes from GetTableStr, which picks the language column. This loader serves
    /// both LoadData and the standalone error-code loads.
    /// </summary>
    private void LoadErrCodePro(string text)
    {
        mErrCodeProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadErrCodePro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            ErrCodePro pro = new ErrCodePro();
            pro.mErrcodeId = (Errcode)int.Parse(strSplit[index++].Trim());
            pro.mErrCodeStr = GetTableStr(strSplit, ref index);
            mErrCodeProList[pro.mErrcodeId] = pro;
        }
        Debuger.Log("LoadErrCodePro Success");
    }

    private void LoadCountryPro(string text)
    {
        mCountryProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadCountryPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            CountryPro pro = new CountryPro();
            pro.tId = (CountryTypeEnum)int.Parse(strSplit[index++].Trim());
            pro.tName = strSplit[index++].Trim();
            pro.tChatColor = strSplit[index++].Trim();
            mCountryProList[pro.tId] = pro;
        }
        Debuger.Log("LoadCountryPro Success");
    }

    /// <summary>
    /// Needs mCommonColorTypeList and mGemEffectProList. Up to three material pairs become item
    /// offers, skipped when the id is 0; CheckOfferPro resolves their item cards later. A row with
    /// an unknown common color is dropped.
    /// </summary>
    private void LoadEquipPro(string text)
    {
        mEquipProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 12;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadEquipPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            EquipPro pro = new EquipPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tName = strSplit[index++];
            pro.tDesc = strSplit[index++];
            pro.tImg = strSplit[index++];
            pro.tType = (EquipType)int.Parse(strSplit[index++]);
            pro.tInitValueRate = int.Parse(strSplit[index++]);
            pro.tLvGrowUpRate = int.Parse(strSplit[index++]);
            pro.tMaxLv = int.Parse(strSplit[index++]);
            pro.tLvUpArgs = int.Parse(strSplit[index++]);
            pro.tNextId = int.Parse(strSplit[index++]);
            for (int i = 0; i < 3; i++)
            {
                int toolId = int.Parse(strSplit[index++]);
                int toolNum = int.Parse(strSplit[index++]);
                if (toolId == 0)
                {
                    continue;
                }
                OfferPro offerPro = new OfferPro(TableType.TABLE_TYPE_NORMA_ITEM, toolId, toolNum);
                pro.mOfferProList.Add(offerPro);
            }
            pro.tTurnPriceType = (PriceType)int.Parse(strSplit[index++]);
            pro.tTurnCostPrice = int.Parse(strSplit[index++]);
            pro.tMaxGemNum = int.Parse(strSplit[index++].Trim());
            pro.tSendPriceArgs = int.Parse(strSplit[index++].Trim());
            CommonColorTypeEnum color = (CommonColorTypeEnum)int.Parse(strSplit[index++].Trim());
            if (!mCommonColorTypeList.ContainsKey(color))
            {
                Debuger.LogError("LoadEquipPro commoncolor not found, colorProId = " + color);
                continue;
            }
            pro.mCommonColorTypePro = mCommonColorTypeList[color];
            pro.tGemId1Type1 = int.Parse(strSplit[index++].Trim());
            pro.tGemId1Type2 = int.Parse(strSplit[index++].Trim());
            pro.tGemId1Type3 = int.Parse(strSplit[index++].Trim());
            // The three gem type ids are kept both as separate fields and in the tGemIdType array.
            pro.tGemIdType[0] = pro.tGemId1Type1;
            pro.tGemIdType[1] = pro.tGemId1Type2;
            pro.tGemIdType[2] = pro.tGemId1Type3;
            // Up to four gem effects; 0 and unknown ids are skipped. An equipment left with no
            // effect is logged but still stored.
            for (int i = 0; i < 4; i++)
            {
                int effectId = int.Parse(strSplit[index++].Trim());
                if (effectId == 0)
                {
                    continue;
                }
                if (!mGemEffectProList.ContainsKey(effectId))
                {
                    Debuger.LogError("LoadEquipPro gemEffect not found");
                    continue;
                }
                pro.mGemEffectProList.Add(mGemEffectProList[effectId]);
            }
            if (pro.mGemEffectProList.Count <= 0)
            {
                Debuger.LogError("LoadEquipPro gemEffectCount 0, equipProId = " + pro.tId);
            }
            mEquipProList[pro.tId] = pro;
        }
        Debuger.Log("LoadEquipPro Success");
    }

    /// <summary>
    /// Needs heroProList and mHeroNameProList for chip items, which use the same id as a key into
    /// both. For non-chip items the hero column is still read past with index++ so index stays
    /// aligned.
    /// </summary>
    private void LoadItemPro(string text)
    {
        mItemProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 5;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadItemPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            ItemPro pro = new ItemPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tName = strSplit[index++].Trim();
            // Description and use text pass through SplitManager.GetSplitMsg before they are
            // stored.
            pro.tDesc = SplitManager.GetSplitMsg(strSplit[index++].Trim());
            pro.tKitUseDesc = SplitManager.GetSplitMsg(strSplit[index++].Trim());
            pro.tImg = strSplit[index++].Trim();
            pro.tType = (ItemTypeEnum)int.Parse(strSplit[index++].Trim());
            pro.tRuleType = (RuleTypeEnum)int.Parse(strSplit[index++].Trim());
            pro.tRuleId = int.Parse(strSplit[index++].Trim());
            pro.tSendPrice = int.Parse(strSplit[index++].Trim());
            pro.tKitBagUseType = (KitBagUseTypeEnum)int.Parse(strSplit[index++].Trim());
            if (pro.tType == ItemTypeEnum.ITEM_TYPE_CHIP)
            {
                int heroProId = int.Parse(strSplit[index++].Trim());
                if (heroProList.ContainsKey(heroProId))
                {
                    pro.mHeroPro = heroProList[heroProId];
                }
                else
                {
                    Debuger.LogError("LoadItemPro heroPro not found, heroProId = " + heroProId + " itemProId = " + pro.tId);
                    pro.mHeroPro = null;
                }
                if (mHeroNameProList.ContainsKey(heroProId))
                {
                    pro.mHeroNamePro = mHeroNameProList[heroProId];
                }
                else
                {
                    Debuger.LogError("LoadItemPro heroNamePro not found, heroNameProId = " + heroProId + " itemproId = " + pro.tId);
                }
            }
            else
            {
                pro.mHeroPro = null;
                index++;
            }
            pro.tNeedChipNum = int.Parse(strSplit[index++].Trim());
            CommonColorTypeEnum color = (CommonColorTypeEnum)int.Parse(strSplit[index++].Trim());
            if (mCommonColorTypeList.ContainsKey(color))
            {
                pro.mCommonColorTypePro = mCommonColorTypeList[color];
            }
            else
            {
                Debuger.LogError("LoadItemPro commoncColorPro not found, commonColorType = " + color);
            }
            pro.tGetPath = strSplit[index++].Trim();
            // One more cell is skipped before the sale flag.
            index++;
            pro.tIsCanSale = int.Parse(strSplit[index++].Trim());
            mItemProList[pro.tId] = pro;
        }
        Debuger.Log("LoadItemPro Success");
    }

    /// <summary>
    /// The two cells after the type are skipped.
    /// </summary>
    private void LoadGemColorTypePro(string text)
    {
        mGemColorTypeProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadGemColorTypePro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            GemColorTypePro pro = new GemColorTypePro();
            pro.tColorType = (GemColorType)int.Parse(strSplit[index++].Trim());
            index++;
            index++;
            pro.tSendPrice = int.Parse(strSplit[index++].Trim());
            mGemColorTypeProList[pro.tColorType] = pro;
        }
    }

    /// <summary>
    /// Each line goes to the GemEffectPro constructor. A repeated id makes Add throw
    /// ArgumentException.
    /// </summary>
    private void LoadGemEffectPro(string text)
    {
        mGemEffectProList.Clear();
        string[] lineList = text.Split('\n');
        foreach (string line in lineList)
        {
            GemEffectPro pro = new GemEffectPro(line);
            mGemEffectProList.Add(pro.tId, pro);
        }
    }

    /// <summary>
    /// Needs mGemEffectProList and mGemColorTypeProList; mItemProList is used only for the scroll
    /// check. ResetAdditionData runs after the effect list is filled.
    /// </summary>
    private void LoadGemPro(string text)
    {
        mGemProList.Clear();
        string[] lineList = text.Split('\n');
        int columnNum = 4;
        foreach (string line in lineList)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadGemPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            GemPro pro = new GemPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tName = strSplit[index++];
            pro.tDesc = strSplit[index++];
            pro.tImg = strSplit[index++];
            pro.tGemTypeId = (GemTypeEnum)int.Parse(strSplit[index++].Trim());
            pro.tGemColorType = (GemColorType)int.Parse(strSplit[index++].Trim());
            pro.tLevel = int.Parse(strSplit[index++].Trim());
            for (int i = 0; i < 4; i++)
            {
                int effectId = int.Parse(strSplit[index++].Trim());
                if (effectId != 0)
                {
                    // Non-zero effect ids use the indexer, so an id missing from mGemEffectProList
                    // throws KeyNotFoundException.
                    pro.mGemEffectProList.Add(mGemEffectProList[effectId]);
                }
            }
            pro.ResetAdditionData();
            if (mGemColorTypeProList.ContainsKey(pro.tGemColorType))
            {
                pro.mGemColorTypePro = mGemColorTypeProList[pro.tGemColorType];
            }
            else
            {
                Debuger.LogError("LoadGemPro colortypePro not found, colorType = " + pro.tGemColorType);
            }
            pro.tTurnCostItemId = int.Parse(strSplit[index++].Trim());
            if (pro.tTurnCostItemId != 0 && !mItemProList.ContainsKey(pro.tTurnCostItemId))
            {
                Debuger.LogError("卷轴丢失，卷轴id" + pro.tTurnCostItemId + "宝石ID" + pro.GetId());
            }
            pro.tTurnCostNum = int.Parse(strSplit[index++].Trim());
            pro.tTurnCostGemNum = int.Parse(strSplit[index++].Trim());
            pro.tInlayCostPriceType = int.Parse(strSplit[index++].Trim());
            pro.tInlayCostPriceNum = int.Parse(strSplit[index++].Trim());
            mGemProList[pro.tId] = pro;
        }
        Debuger.Log("LoadGemPro Success");
    }

    /// <summary>
    /// Thirteen cells, all of them covered by the columnNum check.
    /// </summary>
    private void LoadShopPro(string text)
    {
        mShopProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 13;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadShopPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            ShopPro pro = new ShopPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tTableType = (TableType)int.Parse(strSplit[index++]);
            pro.tGoodsId = int.Parse(strSplit[index++].Trim());
            pro.tPriceType = (PriceType)int.Parse(strSplit[index++]);
            pro.tPrice = int.Parse(strSplit[index++].Trim());
            pro.tLimitType = (ShopLimitType)int.Parse(strSplit[index++].Trim());
            pro.tBuyLimit = int.Parse(strSplit[index++].Trim());
            pro.tIsShow = int.Parse(strSplit[index++].Trim());
            pro.tVipLv = int.Parse(strSplit[index++].Trim());
            pro.tIsControlByVip = int.Parse(strSplit[index++].Trim());
            pro.tShowType = (ShopShowType)int.Parse(strSplit[index++].Trim());
            pro.tSort = int.Parse(strSplit[index++].Trim());
            pro.tUserLvLimit = int.Parse(strSplit[index++].Trim());
            mShopProList[pro.tId] = pro;
        }
        Debuger.Log("LoadShopPro Success");
    }

    private void LoadBuildCdPricePro(string text)
    {
        mBuildCdPriceProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadBuildCdPricePro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            BuildCdPricePro pro = new BuildCdPricePro();
            pro.tNum = int.Parse(strSplit[index++].Trim());
            pro.tCostGold = int.Parse(strSplit[index++].Trim());
            mBuildCdPriceProList[pro.tNum] = pro;
        }
        Debuger.Log("LoadBuildCdPricePro Success");
    }

    /// <summary>
    /// Nests by shop item id and then VIP level, the reverse of the cell order. Rows 5/101 and
    /// 6/101 give mVipShopProList[101] with levels 5 and 6.
    /// </summary>
    private void LoadVipShopPro(string text)
    {
        mVipShopProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;   
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadVipShopPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            VipShopPro pro = new VipShopPro();
            pro.tVipLv = int.Parse(strSplit[index++].Trim());
            pro.tShopProId = int.Parse(strSplit[index++].Trim());
            pro.tCanBuyNum = int.Parse(strSplit[index++].Trim());
            if (!mVipShopProList.ContainsKey(pro.tShopProId))
            {
                mVipShopProList[pro.tShopProId] = new Dictionary<int, VipShopPro>();
            }
            mVipShopProList[pro.tShopProId][pro.tVipLv] = pro;
        }
        Debuger.Log("LoadBuildCdPricePro Success");
    }

    /// <summary>
    /// Named integer constants, read through GetIntProValue.
    /// </summary>
    private void LoadIntPro(string text)
    {
        mIntProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 3;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadIntPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            IntPro pro = new IntPro();
            pro.tId = (IntProEnum)int.Parse(strSplit[index++].Trim());
            pro.tValue = int.Parse(strSplit[index++].Trim());
            pro.tDesc = strSplit[index++];
            mIntProList[pro.tId] = pro;
        }
        Debuger.Log("LoadIntPro Success");
    }

    private void LoadWineLevelInfoPro(string text)
    {
        mWineLevelInfoPro.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 6;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadWineLevelInfoPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            WineLevelInfoPro pro = new WineLevelInfoPro();
            pro.tLv = int.Parse(strSplit[index++].Trim());
            pro.tGrayRate = int.Parse(strSplit[index++].Trim());
            pro.tGreenRate = int.Parse(strSplit[index++].Trim());
            pro.tBlueRate = int.Parse(strSplit[index++].Trim());
            pro.tPurpleRate = int.Parse(strSplit[index++].Trim());
            pro.tGoldRate = int.Parse(strSplit[index++].Trim());
            mWineLevelInfoPro[pro.tLv] = pro;
        }
        Debuger.Log("LoadWineLevelInfoPro Success");
    }

    /// <summary>
    /// A repeated id is logged and the first row is kept. This section must precede LoadSkillPro.
    /// </summary>
    private void LoadSkillEffectPro(string text)
    {
        mSkillEffectProList.Clear();
        string[] linelist = text.Split('\n');
        foreach (string line in linelist)
        {
            SkillEffectPro pro = new SkillEffectPro(line);
            if (!mSkillEffectProList.ContainsKey(pro.tId))
            {
                mSkillEffectProList.Add(pro.tId, pro);
            }
            else
            {
                Debuger.LogError("LoadSkillEffectPro IdErr expect tId =" + pro.tId);
            }
        }
    }

    /// <summary>
    /// Needs mCommonColorTypeList and must precede LoadHeroPro, which drops heroes whose color is
    /// missing here. A row with an unknown common color is dropped.
    /// </summary>
    private void LoadHeroColorPro(string text)
    {
        mHeroColorProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 6;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadHeroColorPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            HeroColorPro pro = new HeroColorPro();
            pro.tColorType = (HeroColorTypeEnum)int.Parse(strSplit[index++].Trim());
            pro.tColorName = strSplit[index++];
            pro.tColorAdd = int.Parse(strSplit[index++].Trim());
            for (int i = 0; i < 3; i++)
            {
                HeroTurnCost tTurnCost = new HeroTurnCost();
                tTurnCost.tTurnTableType = (TableType)int.Parse(strSplit[index++].Trim());
                tTurnCost.tTurnCostId = int.Parse(strSplit[index++].Trim());
                tTurnCost.tTurnCostNum = int.Parse(strSplit[index++].Trim());
                // Keeps only table types strictly between TABLE_TYPE_NULL and
                // TABLE_TYPE_ATTR, so NULL slots and attribute costs are dropped.
                if (tTurnCost.tTurnTableType > TableType.TABLE_TYPE_NULL && tTurnCost.tTurnTableType < TableType.TABLE_TYPE_ATTR)
                {
                    pro.mHeroTurnCostList.Add(tTurnCost);
                }
            }
            pro.tTurnCostSliver = int.Parse(strSplit[index++].Trim());
            pro.tOpenSkillNum = int.Parse(strSplit[index++].Trim());
            CommonColorTypeEnum commonColor = (CommonColorTypeEnum)int.Parse(strSplit[index++].Trim());
            if (!mCommonColorTypeList.ContainsKey(commonColor))
            {
                Debuger.LogError("LoadHeroColorPro commonColor not found, heroColorId = " + pro.tColorType);
                continue;
            }
            pro.mCommonColorTypePro = mCommonColorTypeList[commonColor];
            mHeroColorProList[pro.tColorType] = pro;
        }
        Debuger.Log("LoadHeroColorPro Success");
    }

    /// <summary>
    /// The designer description cell is skipped; format, title and signature follow.
    /// </summary>
    private void LoadMailPro(string text)
    {
        mMailProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadMailPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            MailPro pro = new MailPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tType = (MailTypeEnum)int.Parse(strSplit[index++].Trim());
            pro.tShowType = (MailShowTypeEnum)int.Parse(strSplit[index++].Trim());
            index++;//tDesc
            pro.tStrFormat = strSplit[index++].Trim();
            pro.tTitle = strSplit[index++].Trim();
            pro.tInscriber = strSplit[index++].Trim();
            mMailProList[pro.tId] = pro;
        }
        Debuger.Log("LoadMailPro Success");
    }

    /// <summary>
    /// A repeated id is logged and the first row is kept.
    /// </summary>
    private void LoadHeroSpeakPro(string text)
    {
        mHeroSpeakProList.Clear();
        string[] lineList = text.Split('\n');
        foreach (string line in lineList)
        {
            HeroSpeakPro pro = new HeroSpeakPro(line);
            if (mHeroSpeakProList.ContainsKey(pro.tId))
            {
                Debuger.LogError("HeroSpeakPro data Error,have more the same id :" + pro.tId);
                continue;
            }
            else
            {
                mHeroSpeakProList.Add(pro.tId, pro);
            }
        }
    }

    /// <summary>
    /// A repeated id is logged and the first row is kept.
    /// </summary>
    private void LoadCustomGatePro(string text)
    {
        mCustomGateProList.Clear();
        string[] lineList = text.Split('\n');
        foreach (string line in lineList)
        {
            CustomGatePro pro = new CustomGatePro(line);
            if (mCustomGateProList.ContainsKey(pro.tId))
            {
                Debuger.LogError("CustomGatePro data Error,have more the same id :" + pro.tId);
                continue;
            }
            else
            {
                mCustomGateProList.Add(pro.tId, pro);
            }
        }
    }

    /// <summary>
    /// One entry per line, kept in file order.
    /// </summary>
    private void LoadQuickBuyPro(string text)
    {
        mQuickBuyProList.Clear();
        string[] lineList = text.Split('\n');
        foreach (string line in lineList)
        {
            QuickBuyPro pro = new QuickBuyPro(line);
            mQuickBuyProList.Add(pro);
        }
        Debuger.Log("Load QuickBuyPro Success!");
    }

    /// <summary>
    /// Keyed by tId with Add, so a repeated id throws ArgumentException.
    /// </summary>
    private void LoadFloorPro(string text)
    {
        mFloorProList.Clear();
        string[] lineList = text.Split('\n');
        foreach (string line in lineList)
        {
            FloorPro pro = new FloorPro(line);
            mFloorProList.Add(pro.tId, pro);
        }
    }

    /// <summary>
    /// A row whose reward does not resolve is dropped before its price cells are read.
    /// </summary>
    private void LoadSecretShopPro(string text)
    {
        mSecretShopProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadLoadSecretShopPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            SecretShopPro pro = new SecretShopPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            TableType tableType = (TableType)int.Parse(strSplit[index++].Trim());
            int goodId = int.Parse(strSplit[index++].Trim());
            int rewardNum = int.Parse(strSplit[index++].Trim());
            pro.mRewardGoodPro = CreateRewardPro(tableType, goodId, rewardNum);
            if (pro.mRewardGoodPro == null)
            {
                Debuger.LogError("LoadSecretShopPro rewardGoodPro not found, tId = " + pro.tId + " tableType = " + tableType + " goodId = " + goodId);
                continue;
            }
            pro.tPriceType = (PriceType)int.Parse(strSplit[index++].Trim());
            pro.tPrice = int.Parse(strSplit[index++].Trim());
            pro.tCanBuyNum = int.Parse(strSplit[index++].Trim());
            mSecretShopProList[pro.tId] = pro;
        }
        Debuger.Log("LoadLoadSecretShopPro Success");
    }

    private void LoadSecretShopRefreshPro(string text)
    {
        mSecretShopRefreshPro.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadSecretShopRefreshPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            SecretShopRefreshPro pro = new SecretShopRefreshPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tRefreshTimeStr = strSplit[index++].Trim();
            mSecretShopRefreshPro[pro.tId] = pro;
        }
        Debuger.Log("LoadSecretShopRefreshPro Success");
    }

    /// <summary>
    /// Every row writes into the one PayFirstRewardPro created here. Later rows replace id, title
    /// and description and append their goods to the same list, so two rows give one object holding
    /// the goods of both. Creating a new object each run stops goods from an earlier run from
    /// carrying over.
    /// </summary>
    private void LoadPayFirstRewardPro(string text)
    {
        mPayFirstRewardPro = new PayFirstRewardPro();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadPayFirstRewardPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            PayFirstRewardPro pro = mPayFirstRewardPro;
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tTitle = strSplit[index++].Trim();
            pro.tUserDesc = strSplit[index++].Trim();
            // Four goods slots of four cells each. The worth text is read before the null check so
            // index stays aligned, and unresolved goods are left out.
            for (int i = 0; i < 4; i++)
            {
                PayFirstRewardGoodPro goodPro = new PayFirstRewardGoodPro();
                TableType tableType = (TableType)int.Parse(strSplit[index++].Trim());
                int goodId = int.Parse(strSplit[index++].Trim());
                int num = int.Parse(strSplit[index++].Trim());
                RewardGoodPro tRewardPro = CreateRewardPro(tableType, goodId, num);
                goodPro.tWorthStr = strSplit[index++].Trim();
                goodPro.mRewardGoodPro = tRewardPro;
                if (tRewardPro == null)
                {
                    Debuger.LogError("LoadPayFirstRewardPro CreateRewardPro err, index = " + (i + 1));
                    continue;
                }
                pro.mPayFirstRewardGoodProList.Add(goodPro);
            }
        }
        Debuger.Log("LoadPayFirstRewardPro Success");
    }

    /// <summary>
    /// Steps stay in file order in mGuideProList. mMaxGuideProId starts at GUIDE_PRO_ID_BASE and
    /// ends as the highest id among force-type steps.
    /// </summary>
    private void LoadGuidePro(string text)
    {
        mGuideProList.Clear();
        string[] lineList = text.Split('\n');
        int columnNum = 2;
        mMaxGuideProId = GuildeProIdEnum.GUIDE_PRO_ID_BASE;
        foreach (string line in lineList)
        {

            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadGuidePro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            GuidePro pro = new GuidePro();
            pro.tId = (GuildeProIdEnum)int.Parse(strSplit[index++].Trim());
            pro.tStepId = int.Parse(strSplit[index++].Trim());
            index++;//tDesc
            pro.tGameObject = strSplit[index++].Trim();
            pro.mValue = new int[4];
            for (int i = 0; i < 4; i++)
            {
                pro.mValue[i] = int.Parse(strSplit[index++].Trim());
            }
            pro.mValueStr = new string[4];
            for (int i = 0; i < 4; i++)
            {
                pro.mValueStr[i] = strSplit[index++].Trim();
            }
            pro.mGuideSendTypeEnum = (GuideSendTypeEnum)int.Parse(strSplit[index++].Trim());
            pro.tType = (GuideTypeEnum)int.Parse(strSplit[index++].Trim());
            // Both bounds are exclusive, so rows with the BASE type or the MAX type are
            // rejected.
            if (pro.tType < GuideTypeEnum.GUIDE_TYPE_MAX && pro.tType > GuideTypeEnum.GUIDE_TYPE_BASE)
            {
                if (pro.tType == GuideTypeEnum.GUIDE_TYPE_FORCE && pro.tId > mMaxGuideProId)
                {
                    mMaxGuideProId = pro.tId;
                }
                mGuideProList.Add(pro);
            }
            else
            {
                Debuger.LogError("LoadGuidePro type err, type = " + pro.tType + " guideProId = " + pro.tId);
            }
        }
    }

    /// <summary>
    /// The four cells after the id are skipped; only the player-facing text is kept.
    /// </summary>
    private void LoadExchangeCardPro(string text)
    {
        mExchangeCardProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadExchangeCardPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            ExchangeCardPro pro = new ExchangeCardPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            index += 4;
            pro.tDescForUser = strSplit[index++].Trim();
            mExchangeCardProList[pro.tId] = pro;
        }
    }

    /// <summary>
    /// A repeated id is logged and the first row is kept.
    /// </summary>
    private void LoadSkillAdditionDescPro(string text)
    {
        string[] lineList = text.Split('\n');
        mSkillAdditionDescProDic.Clear();
        foreach (string line in lineList)
        {
            SkillAdditionDescPro pro = new SkillAdditionDescPro(line);
            if (mSkillAdditionDescProDic.ContainsKey(pro.tId))
            {
                Debuger.LogError("SkillAdditionDescPro error id already exists:" + pro.tId);
                continue;
            }
            mSkillAdditionDescProDic.Add(pro.tId, pro);
        }
    }

    /// <summary>
    /// Every row goes into mGuideTriggerProList. By type it also goes into one keyed map: level and
    /// gate triggers are exclusive branches, and the main-task check stands apart. Within a map, a
    /// repeated trigger id keeps the later row.
    /// </summary>
    private void LoadGuideTriggerPro(string text)
    {
        mGuideTriggerProList.Clear();
        mGuideTriggerProLvList.Clear();
        mGuideTriggerProGateList.Clear();
        mGuideTriggerProTaskMainList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadGuideTriggerPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            GuideTriggerPro pro = new GuideTriggerPro();
            pro.tId = (GuideTriggerIdEnum)int.Parse(strSplit[index++].Trim());
            index++;
            pro.tType = (GuideTriggerTypeEnum)int.Parse(strSplit[index++].Trim());
            pro.tTriggerId = int.Parse(strSplit[index++].Trim());
            pro.tGuideProId = (GuildeProIdEnum)int.Parse(strSplit[index++].Trim());
            if (pro.tType == GuideTriggerTypeEnum.GUIDE_TRIGGER_TYPE_LV)
            {
                mGuideTriggerProLvList[pro.tTriggerId] = pro;
            }
            else if (pro.tType == GuideTriggerTypeEnum.GUIDE_TRIGGER_TYPE_GATE)
            {
                mGuideTriggerProGateList[pro.tTriggerId] = pro;
            }
            if (pro.tType == GuideTriggerTypeEnum.GUIDE_TRIGGER_TYPE_MAIN_TASK)
            {
                mGuideTriggerProTaskMainList[pro.tTriggerId] = pro;
            }
            mGuideTriggerProList.Add(pro);
        }
        Debuger.Log("LoadGuideTriggerPro finish");
    }

    /// <summary>
    /// The reward is read through the ref overload from the ninth cell on and may be null.
    /// </summary>
    private void LoadPrestigeShopPro(string text)
    {
        mPrestigeShopProDic.Clear();
        mPrestigeShopProList.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadPrestigeShopPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            PrestigeShopPro pro = new PrestigeShopPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tShowType = int.Parse(strSplit[index++].Trim());
            pro.tShowTypeName = strSplit[index++].Trim();
            pro.tShowType2 = int.Parse(strSplit[index++].Trim());
            pro.tShowType2Name = strSplit[index++].Trim();
            pro.tCostPrestige = int.Parse(strSplit[index++].Trim());
            pro.tBuyLimit = int.Parse(strSplit[index++].Trim());
            pro.tIsNeedShow = int.Parse(strSplit[index++].Trim());
            pro.mRewardGoodPro = CreateRewardPro(strSplit, ref index);
            mPrestigeShopProDic[pro.tId] = pro;
            mPrestigeShopProList.Add(pro);
        }
        Debuger.Log("LoadPrestigeShopPro finish");
    }

    /// <summary>
    /// Shares its id with mPaymentProList, which must load earlier. An unknown payment or rule only
    /// logs, and the entry is still stored.
    /// </summary>
    private void LoadPayOneRewardPro(string text)
    {
        mPayOneRewardProDic.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadPayOneRewardPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            PayOneRewardPro pro = new PayOneRewardPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            if (mPaymentProList.ContainsKey(pro.tId))
            {
                pro.mPaymentPro = mPaymentProList[pro.tId];
            }
            else
            {
                Debuger.LogError("LoadPayOneRewardPro PaymentPro not found, paymentProId = " + pro.tId);
            }
            pro.tUserSeeDesc = strSplit[index++].Trim();
            pro.tRewardDesc = strSplit[index++].Trim();
            int ruleRewardProId = int.Parse(strSplit[index++].Trim());
            if (mRuleRewardProList.ContainsKey(ruleRewardProId))
            {
                pro.mRuleRewardPro = mRuleRewardProList[ruleRewardProId];
            }
            else
            {
                Debuger.LogError("LoadPayOneRewardPro rewardPro not found proId = " + ruleRewardProId);
            }
            mPayOneRewardProDic[pro.tId] = pro;
        }
        Debuger.Log("LoadPayOneRewardPro finish");
    }

    /// <summary>
    /// Each row reads a rule, skips one cell, and then reads the paid-gold threshold.
    /// </summary>
    private void LoadPaySumRewardPro(string text)
    {
        mPaySumRewardProDic.Clear();
        mMaxPaySumGold = 0;
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadPayOneRewardPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            PaySumRewardPro pro = new PaySumRewardPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tUserSeeDesc = strSplit[index++].Trim();
            pro.tRewardDesc = strSplit[index++].Trim();
            int ruleRewardProId = int.Parse(strSplit[index++].Trim());
            if (mRuleRewardProList.ContainsKey(ruleRewardProId))
            {
                pro.mRuleRewardPro = mRuleRewardProList[ruleRewardProId];
            }
            else
            {
                Debuger.LogError("LoadPayOneRewardPro rewardPro not found proId = " + ruleRewardProId);
            }
            index++;
            pro.tPayGold = int.Parse(strSplit[index++].Trim());
            // mMaxPaySumGold takes the last accepted row's value, so it is the largest only when
            // rows are ordered by ascending tPayGold.
            mMaxPaySumGold = pro.tPayGold;
            mPaySumRewardProDic[pro.tId] = pro;
        }
        Debuger.Log("LoadPaySumRewardPro finish");
    }

    /// <summary>
    /// One entry per line, in file order.
    /// </summary>
    private void LoadFightingScorePro(string text)
    {
        mFightingScoreProList.Clear();
        string[] linelist = text.Split('\n');
        for (int i = 0; i < linelist.Length; i++)
        {
            FightingScorePro p = new FightingScorePro(linelist[i]);
            mFightingScoreProList.Add(p);
        }
        Debuger.Log("LoadFightingScorePro finished");
    }

    /// <summary>
    /// Keyed by tUserAttrId with Add, so a repeated attribute throws ArgumentException.
    /// </summary>
    private void LoadGoldExchangePro(string text)
    {
        mGoldExchangeProDic.Clear();
        string[] linelist = text.Split('\n');
        for (int i = 0; i < linelist.Length; i++)
        {
            GoldExchangePro p = new GoldExchangePro(linelist[i]);
            mGoldExchangeProDic.Add(p.tUserAttrId, p);
        }
        Debuger.Log("LoadGoldExchangePro finished");
    }

    private void LoadGoldExchangeNumPro(string text)
    {
        mGoldExchangeNumProList.Clear();
        string[] linelist = text.Split('\n');
        for (int i = 0; i < linelist.Length; i++)
        {
            GoldExchangeNumPro p = new GoldExchangeNumPro(linelist[i]);
            mGoldExchangeNumProList.Add(p);
        }
        Debuger.Log("LoadGoldExchangeNumPro finished ");
    }

    /// <summary>
    /// A row naming an attribute missing from mUserAttrProList is dropped.
    /// </summary>
    private void LoadLuckyBoxPro(string text)
    {
        mLuckyBoxProDic.Clear();
        string[] linelist = text.Split('\n');
        int columnNum = 2;
        foreach (string line in linelist)
        {
            string[] strSplit = line.Split('\t');
            if (strSplit.Length < columnNum)
            {
                Debuger.LogError("LoadLuckyBoxPro columnNumErr expect columnNum = " + columnNum + " reality columnNum = " + strSplit.Length + " " + line);
                continue;
            }
            int index = 0;
            LuckyBoxPro pro = new LuckyBoxPro();
            pro.tId = int.Parse(strSplit[index++].Trim());
            pro.tName = strSplit[index++].Trim();
            pro.tSureRewardDesc = strSplit[index++].Trim();
            AttrType attrType = (AttrType)int.Parse(strSplit[index++].Trim());
            if (!mUserAttrProList.ContainsKey(attrType))
            {
                Debuger.LogError("LoadLuckyBoxPro attrId err, attrId = " + attrType);
                continue;
            }
            pro.mUserAttrPro = mUserAttrProList[attrType];
            pro.tOnePrice = int.Parse(strSplit[index++].Trim());
            pro.tTenDiscountRate = int.Parse(strSplit[index++].Trim());
            pro.tFreeCd = int.Parse(strSplit[index++].Trim());
            pro.tDailySendFreeNum = int.Parse(strSplit[index++].Trim());
            mLuckyBoxProDic[pro.tId] = pro;
        }
        Debuger.Log("LoadLuckyBoxPro finished ");
    }

    /// <summary>
    /// One entry per line, in file order; LoadErrcodeLocal fills this from a bundled asset.
    /// </summary>
    private void LoadLoadingShowTipsPro(string text)
    {
        mLoadingShowTipsProList.Clear();
        string[] linelist = text.Split('\n');
        foreach (string line in linelist)
        {
            LoadingShowTipsPro p = new LoadingShowTipsPro(line);
            mLoadingShowTipsProList.Add(p);
        }
        Debuger.Log("LoadLoadingShowTipsPro finished");
    }

    /// <summary>
    /// One entry per line, in file order; LoadErrcodeLocal fills this from a bundled asset.
    /// </summary>
    private void LoadLoadingShowHeroPro(string text)
    {
        mLoadingShowHeroProList.Clear();
        string[] linelist = text.Split('\n');
        foreach (string line in linelist)
        {
            LoadingShowHeroPro p = new LoadingShowHeroPro(line);
            mLoadingShowHeroProList.Add(p);
        }
        Debuger.Log("LoadLoadingShowHeroPro finished");
    }

    /// <summary>
    /// Keyed by the parsed enum with Add, so a repeated value throws ArgumentException.
    /// </summary>
    private void LoadFightingValuePowerPro(string text)
    {
        mFightingValuePowerDic.Clear();
        string[] strLines = text.Split('\n');
        foreach (string line in strLines)
        {
            FightingValuePowerPro p = new FightingValuePowerPro(line);
            mFightingValuePowerDic.Add(p.tFightingValuePowerEnum, p);
        }
        Debuger.Log("LoadFightingValuePowerPro finished");
    }

    /// <summary>
    /// Returns an empty string without logging when the key is missing.
    /// </summary>
    public string GetSceneLanguageProStr(string key)
    {
        if (mSceneLanguageProDic.ContainsKey(key))
        {
            return mSceneLanguageProDic[key].tValue;
        }
        return string.Empty;
    }

    /// <summary>
    /// Empty lines are logged and skipped. A repeated string name makes Add throw
    /// ArgumentException.
    /// </summary>
    private void LoadSceneStrPro(string text)
    {
        mSceneLanguageProDic.Clear();
        string[] linelist = text.Split('\n');
        foreach (string line in linelist)
        {
            if (!string.IsNullOrEmpty(line))
            {
                SceneStrPro p = new SceneStrPro(line);
                mSceneLanguageProDic.Add(p.tStrName, p);
            }
            else
            {
                Debuger.LogError("LoadSceneLanguagePro Error : str is null" + line);
            }
        }
    }

    public bool IsCanGetStudentReward(int studentLv, int getRewardLv)
    {
        bool ret = false;
        // Walks the levels in dictionary enumeration order. Levels above studentLv and levels at
        // or below getRewardLv are passed over, and the first remaining level gives true. With
        // studentLv 5, getRewardLv 2 and levels 1 to 10 in order, level 3 gives true; with
        // getRewardLv 5 the result is false.
        foreach (StudentRewardPro rewardPro in mStudentRewardProList.Values)
        {
            if (rewardPro.tLv > studentLv)
            {
                ret = false;
                continue;
            }
            if (getRewardLv >= rewardPro.tLv)
            {
                continue;
            }
            ret = true;
            break;
        }
        return ret;
    }

    /// <summary>
    /// Returns the first level, in enumeration order, whose tUnLockTroopNum equals seatNum, or 0
    /// when none matches.
    /// </summary>
    public int GetTroopOpenLv(int seatNum)
    {
        int minLv = 0;
        foreach (LevelInfoPro pro in mLevelInfoProList.Values)
        {
            if (seatNum == pro.tUnLockTroopNum)
            {
                minLv = pro.tLv;
                break;
            }
        }
        return minLv;
    }

    /// <summary>
    /// Returns null for an unknown id without logging.
    /// </summary>
    public HeroPro GetHeroProNotErr(int heroProId)
    {
        if (heroProList.ContainsKey(heroProId))
        {
            return heroProList[heroProId];
        }
        return null;
    }

    /// <summary>
    /// An unknown id is logged and answered with the entry keyed 1101. If that entry is also
    /// absent, the indexer throws KeyNotFoundException.
    /// </summary>
    public HeroPro GetHeroPro(int heroProId)
    {
        if (heroProList.ContainsKey(heroProId))
        {
            return heroProList[heroProId];
        }
        Debuger.LogError("GetHeroPro heroProId not found, heroProId = " + heroProId);
        return heroProList[1101];
    }

    /// <summary>
    /// Returns 0 and logs when the constant is missing, so callers cannot tell a missing entry from
    /// a stored 0.
    /// </summary>
    public int GetIntProValue(IntProEnum intProEnum)
    {
        if (!mIntProList.ContainsKey(intProEnum))
        {
            Debuger.LogError("GetIntProValue IntProEnum not found intProEnum = " + intProEnum);
            return 0;
        }
        return mIntProList[intProEnum].tValue;
    }

    /// <summary>
    /// Returns an empty string and logs when the text is missing.
    /// </summary>
    public string GetStrProValue(StrProEnum strProEnum)
    {
        if (!mStrProList.ContainsKey(strProEnum))
        {
            Debuger.LogError("GetStrProValue strPro not found, strProEnum = " + strProEnum);
            return string.Empty;
        }
        return mStrProList[strProEnum].tValue;
    }

    /// <summary>
    /// Returns an empty string without logging when no name exists for num.
    /// </summary>
    public string GetNumStr(int num)
    {
        if (mNumProList.ContainsKey(num))
        {
            return mNumProList[num].tName;
        }
        return string.Empty;
    }

    /// <summary>
    /// Uses the same scan as IsCanGetStudentReward and returns the first unclaimed level's entry,
    /// or null. With studentLv 5 and getRewardLv 2 over levels 1 to 10 in order, it returns the
    /// level 3 entry.
    /// </summary>
    public StudentRewardPro GetStudentRewardPro(int studentLv, int getRewardLv)
    {
        StudentRewardPro pro = null;
        foreach (StudentRewardPro rewardPro in mStudentRewardProList.Values)
        {
            if (rewardPro.tLv > studentLv)
            {
                pro = null;
                continue;
            }
            if (getRewardLv >= rewardPro.tLv)
            {
                continue;
            }
            pro = rewardPro;
            break;
        }
        return pro;
    }

    /// <summary>
    /// Each localized text takes three consecutive cells. mLanguageTableIndex picks one of them
    /// relative to index, and index always moves past all three. For example, index 1 with language
    /// index 2 returns cell 3 and leaves index at 4.
    /// </summary>
    public string GetTableStr(string[] strSplit, ref int index)
    {
        int realIndex = index + GlobalModule.Instance.mLanguageControlManager.mLanguageTableIndex;
        string realStr = strSplit[realIndex].Trim();
        index += 3;
        return realStr;
    }

    /// <summary>
    /// Keyed by tId with Add, so a repeated id throws ArgumentException.
    /// </summary>
    private void LoadStarSoulPro(string text)
    {
        mStarSoulProDic.Clear();
        string[] lineList = text.Split('\n');
        foreach (string line in lineList)
        {
            StarSoulPro pro = new StarSoulPro(line);
            mStarSoulProDic.Add(pro.tId, pro);
        }
        Debuger.Log("LoadStarSoulProDic Success ");
    }

    /// <summary>
    /// The line is added to the list before the dictionary. A repeated id therefore leaves the
    /// duplicate in the list and then throws on Add.
    /// </summary>
    private void LoadStarSoulLinePro(string text)
    {
        mStarSoulLineProList.Clear();
        mStarSoulLineProDic.Clear();
        string[] lineList = text.Split('\n');
        foreach (string line in lineList)
        {
            StarSoulLinePro pro = new StarSoulLinePro(line);
            mStarSoulLineProList.Add(pro);
            mStarSoulLineProDic.Add(pro.tId, pro);
        }
        Debuger.Log("LoadStarSoulLineProDic Success ");
    }

    /// <summary>
    /// Keyed by tId with Add, so a repeated id throws ArgumentException.
    /// </summary>
    private void LoadStarSoulLayerPro(string text)
    {
        mStarSoulLayerProDic.Clear();
        string[] lineList = text.Split('\n');
        foreach (string line in lineList)
        {
            StarSoulLayerPro pro = new StarSoulLayerPro(line);
            mStarSoulLayerProDic.Add(pro.tId, pro);
        }
        Debuger.Log("LoadStarSoulLayerProDic Success ");
    }

    /// <summary>
    /// One entry per line, in file order.
    /// </summary>
    private void LoadFightDialoguePro(string text)
    {
        mFightDialogueProList.Clear();
        string[] linelist = text.Split('\n');
        foreach (string line in linelist)
        {
            FightDialoguePro pro = new FightDialoguePro(line);
            mFightDialogueProList.Add(pro);
        }
        Debuger.Log("LoadFightDialoguePro Success ");
    }

    private void LoadTipsPro(string text)
    {

    }

    /// <summary>
    /// Keyed by tSkillId with Add, so a repeated id throws ArgumentException. LoadSkillPro looks up
    /// skill times here, so this section must precede it.
    /// </summary>
    private void LoadSkillTime(string text)
    {
        mSkillTimePro.Clear();
        var linelist = text.Split('\n');
        foreach (string line in linelist)
        {
            SkillTimePro pro = new SkillTimePro(line);
            mSkillTimePro.Add(pro.tSkillId, pro);
        }
        Debuger.Log("LoadSkillTimePro Success ");
    }

    /// <summary>
    /// One entry per line, in file order.
    /// </summary>
    private void LoadPropsLootPro(string text)
    {
        LootList.Clear();
        var linelist = text.Split('\n');
        foreach (string line in linelist)
        {
            PropsLootPro pro = new PropsLootPro(line);
            LootList.Add(pro);
        }
        Debuger.Log("LoadPropsLootPro Success ");
    }

    /// <summary>
    /// Keyed by tId with Add, so a repeated id throws ArgumentException.
    /// </summary>
    private void LoadOnlineRewardPro(string text)
    {
        mOnlineRewardProDic.Clear();
        string[] lineList = text.Split('\n');
        foreach (string line in lineList)
        {
            OnlineRewardPro pro = new OnlineRewardPro(line);
            mOnlineRewardProDic.Add(pro.tId, pro);
        }
        Debuger.Log("LoadOnlineRewardPro Success");
    }

    /// <summary>
    /// Keyed by tId with Add, so a repeated id throws ArgumentException.
    /// </summary>
    private void LoadNewRewardPro(string text)
    {
        mNewRewardProDic.Clear();
        string[] lineList = text.Split('\n');
        foreach (string line in lineList)
        {
            NewRewardPro pro = new NewRewardPro(line);
            mNewRewardProDic.Add(pro.tId, pro);
        }
        Debuger.Log("LoadNewRewardPro Success");
    }
    /// <summary>
    /// Keyed by tId with Add, so a repeated id throws ArgumentException.
    /// </summary>
    private void LoadAnnouncePro(string text)
    {
        mAnnouncementProDic.Clear();
        string[] lineList = text.Split('\n');
        foreach (string line in lineList)
        {
            AnnouncementPro pro = new AnnouncementPro(line);
            mAnnouncementProDic.Add(pro.tId, pro);
        }
        Debuger.Log("LoadAnnouncePro Success");
    }

    /// <summary>
    /// Keyed by tId with Add, so a repeated id throws ArgumentException.
    /// </summary>
    private void LoadRaidersPro(string text)
    {
        mRaidersProDic.Clear();
        string[] lineList = text.Split('\n');
        foreach (string line in lineList)
        {
            RaidersPro pro = new RaidersPro(line);
            mRaidersProDic.Add(pro.tId, pro);
        }
        Debuger.Log("LoadRaidersPro Success");
    }

    /// <summary>
    /// Keyed by tId with Add, so a repeated id throws ArgumentException.
    /// </summary>
    private void LoadExplanationPro(string text)
    {
        mExplanationProDic.Clear();
        string[] lineList = text.Split('\n');
        foreach (string line in lineList)
        {
            ExplanationPro pro = new ExplanationPro(line);
            mExplanationProDic.Add(pro.tId, pro);
        }
        Debuger.Log("LoadExplanationPro Success");
    }

    /// <summary>
    /// Runs after every section has loaded and makes links whose targets may come from tables
    /// loaded in any order. Equipment offers come first, then hero names, gates, chapters, heroes,
    /// items and the first elite gate. CheckGatePro fills each item's list of gates that drop it.
    /// </summary>
    private void CheckData()
    {
        foreach (EquipPro equipPro in mEquipProList.Values)
        {
            foreach (OfferPro offerPro in equipPro.mOfferProList)
            {
                CheckOfferPro(offerPro);
            }
        }
        CheckHeroNamePro();
        CheckGatePro();
        CheckGateChapterPro();
        CheckHeroPro();
        CheckItemPro();
        CheckElitePro();
    }

    /// <summary>
    /// A chip entry is linked to the hero whose id equals the name entry's id, so each hero name
    /// needs a matching hero id. A chip item id of 0 means no chip item.
    /// </summary>
    private void CheckHeroNamePro()
    {

        foreach (HeroNamePro namePro in mHeroNameProList.Values)
        {
            foreach (HeroChipPro chipPro in namePro.mChipCostList.Values)
            {
                if (heroProList.ContainsKey(namePro.tId))
                {
                    chipPro.mHeroPro = heroProList[namePro.tId];
                }
                else
                {
                    Debuger.LogError("CheckHeroNamePro heroPro not found, HeroNameProId = " + namePro.tId + " chipPro.mHeroColorTypeEnum = " + chipPro.mHeroColorTypeEnum);
                }
            }
            if (namePro.tChipProId != 0)
            {
                if (mItemProList.ContainsKey(namePro.tChipProId))
                {
                    namePro.mChipPro = mItemProList[namePro.tChipProId];
                }
                else
                {
                    Debuger.LogError("CheckHeroNamePro itemPro not found, itemProId = " + namePro.tChipProId);
                }
            }
        }
    }

    /// <summary>
    /// Completes heroes with links that need tables loaded after LoadHeroPro. mHeroColorPro is
    /// always set here, because LoadHeroPro drops heroes without a color.
    /// </summary>
    private void CheckHeroPro()
    {
        foreach (HeroPro pro in heroProList.Values)
        {
            if (rankerProList.ContainsKey(pro.tRankerId))
            {
                pro.mRankerPro = rankerProList[pro.tRankerId];
            }
            else
            {
                // A hero whose ranker id is unknown is skipped silently. Its color bonus,
                // illustration entry and country then stay unset.
                continue;
            }
            // A bonus of 2 sets tColorAdd to 2 and tColorAddStr to "+2". A bonus of 0 or less
            // leaves both as they were.
            if (pro.mHeroColorPro.tColorAdd > 0)
            {
                pro.tColorAdd = pro.mHeroColorPro.tColorAdd;
                pro.tColorAddStr = "+" + pro.mHeroColorPro.tColorAdd;
            }
            HeroNamePro heroNamePro = null;
            if (mHeroNameProList.ContainsKey(pro.tHeroNameProId))
            {
                heroNamePro = mHeroNameProList[pro.tHeroNameProId];
            }
            if (heroNamePro != null)
            {
                // Only heroes whose name entry has the illustration flag 1 are listed under that
                // name.
                if (heroNamePro.tIsIllustrationsShow == 1)
                {
                    heroNamePro.mHeroProList.Add(pro);
                }
            }
            else
            {
                Debuger.LogError("CheckHeroPro heroNamePro not found, heroProId = " + pro.tId + " heroNameProId = " + pro.tHeroNameProId);
            }
            if (!mCountryProList.ContainsKey(pro.tCountryID))
            {
                Debuger.LogError("CheckHeroPro countryId err, heroProId = " + pro.tId);
                continue;
            }
            pro.mCountryPro = mCountryProList[pro.tCountryID];
        }
    }

    /// <summary>
    /// Only item offers get a card. Hero offers are accepted without a link, and any other type is
    /// logged.
    /// </summary>
    private void CheckOfferPro(OfferPro offerPro)
    {
        switch (offerPro.tTableType)
        {
            case TableType.TABLE_TYPE_NORMA_ITEM:
                if (mItemProList.ContainsKey(offerPro.tGoodsId))
                {
                    offerPro.mCard = mItemProList[offerPro.tGoodsId];
                }
                else
                {
                    Debuger.LogError("CheckOfferPro itemPro not found, itemId = " + offerPro.tGoodsId);
                }
                break;
            case TableType.TABLE_TYPE_HERO:
                break;
            default:
                Debuger.LogError("CheckOfferPro tableType err ,tableType = " + offerPro.tTableType);
                break;
        }
    }

    /// <summary>
    /// Fills each gate's drop list from its one-to-one rule. A gate whose rule is missing is
    /// skipped entirely.
    /// </summary>
    private void CheckGatePro()
    {
        foreach (GatePro pro in gateProList.Values)
        {
            pro.mRewardGoodList.Clear();
            if (!mRuleOneToOneProList.ContainsKey(pro.tRuleId))
            {
                Debuger.LogError("CheckGatePro ruleId err, ruleId = " + pro.tRuleId
                    + " gateProId = " + pro.tId);
                continue;
            }
            RuleOneToOnePro ruleOne = mRuleOneToOneProList[pro.tRuleId];
            foreach (RuleOneToOneReward reward in ruleOne.mRuleOneToOneRewardList)
            {
                pro.mRewardGoodList.Add(reward.mRewardGoodPro);
            }

            // With a first-clear rule, first-clear rewards are that rule's rewards followed by the
            // normal drops; without one, they are just the normal drops.
            if (pro.tFirstRewardProId != 0)
            {
                if (!mRuleRewardProList.ContainsKey(pro.tFirstRewardProId))
                {
                    Debuger.LogError("CheckGatePro tFirstRewardProId err, gateId = " + pro.tId + " tFirstRewardProId = " + pro.tFirstRewardProId);
                    // An unknown first-clear rule skips the rest of this gate, including the
                    // item-to-gate index below.
                    continue;
                }
                foreach (RewardGoodPro rewardPro in mRuleRewardProList[pro.tFirstRewardProId].mRewardGoodProList)
                {
                    pro.mFirstRewardGoodList.Add(rewardPro);
                }
                foreach (RewardGoodPro rewardPro in pro.mRewardGoodList)
                {
                    pro.mFirstRewardGoodList.Add(rewardPro);
                }
            }
            else
            {
                foreach (RewardGoodPro rewardPro in pro.mRewardGoodList)
                {
                    pro.mFirstRewardGoodList.Add(rewardPro);
                }
            }
            foreach (RewardGoodPro rewardPro in pro.mRewardGoodList)
            {
                // Item drops are indexed back onto the item, and each gate is added once. The
                // card's GetId must name an entry of mItemProList, or the indexer throws.
                if (rewardPro.mCard.GetTableType() == TableType.TABLE_TYPE_NORMA_ITEM)
                {
                    ItemPro item = mItemProList[rewardPro.mCard.GetId()];
                    GatePro equalGate = item.mGetGateProList.Find(o => o.tId == pro.tId);
                    if (equalGate == null)
                    {
                        item.mGetGateProList.Add(pro);
                    }
                }
            }

        }
        foreach (ItemPro pro in mItemProList.Values)
        {
            // Logs every item dropped by exactly one gate when that gate's id is not 400001.
            if (pro.mGetGateProList.Count > 0 && pro.mGetGateProList.Count <= 1)
            {
                if(pro.mGetGateProList[0].tId != 400001)
                {
                    Debuger.LogError("itemProId = " + pro.tId + " Itemname = " + pro.tName + " firstGateProId = " + pro.mGetGateProList[0].tId);
                }
            }
        }
    }

    /// <summary>
    /// Resolves the three star-reward rules and the hero of each chapter; an unknown rule or hero
    /// only logs.
    /// </summary>
    public void CheckGateChapterPro()
    {
        foreach (GateChapterPro pro in gateChapterProList.Values)
        {
            foreach (GateChapterStarRewardPro starPro in pro.mStarRewardArr)
            {
                if (mRuleRewardProList.ContainsKey(starPro.tRuleId))
                {
                    starPro.mRuleRewardPro = mRuleRewardProList[starPro.tRuleId];
                }
                else
                {
                    Debuger.LogError("CheckGateChapterPro ruleReward not found, ruleId = " + starPro.tRuleId + " gateChapterId = " + pro.tId);
                }
            }
            if (heroProList.ContainsKey(pro.tHeroProId))
            {
                pro.mHeroPro = heroProList[pro.tHeroProId];
            }
            else
            {
                Debuger.LogError(" HeroPro not found tHeroProId = " + pro.tHeroProId + " ChapterPro id  = " + pro.tId);
            }
        }
    }

    private void CheckItemPro()
    {
        // The non-generic enumerator yields boxed entries, so each value is cast back to ItemPro.
        IDictionaryEnumerator enumerator = mItemProList.GetEnumerator();
        while (enumerator.MoveNext())
        {
            ItemPro pro = enumerator.Entry.Value as ItemPro;
            pro.mRewardGoodsBaseProList.Clear();
            switch (pro.tRuleType)
            {
                // ONE_TO_ONE appends the rule rewards to the item's list. MULI_TO_ONE and REWARD
                // assign the rule's own list, which the item then shares with the rule. Other rule
                // types leave the item's list as it is.
                case RuleTypeEnum.RULE_ONE_TO_ONE:
                    {
                        if (mRuleOneToOneProList.ContainsKey(pro.tRuleId))
                        {
                            RuleOneToOnePro ruleOne = mRuleOneToOneProList[pro.tRuleId];
                            foreach (RuleOneToOneReward reward in ruleOne.mRuleOneToOneRewardList)
                            {
                                pro.mRewardGoodProList.Add(reward.mRewardGoodPro);
                            }
                        }
                        else
                        {
                            Debuger.LogError("CheckItemPro RULE_ONE_TO_ONE id not found, itemProId = " + pro.tId + " ruleId = " + pro.tRuleId);
                        }
                    }
                    break;
                case RuleTypeEnum.RULE_MULI_TO_ONE:
                    {
                        if (mRuleMuliToOneProDic.ContainsKey(pro.tRuleId))
                        {
                            pro.mRewardGoodProList = mRuleMuliToOneProDic[pro.tRuleId].mRewardGoodProList;
                        }
                        else
                        {
                            Debuger.LogError("CheckItemPro RULE_MULI_TO_ONE id not found, itemProId = " + pro.tId + " ruleId = " + pro.tRuleId);
                        }
                    }
                    break;
                case RuleTypeEnum.RULE_REWARD:
                    {
                        if (mRuleRewardProList.ContainsKey(pro.tRuleId))
                        {
                            pro.mRewardGoodProList = mRuleRewardProList[pro.tRuleId].mRewardGoodProList;
                        }
                        else
                        {
                            Debuger.LogError("CheckItemPro RULE_REWARD id not found, itemProId = " + pro.tId + " ruleId = " + pro.tRuleId);
                        }
                    }
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Takes the first entry of mEliteProList in enumeration order and stores the gate named by its
    /// tOpenCondition. That id must be in gateProList, or the indexer throws. An empty elite list
    /// leaves the field unchanged.
    /// </summary>
    private void CheckElitePro()
    {
        foreach (ElitePro pro in mEliteProList.Values)
        {
            mFirstEliteOpenGate = gateProList[pro.tOpenCondition];
            break;
        }
    }
}
