/// <summary>
/// A contract for exit notices, with OnGameExit and a separate OnNo3rd call that an implementer
/// must both provide.
/// </summary>
public interface ExitCallback
{
    void OnGameExit();
    void OnNo3rd();
}
