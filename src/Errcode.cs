/// <summary>
/// Codes come in bands of about a hundred per feature; each band sets its first value and the rest
/// count up implicitly.
/// </summary>
public enum Errcode
{
    // 成功
    PROC_CLIENT_SUCCESS = 0,
    // 常规错误 1-99=======
    // 未知错误, 仅限于用户输入操作，不能用于检测写错误, 写错误必须使用PROC_ASSERT 的消息定义
    ERR_UNKNOW = 1,
    // 角色名被禁
    ERR_BAN_CHARACTER = 2,
    // 在线人数太多
    ERR_TOO_MANY_USER = 3,
    // 在CD中
    ERR_IN_CD = 4,
    // Chat 长度
    ERR_MSG_LEN = 5,
    // 非法请求
    ERR_INVALID_REQUEST = 6,
    // 数据库表错误
    ERR_TABLE = 7,

    // 用户教程 100-199=====
    // 用户名为空
    ERR_USER_ACCOUNT_IS_NULL = 100,
    // 用户密码为空
    ERR_USER_PWD_IS_NULL,
    // 用户名已被注册
    ERR_USER_ACCOUNT_REPEAT,
    // 用户账号不存在
    ERR_USER_ACCOUNT_NOT_EXIST,
    // 用户服务器ID错误
    ERR_USER_SERVER_ID_ERR,
    // 用户选择角色Idm错误
    ERR_USER_ROLE_SELECT_ID_ERR,
    // 用户昵称为Null
    ERR_USER_NICK_NAME_NULL,
    // 账户依经建立角色了
    ERR_USER_ACCOUNT_REPEAT_CREATE_ROLE,
    // 使用了一个已经被用过的昵称
    ERR_USER_NICK_NAME_REPEAT,
    /// <summary>
    /// No explicit value, so this is the previous code plus one, and inserting above it renumbers
    /// it.
    /// </summary>
    ERR_USER_KICK_OFF_LINE,
    // 活力值 不足
    ERR_USER_SLIVER_NOT_ENOUGH,
    // 所需等级不足
    ERR_USER_LV_NOT_ENOUGH,
    // 金钱不足
    ERR_USER_GOLD_NOT_ENOUGH,
    // VIP等级不足
    ERR_USER_VIP_LV_NOT_ENOUGH,
    // 讨伐令不足
    ERR_USER_EXPLOLT_NOT_ENOUGH,
    // 活力值封顶
    ERR_USER_SLIVER_FULL,
    // 存储库封顶
    ERR_USER_FORAGE_HOUSE_FULL,
    // 没有这个特性
    ERR_USER_HAS_NOT_THIS_ATTR,
    // 资源数量不足
    ERR_USER_RESOURCE_NOT_ENOUGH,
    // 角色不存在
    ERR_USER_NOT_EXIST,
    // 讨伐令封顶
    ERR_USER_EXPLOIT_FULL,
    // 登录密码错误
    ERR_USER_PWD_ERR,
    // 91帐号 未注册
    ERR_USER_91_NOT_REGISTER,
    // 91帐号为空
    ERR_USER_91_ACCOUNT_IS_NULL,
    // 购买体力 功能
    ERR_USER_MUSCLE_NOT_ENOUGH,
    /// <summary>
    /// Last of the 100 band; new user codes must stay below 200.
    /// </summary>
    ERR_USER_MUSCLE_BUY_MAX,

