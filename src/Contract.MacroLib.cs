using System.Collections.Generic;

namespace Contract.MacroLib
{
    /// <summary>
    /// A recorded macro: its events in the order they are played.
    /// </summary>
    public class Macro
    {
        public List<MacroEvent> MacroEvents { get; set; } = new List<MacroEvent>();
    }

    public class MacroEvent
    {
        public MacroEventType Type { get; set; }

        /// <summary>
        /// The recorded points of a mouse movement event.
        /// </summary>
        public List<MouseMovement> MouseMovement { get; set; } = new List<MouseMovement>();
    }

    /// <summary>
    /// One recorded point of a mouse movement.
    /// </summary>
    public class MouseMovement
    {
        public int Type { get; set; }
    }

    public enum MacroEventType
    {
        Key,
        Text,
        MouseMovement
    }
}
