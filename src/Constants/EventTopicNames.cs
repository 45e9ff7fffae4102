namespace LANNOLOR.Amelia.WDEditors.Constants
{
    /// <summary>
    /// The purpose of the EventTopicNames class is to declare the names
    /// associated with messages that are passed through the Event
    /// Broker service. Constant strings should never be used directly to
    /// identify a message. Instead the constant string defined in this
    /// class should be used to guard against runtime errors that
    /// are difficult to debug.
    /// </summary>
    public class EventTopicNames : Interface.Constants.EventTopicNames
    {
    }
}