    // 侠客问题 200-299
    // 侠客ID不存在
    ERR_HERO_ID_NOT_EXIST = 200,
    // 侠客原型id不存在
    ERR_HERO_PRO_ID_NOT_EXIST,
    // 侠客已经满级
    ERR_HERO_LV_MAX,
    // 侠客等级没满
    ERR_HERO_LV_NOT_FULL,
    // 侠客升阶得到的经验 已经超过升级所需
    ERR_HERO_COLOR_MAX,
    // 用来升星的得到的阶侠客，不存在
    ERR_HERO_COLOR_NOT_FOUND,
    // 没有喂养侠客的数量
    ERR_HERO_OFFER_NOT_ENOUGH,
    // 喂养自己
    ERR_HERO_OFFER_CAN_NOT_SELF,
    // 这个侠客在阵中 不能喂养
    ERR_HERO_IN_TROOP,
    // 喂养类型错误
    ERR_HERO_OFFER_ERR,
    // 武将同时只能拥有80个
    ERR_HERO_HAS_MAX,
    // 没有联动草屋
    ERR_HERO_HOUSE_NOT_FOUND,
    // 武将等级不能大于草屋等级
    ERR_HERO_LV_MAX_THAN_HER_HOUSE,
    // 附加中，不能出售
    ERR_HERO_CAN_NOT_SEND,

    // 星宿不足
    ERR_HERO_STAR_BANNEET_NOT_ENOUGH,
    // 武将星级满 wait 
    ERR_HERO_STAR_FULL,
    // 武将转职时 星宿不够
    ERR_HERO_TURN_COLOR_NOT_ENOUGH,

    // 阵 300-399
    ERR_TROOP_ALL_ID_IS_ZERO = 300,  //所有位置都为零

    /// <summary>
    /// These follow 300 in order, so their values depend on staying in this order.
    /// </summary>
    ERR_TROOP_SRC_SEAT_NOT_FOUND,  //原位置未找到
    ERR_TROOP_SRC_SEAT_HERO_NULL,  //原位置侠客为空
    ERR_TROOP_SEAT_ID_ERR,   //要置换的位置未解锁

    ERR_TROOP_CHANGE_SEAT_SAME,  //置换相同侠客

    ERR_TROOP_HERO_REPEAT,  //武将重复

    ERR_TROOP_HERO_EMERTY,   //武将不足

    ERR_TROOP_EQUIP_TYPE_ERR,  //装备编号错误

    ERR_TROOP_EQUIP_REPEAT_IN,  //同一武将装备类别重复

    ERR_TROOP_EQUIP_TYPE_MATCH,  //穿戴装备类型错误

    ERR_TROOP_HERO_NAME_REPEAT,   //武将同名不能上阵

    // 关卡	400-499
    ERR_GATE_ID_NOT_EXIST = 400, //// 关卡ID不存在
    /// <summary>
    /// Numbered from 400 upward; the sweep codes rely on this order.
    /// </summary>
    ERR_GATE_FULL, // 关卡攻击次数封顶
    ERR_GATE_NOT_OPEN, // 关卡未开启
    ERR_GATE_SWEEP_NUM_LESS_ZERO, // 扫荡次数小于0
    ERR_GATE_SWEEP_NOT_WIN, // 扫荡失败
    /// <summary>
    /// Per its own note, sweep counts above 10 are refused.
    /// </summary>
    ERR_GATE_SWEEP_NUM_TOO_MUCH, // 扫荡次数大于10
    // 主城 500-599
    ERR_FLOOR_ID_NOT_OPEN = 500, //主城未解锁
    /// <summary>
    /// Counts up from 500; inserting a member moves every later building code.
    /// </summary>
    ERR_FLOOR_BUILD_NOT_EXIST, //建筑物不存在
    ERR_FLOOR_PRO_ID_NOT_EXIST, //建筑物原型不存在
    ERR_FLOOR_BUILD_PRO_ID_NULL, //建筑为空
    ERR_FLOOR_BUILD_CD_NOT_REACH, //CD未达到
    ERR_FLOOR_MAIN_CITY__LV_NOT_ENOUGH, //主城等级不足
    ERR_FLOOR_CD_NOT_FOUND, //CD不存在
    ERR_FLOOR_IN_UP_LV, //在升级中
    ERR_FLOOR_BUILD_EXIST_ALREADY, //已有建筑物存在
    ERR_FLOOR_BUILD_CAN_NOT_CREAT, //建筑物无法建造
    ERR_FLOOR_CAN_NOT_MOVE, //依经在工位上
    ERR_FLOOR_CD_NOT_IN, //CD不在主城里
    ERR_FLOOR_CD_FULL, // CD存在已满
    ERR_FLOOR_CAN_NOT_GAIN, // CD不满足获得条件
    ERR_FLOOR_MAIN_CD_NOT_REACH, // 主公CD未完成
    ERR_FLOOR_MAIN_GAIN_NUM_MAX, // 主公CD领取次数封顶 
    ERR_FLOOR_MAX_LV, // 建筑物到达最大等级
    ERR_BUILD_CAN_NOT_GAIN_THIS_WAY, //不能繁殖的进行 实时加时间获取时 调用了繁殖的增长算法
    ERR_BUILD_GAIN_NEW_CD_NO_REACH,//繁殖实时加时间的时候 有部分时间无法加
    // 酒馆 600-699
    ERR_WINE_NOT_EXIST = 600, //列表不存在
    ERR_WINE_LV_ERR, // 请求等级错误
    ERR_WINE_SEAT_ID_ERR, // 请求位置不存在
    ERR_WINE_SEAT_HAS_BUY, //购买位置已购买
    ERR_WINE_SELECT_MAX, // 请求已经达到请求次数封顶
    ERR_WINE_CD_NOT_REACH, // CD时间未到
    ERR_WINE_HAS_BUY, // 操作无法进行，该位置已购买 
    ERR_WINE_RECRUIT_CARD_NOT_ENOUGH, // 武将卡数量不足
    ERR_WINE_RECRUIT_CARD_IS_TEMP, // 当前不是武将卡
    ERR_WINE_REFRESH_CARD_NOT_ENOUGH,  // 刷新卡不足
    ERR_WINE_REFRESH_CARD_IS_TEMP, // 当前不是刷新卡

