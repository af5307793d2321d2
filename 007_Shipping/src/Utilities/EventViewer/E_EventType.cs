namespace Shipping.Utilities.EventViewer {
	/// <summary>
	/// typ zdarzenia
	/// </summary>
	public enum E_EventType {
	    /// <summary>
	    /// Message is 0 and is the default event type.
	    /// </summary>
	    Message,
	    Error
	}
}
