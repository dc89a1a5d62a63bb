/// <summary>
/// Members are set explicitly from 1 to 10, so reordering them does not change their values.
/// </summary>
public enum FeatureEnterProIdEnum
{
	FeatureEnterProIdEnumArena = 1, //竞技场
	FeatureEnterProIdEnumPlunder = 2, //掠夺
	FeatureEnterProIdEnumActivity = 3,  //活动 
	FeatureEnterProIdEnumUpStar = 4, //升星
	FeatureEnterProIdEnumStarSoul = 5, //星魂
	FeatureEnterProIdEnumGateChapter = 6, //章节开启
	FeatureEnterProIdEnumGate = 7, //关卡开启
	FeatureEnterProIdEnumEliteOut = 8,  //精英副本开启，windows端出现精英入口
	FeatureEnterProIdEnumEliteChapter = 9, //精英副本章节开启
	FeatureEnterProIdEnumEliteGate = 10, //精英副本关卡开启
}