    // 竞技场 700-799
    ERR_AEENA_LV_NOT_ENOUGH = 700, //当前排名没有50人
    ERR_ARENA_SELF_RANK_CHANGE, // 己方排名发生变化
    ERR_ARENA_SELF_IS_ATK, // 己方状态为进攻中
    ERR_ARENA_SELF_IS_DEFEND, // 己方状态为防守中
    ERR_ARENA_ENEMY_NOT_IN, // 该玩家不在竞技场排名中
    ERR_ARENA_ENEMY_RANK_CHANGE, // 敌方排名在挑战过程中发生变化 
    ERR_ARENA_ENEMY_IS_ATK, // 敌方状态为进攻中
    ERR_ARENA_ENEMY_IS_DEFEND, // 敌方状态为防守中
    ERR_ARENA_ATK_NUM_NOT_ENOUGH, // 挑战次数不足
    ERR_ARENA_RANK_HIGH_ALEARDY, // 排名已经算是很高了，不能再交换。
    ERR_ARENA_NOT_IN_BATTLE, // 不在战斗中
    ERR_ARENA_ATK_NUM_FULL, // 竞技场次数已满
    ERR_ARENA_DAILY_REWARD_CD_ERR, // 排名奖励CD时间错误
    ERR_ARENA_AHS_GET_DAILY_REWARD,// 今天已经获取
    ERR_ARENA_EXCHANGE_ID_NOT_FOUND,// 兑换ID 没有

