/*
 * Decides whether a key mapping, a macro or a dial option can be used as OBM content. The mapping
 * and macro checks first look up the current device from the application settings and reject
 * anything when that device reports no OBM support. After that, a mapping is judged by its group
 * and then its sub-assignment, and a macro by scanning its events in order. The dial check ignores
 * the device and accepts only the Disable option.
 */
using Contract.MacroLib;
using Contract.MappingsLib;
using Ixtelin.Synapse3.Common;
using System.Linq;

namespace Ixtelin.Synapse3.KeyboardViewModel
{
    public class KeyMappingOBMMacroValidation : IKeyMappingOBMMacroValidation
    {
        public bool IsValid(Mapping mapping)
        {
            var result = true;
            // The device is looked up again on every call, so a change of current device in the
            // settings affects the next check.
            var device = DeviceHelper.GetDeviceInstance((Contract.Common.Device)ApplicationSetting.GetApplicationSettingInstance().CurrentDevice);

            // This gate comes before the group switch, so on an unsupported device even a plain
            // Keyboard mapping is rejected.
            if (!device.IsOBMSupported)
            {
                result = false;
                return result;
            }

            // A group not named below matches no case and keeps the initial true.
            switch (mapping.MappingGroup)
            {
                case MappingGroup.Keyboard:
                case MappingGroup.Macro:
                case MappingGroup.Lighting:
                case MappingGroup.Disabled:
                    result = true;
                    break;
                case MappingGroup.Mouse:
                    var mouseGroup = mapping.MouseGroup;
                    // Mouse assignments not listed here also fall through with result still true.
                    switch (mouseGroup.MouseAssignment)
                    {
                        case MouseAssignment.Disabled:
                        case MouseAssignment.MouseScrolling:
                        case MouseAssignment.DoubleClick:
                        case MouseAssignment.MouseNavigation:
                        case MouseAssignment.MouseButton:
                        case MouseAssignment.GlobalShortcut:
                        case MouseAssignment.WindowShortcut:
                            result = true;
                            break;
                        case MouseAssignment.MouseClick:
                            // A mouse click is accepted only without turbo: with TurboMode.IsTurbo
                            // set the mapping fails, otherwise it passes.
                            if (mouseGroup.TurboMode.IsTurbo)
                                result = false;
                            else
                                result = true;
                            break;
                    }
                    break;
                case MappingGroup.Sensitivity:
                    // Only the sensitivity lock group is rejected; any other unlisted sensitivity
                    // assignment stays true.
                    switch (mapping.SensitivityGroup.SensitivityAssignment)
                    {
                        case SensitivityAssignment.SniperMode1:
                        case SensitivityAssignment.SniperMode2:
                        case SensitivityAssignment.HoldToSensitivityChange:
                            result = true;
                            break;
                        case SensitivityAssignment.SensitivityLockGroup:
                            result = false;
                            break;
                    }
                    break;
                case MappingGroup.Multimedia:
                    switch (mapping.MultimediaGroup.MultimediaAssignment)
                    {
                        case MultimediaAssignment.GlobalShortcut:
                        case MultimediaAssignment.WindowShortcut:
                        case MultimediaAssignment.ProgramFunction:
                            result = true;
                            break;
                        // Unlike the other inner switches, unlisted multimedia assignments are
                        // rejected here.
                        default:
                            result = false;
                            break;
                    }
                    break;
            }
            return result;
        }

        public bool IsValid(Macro macro)
        {
            var device = DeviceHelper.GetDeviceInstance((Contract.Common.Device)ApplicationSetting.GetApplicationSettingInstance().CurrentDevice);
            if (!device.IsOBMSupported)
            {
                return false;
            }

            // The loop returns false at the first unsupported event, so an empty event list passes
            // as long as the device check passed.
            foreach (var macroEvent in macro.MacroEvents)
            {
                switch (macroEvent.Type)
                {
                    case MacroEventType.Text:
                    case MacroEventType.Key:
                        break;
                    case MacroEventType.MouseMovement:
                        if (macroEvent.MouseMovement.Count <= 0)
                            return false;
                        // Only the first movement entry's Type is compared with 3; later entries
                        // are not checked.
                        if (macroEvent.MouseMovement[0].Type != 3)
                            return false;
                        break;
                    default:
                        return false;
                }
            }

            return true;
        }

        public bool IsValid(DialMulitFunctionOptions multiDialOption)
        {
            var result = true;
            if (multiDialOption == DialMulitFunctionOptions.Disable)
            {
                result = true;
            }
            else
            {
                result = false;
            }

            return result;
        }
    }
}
