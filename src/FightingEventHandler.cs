/// <summary>
/// Parameterless callback for battle events, so subscribers receive no data with the notification.
/// </summary>
public delegate void FightingEventHandler();
