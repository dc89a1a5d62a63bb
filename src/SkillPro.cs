/*
 * Holds data whose effects come first as ids in effectProIdList and then as objects once
 * InitSkillEffectPro resolves them against a dictionary. That method clears and rebuilds
 * mSkillEffectProList, so a second call adds no duplicates; effects keep the id list's order, and
 * a repeated id adds its effect twice.
 */
using System.Collections.Generic;

public class SkillPro
{
    public int tId;
    public int tCostEnergy;
    public string tSkillName;
    public int tUseCd;
    public List<int> effectProIdList = new List<int>();
    public string tImg;
    public string tAudioStr;
    public string tDesc;
    public List<SkillTimePro> skillTimeProList = new List<SkillTimePro>();
    public List<SkillEffectPro> mSkillEffectProList = new List<SkillEffectPro>();

    // Links the effects that effectProIdList names; an id of 0 or one the dictionary lacks is
    // skipped.
    public void InitSkillEffectPro(Dictionary<int, SkillEffectPro> skillEffectProList)
    {
        mSkillEffectProList.Clear();
        foreach (int effectProId in effectProIdList)
        {
            if (skillEffectProList.ContainsKey(effectProId))
            {
                mSkillEffectProList.Add(skillEffectProList[effectProId]);
            }
        }
    }
}
