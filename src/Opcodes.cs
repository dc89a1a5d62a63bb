/// <summary>
/// Message names for the login server exchange, numbered 0 to 3 by default.
/// </summary>
public enum Opcodes
{
    LOGIN,
    LOGIN_PLAT_BY_TYPE,
    GET_RECOMMEND_SERVER,
    ENTER_GAME,
}
