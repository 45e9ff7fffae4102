namespace LANNOLOR.Amelia.WDEditors.Constants
{
    /// <summary>
    /// Command names for the WDEditors module. 
    /// These are commands that can be dispatched by e.g a MenuItem or ToolStripItem or by direct call.
    /// The receivers are markes with a [CommandHandlerAttribute(CommandName)]
    /// Commands are routed by the CommandService / routing through the workitems.
    /// </summary>
    public class CommandNames : Interface.Constants.CommandNames
    {
    }
}
