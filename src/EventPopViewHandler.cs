/// <summary>
/// Delegate for pop-view events; it is handed the Opcodes protocol ID the event concerns.
/// </summary>
public delegate void EventPopViewHandler(Opcodes protocolID);