    // 背包 800-899
    ERR_KIT_BAG_FULL = 800, //背包已满
    ERR_KIT_BAG_ITEM_PRO_NOT_FOUND,//道具原型未找到
    ERR_KIT_BAG_EQUIP_PRO_NOT_FOUND,//背包装备原型不存在
    ERR_KIT_BAG_GEM_PRO_NOT_FOUND, //背包宝石原型不存在
    ERR_KIT_BAG_EQUIP_NOT_FOUND, //装备不在背包中
    ERR_KIT_BAG_ITEM_NOT_ENOUGH, // 道具数量不足
    ERR_KIT_BAG_TURN_PILL_NOT_ENOUGH, //转职丹数量不足
    ERR_KIT_BAG_CAN_NOT_SEND, //物品无法赠送
    ERR_KIT_BAG_NOT_HAS_ITEM, //没有道具
    ERR_KIT_BAG_TEMP_GOOD, //临时背包中物品无法操作
    /// <summary>
    /// Has no note but still takes its implicit place in the sequence.
    /// </summary>
    ERR_KIT_BAG_SEND_NUM_ERR,
    ERR_KIT_BAG_GEM_NOT_FOUND, //背包没有找到宝石
    ERR_KIT_BAG_EQUIP_IN_TROOP, //装备已穿戴
    ERR_KIT_BAG_IN_TROOP, //武将已在阵中
    ERR_KIT_BAG_EQUIP_HAS_GEM, //装备还镶嵌有宝石
    ERR_KIT_BAG_TYPE_CAN_NOT_USE,  //物品不能被使用
    ERR_KIT_BAC_CAN_NOT_USE, // 物品无法被出售
    ERR_KIT_BAG_CHIP_CAN_NOT_USE, //物品无法进行碎片合成
    ERR_KIT_BAG_CHIP_NOT_ENOUGH, //物品碎片个数不足 无法合成
    /// <summary>
    /// These unannotated chip codes still take implicit values; their order matters.
    /// </summary>
    ERR_KIT_BAG_CHIP_IS_TEMP,  
    ERR_KIT_BAG_IS_NOT_CHIP,  
        ERR_KIT_BAG_CHIP_COLOR_ERR,   
    ERR_KIT_BAG_GEM_NOT_ENOUGH,  // 两个升级宝石数量不足 无法继续升级
    ERR_KIT_BAG_GEM_FULL_LV, // 宝石满级
    ERR_KIT_BAG_SCROLL_NUM_NOT_ENOUGH,  // 秘籍数量不足 无法升级秘籍
    ERR_KIT_BAG_SCROLL_IS_TEMP, // 当前物品不是秘籍

    // 商店 1000-1099
    ERR_SHOP_PRO_ID_NOT_FOUND = 1001, // 商店原型未找到
    ERR_SHOP_TODAY_LIMIT_REACH, // 当日限购已达上限
    ERR_SHOP_ALL_LIMIT_REACH, // 全局限购已达上限
    ERR_SHOP_QUICK_PRO_NOT_FOUND,  // 快速购买物品未找到
    ERR_SHOP_BUY_NUM_IS_ZERO, // 购买物品个数为零

    // 天赋树 1100-1199
    ERR_RANKER_NOT_FULL = 1100, // 职业没有满级

    ERR_RANKER_NOT_FULL_FORAGE, // 升级时 创建的武将仓库未满 无法升级
    ERR_RANKER_FULL, // 职业满级
    ERR_RANKER_LESS_ZERO, // 祭祀次数达到上限
    ERR_RANKER_MORE_THAN_MAX, // 请求次数大于最大
    ERR_RANKER_TELENT_TYPE_ERR, // 请求种类错误
    ERR_RANKER_TYPE_ERR, // 榜种类错误
    ERR_RANKER_TELENT_FULL, // 天赋树满级
    ERR_RANKER_TELENT_POINT_NOT_ENOUGH, // 天赋树点数不足

    // 农田1200 - 1299
    ERR_FIELD_MAX = 1200, //农田已经达到出售间数限制
    ERR_FIELD_GAIN_ONLY, //农田收获时不需升级
    ERR_FILED_FORAGE_HOUSE_FULL, // 农田时仓库满
    ERR_FIELD_FORATE_HOUSE_NOT_EXIST,
    ERR_FIELD_GAIN_CD_NOT_REACH, // 农田领取时CD未达到

    // 银矿1300 - 1399
    ERR_WINE_SILVER_FULL = 1300,  // 银币满了 收获时
    ERR_WINE_GAIN_CD_NOT_REACH,// 银矿 收获时 CD未达到
    ERR_WINE_MAX,  //  已达到最大数量

