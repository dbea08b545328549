/*
 * Describes a key assignment: a Mapping holds a MappingGroup value naming its category, plus
 * separate settings objects for the mouse, sensitivity and multimedia categories, whose enums list
 * the assignments possible within each.
 */
namespace Contract.MappingsLib
{
    /// <summary>
    /// What a key is assigned to: its group, and the settings of that group.
    /// </summary>
    public class Mapping
    {
        /// <summary>
        /// This only selects the category; nothing in this type ties it to which of the three group
        /// objects below is set.
        /// </summary>
        public MappingGroup MappingGroup { get; set; }

        public MouseGroup MouseGroup { get; set; }

        public SensitivityGroup SensitivityGroup { get; set; }

        public MultimediaGroup MultimediaGroup { get; set; }
    }

    /// <summary>
    /// Members take implicit values from declaration order, with Keyboard as zero, so inserting or
    /// reordering members changes every later member's number.
    /// </summary>
    public enum MappingGroup
    {
        Keyboard,
        Mouse,
        Sensitivity,
        Macro,
        Multimedia,
        Lighting,
        Disabled
    }

    public class MouseGroup
    {
        public MouseAssignment MouseAssignment { get; set; }

        public TurboMode TurboMode { get; set; }
    }

    public class TurboMode
    {
        public bool IsTurbo { get; set; }
    }

    public enum MouseAssignment
    {
        Disabled,
        MouseClick,
        DoubleClick,
        MouseScrolling,
        MouseNavigation,
        MouseButton,
        GlobalShortcut,
        WindowShortcut
    }

    public class SensitivityGroup
    {
        public SensitivityAssignment SensitivityAssignment { get; set; }
    }

    public enum SensitivityAssignment
    {
        SniperMode1,
        SniperMode2,
        HoldToSensitivityChange,
        SensitivityLockGroup
    }

    public class MultimediaGroup
    {
        public MultimediaAssignment MultimediaAssignment { get; set; }
    }

    public enum MultimediaAssignment
    {
        GlobalShortcut,
        WindowShortcut,
        ProgramFunction
    }

    /// <summary>
    /// What a dial does; only <see cref="Disable"/> can be written to onboard memory.
    /// </summary>
    public enum DialMulitFunctionOptions
    {
        /// <summary>
        /// As the only member, Disable is also the enum's default value of zero.
        /// </summary>
        Disable
    }
}
