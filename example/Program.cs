/*
 * Builds a keyboard mapping, a mouse click mapping with turbo on, a macro of a text event and a
 * key event, and two dial options. It then selects a device with onboard memory, then one without,
 * and prints the answer of every check for each. The device is stored in the single
 * ApplicationSetting instance, so it is set before the checks of each pass.
 */
using Contract.Common;
using Contract.MacroLib;
using Contract.MappingsLib;
using Ixtelin.Synapse3.Common;
using Ixtelin.Synapse3.KeyboardViewModel;
using System;

namespace Example
{
    /// <summary>
    /// Selects a device with onboard memory, then one without, and prints what each check answers.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var validation = new KeyMappingOBMMacroValidation();
            var keyboard = new Mapping { MappingGroup = MappingGroup.Keyboard };
            var turboClick = new Mapping
            {
                MappingGroup = MappingGroup.Mouse,
                MouseGroup = new MouseGroup { MouseAssignment = MouseAssignment.MouseClick, TurboMode = new TurboMode { IsTurbo = true } }
            };
            var macro = new Macro { MacroEvents = { new MacroEvent { Type = MacroEventType.Text }, new MacroEvent { Type = MacroEventType.Key } } };
            foreach (var isOBMSupported in new[] { true, false })
            {
                // A new Device replaces CurrentDevice in the one ApplicationSetting instance, so
                // the five checks below answer for this device and not the one from the previous
                // pass.
                ApplicationSetting.GetApplicationSettingInstance().CurrentDevice = new Device { IsOBMSupported = isOBMSupported };
                Console.WriteLine($"Device with onboard memory: {isOBMSupported}");
                Console.WriteLine($"  keyboard mapping:       {validation.IsValid(keyboard)}");
                Console.WriteLine($"  mouse click with turbo: {validation.IsValid(turboClick)}");
                Console.WriteLine($"  macro of text and key:  {validation.IsValid(macro)}");
                Console.WriteLine($"  dial Disable:           {validation.IsValid(DialMulitFunctionOptions.Disable)}");
                // Casting 1 gives an option other than Disable without naming a member of the
                // enum.
                Console.WriteLine($"  dial other option:      {validation.IsValid((DialMulitFunctionOptions)1)}");
            }
        }
    }
}