    // 装备1400 - 1499
    ERR_EQUIP_NOT_FOUND = 1400,  //装备未找到
    ERR_EQUIP_FULL,  //装备满级
    ERR_EQUIP_IS_TEMP,  //临时仓库不能操作
    ERR_EQUIP_LV_NOT_FULL,   //等级没有达成不能进化
    ERR_EQUIP_COLOR_FULL, //品阶满了也不能进化
    ERR_EQUIP_GEM_NOT_FOUND, // 宝石没有找到
    ERR_EQUIP_GEM_REPEAT_ADD,  //宝石重复镶在装备里，已有同种宝石
    ERR_EQUIP_GEM_SEAT_ERR,  //想要镶嵌的位置不存在
    ERR_EQUIP_GEM_TYPE_REPEAT, //同类型宝石重复
    ERR_EQUIP_GEM_TEMP,  //宝石依经是临时的了，无法评分
    ERR_EQUIP_TEMP,    //临时装备，无法精铸 强化或者一些操作
    ERR_EQUIP_GEM_NOT_IN_SEAT, // 宝石不在卸载孔位中

    ERR_EQUIP_GEM_HAS_FULL_LV,  // 宝石已经满级

    // 武将技能1500-1599
    ERR_SKILL_HERO_COLOR_NOT_ENOUGH = 1500, // 武将技能注入所需品阶
    ERR_SKILL_SLOT_SEAT_OUT_OF_RANGE, // 没有抢到的技能孔位
    ERR_SKILL_SLOT_BEFORE_NOT_SKILL, // 前一个孔位没有技能
    ERR_SKILL_OFFER_IN_TROOP, // 武将技能注入时武将已在阵中
    ERR_SKILL_OFFER_CAN_NOT_SELT, // 武将技能注入时 武将不能为自己
    ERR_SKILL_HERO_LV_NOT_ENOUGH, // 武将技能注入时 武将等级不足
    ERR_SKILL_NOT_OFFER, // 技能孔位上没有技能

    // 邮件内容 1600 -1699
    ERR_SYSTEM_MAIL_ID_NOT_FOUND = 1600,		//邮件未找到
    ERR_SYSTEM_MAIL_PRO_ID_NOT_FOUND,		//邮件原型不存在

    //聊天内容 1700 -1799
    ERR_CHAT_CHANNL_ERR = 1700,	// 聊天频道出错
    ERR_CHAT_MSG_TYPE_ERR,		// 请求的消息种类错误
    ERR_CHAT_MSG_NULL,			// 聊天消息为空
    ERR_CHAT_SPEAT_CARD_NOT_ENOUGH,	// // 物品“传音卡”不足

    // 消息盒子 1800 - 1899
    ERR_ITEM_BOX_ID_NOT_FOUND = 1800, // 消息盒子未找到

    // 充值系统2000-2099
    ERR_PAY_PRO_ID_NOT_FOUND = 2000,  // 充值原型未找到
    ERR_PAY_HAS_GET_FIRST_REWARD, // 充值原型已获取奖励
    ERR_PAY_FIRST_REWARD_CAN_NOT_GET, // 充值原型奖励不满足

    // 签到有礼 2100 - 2199
    ERR_SIGN_IN_PRO_ID_ERR = 2100,	// 签到有礼原型编号错误
    ERR_SIGN_IN_GET_REWARD_ALREADY,	// 签到有礼已经领取奖励


    // 精英关卡 2200 - 2299
    ERR_ELITE_NOT_OPEN = 2200, // 精英关卡未开启
    ERR_ELITE_PRO_NOT_FOUND, // 精英关卡ID 
    ERR_ELITE_ATK_NUM_IS_ZERO, // 精英关卡剩余战斗次数为0
    ERR_ELITE_ATK_WIN_FULL, // 精英关卡战斗次数采集已满
    ERR_ELITE_ATK_NEED_GOLD, // 精英关卡碾压金币不足
    ERR_ELITE_ATK_NUM_FULL, // 精英关卡战斗次数已满

