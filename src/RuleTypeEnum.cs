/// <summary>
/// Numbers the three rule shapes from 1, so 0 names none of them.
/// </summary>
public enum RuleTypeEnum
{
    RULE_ONE_TO_ONE = 1,
    RULE_MULI_TO_ONE = 2,
    RULE_REWARD = 3,
}
