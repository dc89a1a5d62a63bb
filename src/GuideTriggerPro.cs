/// <summary>
/// Plain data: trigger id, trigger type, trigger target and guide id.
/// </summary>
public class GuideTriggerPro
{
    public GuideTriggerIdEnum tId;
    public GuideTriggerTypeEnum tType;
    public int tTriggerId;
    public GuildeProIdEnum tGuideProId;
}