    // 掠夺 2300 - 2399
    ERR_PLUNDER_ATK_NUM_NOT_ENOUGH = 2300, // 攻击次数不足
    ERR_PLUNDER_ATK_NUM_FULL, // 攻击次数已满
    ERR_PLUNDER_NOT_REFRESH, // 请求命令已  不是刷新命令
    ERR_PLUNDER_ATK_CD_NOT_REACH, // 进入 掠夺时 cd未到不能点几

    // GM - 2400-2499
    ERR_GM_NOT_FORMAT_ERR = 2400, // 格式错误的GM命令1

    // ACTIVITY - 2600 - 2699
    ERR_ACTIVITY_NOT_OPEN = 2600, // 活动未开启
    ERR_ACTIVIYT_CAN_NOT_ENTER, // 活动不能进入

    // 关卡进阶 - 2700
    ERR_ADVANCE_ID_NOT_FOUND = 2700, // 关卡未找到
    ERR_ADVANCE_HAS_FULL, // 当前关卡已挑战结束。 

    // 魔王挑战
    ERR_DEVIL_ID_NOT_FOUND = 2800, // 魔王挑战ID未找到
    ERR_DEVIL_FINISH_ALREADY, // 魔王挑战已经结束

    // 宝藏系统
    ERR_TREASURE_SLIVER_PRO_NOT_FOUND = 2900, //  宝藏 未找到
    ERR_TREASURE_SLIVER_HAS_SELECT, // 宝藏 已选
    ERR_TREASURE_SLIVER_NOT_OPEN, // 宝藏 未开启
    ERR_TREASURE_DEAD_OVER, // 宝藏 死亡
    ERR_TREASURE_SEARCH_NUM_OVER, // 宝藏 搜索N次
    ERR_TREASURE_HAS_GET_REWARD, // 宝藏 已获取奖励
    ERR_TREASURE_MATCH_NOT_BATTLE, // 匹配时 处于战斗 
    ERR_TREASURE_CAN_NOT_BATTLE, // 宝藏系统 不能战斗
    // 师徒系统
    ERR_SET_TEACH_HAS_ALREADY = 3000, //关系已存在
    ERR_SET_TEACHER_CAN_NOT_SELF,   //不能拜自己
    ERR_SET_HAS_NO_THIS_STUDENT,   // 出师时找不到该学员
    ERR_SET_LV_NOT_ENOUGH_TO_REWARD,  // 学生等级 不够领取奖励
    ERR_SET_ACTIVITY_NUM_NULL,  // 师徒活动道具数量不足
    ERR_SET_ACTIVITY_NUM_FOUND,  // 师徒活动道具裂变后超过上限
    ERR_SET_ACITIVIY_PRO_IN_NOT_FOUND, // 师徒活动道具未找到

    // 主线任务
    ERR_MAIN_TASK_NOT_FOUND = 3100, // 主线任务未找到
    ERR_MAIN_TASK_PRO_NOT_FOUND, // 主线任务原型未找到
    ERR_MAIN_TASK_NOT_FINISH, // 主线任务未完成
    ERR_MAIN_TASK_GET_REWARD_ALREADY,     // 主线任务已完成,不能再点奖励
    // 一日任务
    ERR_DAILY_TASK_NOT_FOUND = 3200, // 一日任务未找到
    ERR_DAILY_TASK_HAS_GET_REWARD, // 一日任务 已领取奖励
    ERR_DAILY_CAN_NOT_GET_REWARD, // 日常任务 不能领取奖励

    // 密商 
    ERR_SECRET_SHOP_HAS_NOT = 3400, // 密商怪异错误
    ERR_SECRET_SHOP_BUY_MAX, // 密商不能购买了
    //星魂合成
    ERR_STAR_SOUL_SEAT_ERR = 3600,  //星魂位置错误
    ERR_STAR_SOUL_HAS_COMPOSE,  //星魂已合成
    // 用户登录过快
    ERR_USER_LOGIN_TO_FAST = 10001,
}
