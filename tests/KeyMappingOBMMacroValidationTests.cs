/*
 * Checks the onboard memory validation through its interface, with a device selected before each
 * group of checks because the answers depend on it. Select swaps the current device in the shared
 * settings, and Movement builds a mouse movement event with one recorded point. The four tests
 * cover dial options, refusal on a device without onboard memory, and the accepted and refused
 * kinds of mappings and macros.
 */
using Contract.Common;
using Contract.MacroLib;
using Contract.MappingsLib;
using Ixtelin.Synapse3.Common;
using Xunit;

namespace Ixtelin.Synapse3.KeyboardViewModel.Tests
{
    /// <summary>
    /// Every test selects a device in the one ApplicationSetting, so they all stay in this class.
    /// </summary>
    public class KeyMappingOBMMacroValidationTests
    {
        private readonly IKeyMappingOBMMacroValidation validation = new KeyMappingOBMMacroValidation();

        /// <summary>
        /// Each call makes a new Device and replaces the shared CurrentDevice, so the last call
        /// before a check decides the device it answers for.
        /// </summary>
        private static void Select(bool isOBMSupported)
        {
            ApplicationSetting.GetApplicationSettingInstance().CurrentDevice = new Device { IsOBMSupported = isOBMSupported };
        }

        /// <summary>
        /// Builds a movement event with exactly one point; the type of that point is what
        /// MacroRules varies, with 3 expected to pass and 1 to fail.
        /// </summary>
        private static MacroEvent Movement(int firstPointType)
        {
            var macroEvent = new MacroEvent { Type = MacroEventType.MouseMovement };
            macroEvent.MouseMovement.Add(new MouseMovement { Type = firstPointType });
            return macroEvent;
        }

        [Fact]
        public void DialPassesOnlyDisableOnAnyDevice()
        {
            // Onboard memory is off here, yet Disable is still expected to pass while any other
            // option fails.
            Select(false);
            Assert.True(validation.IsValid(DialMulitFunctionOptions.Disable));
            Assert.False(validation.IsValid((DialMulitFunctionOptions)1));
        }

        [Fact]
        public void DeviceWithoutOnboardMemoryRefusesMappingAndMacro()
        {
            var mapping = new Mapping { MappingGroup = MappingGroup.Keyboard };
            var macro = new Macro();
            // The same mapping and macro objects are checked under both devices, so only the
            // selected device changes between the true and false answers.
            Select(true);
            Assert.True(validation.IsValid(mapping));
            Assert.True(validation.IsValid(macro));
            Select(false);
            Assert.False(validation.IsValid(mapping));
            Assert.False(validation.IsValid(macro));
        }

        [Fact]
        public void MappingRules()
        {
            Select(true);
            Assert.True(validation.IsValid(new Mapping { MappingGroup = MappingGroup.Keyboard }));
            var click = new MouseGroup { MouseAssignment = MouseAssignment.MouseClick, TurboMode = new TurboMode() };
            var mouse = new Mapping { MappingGroup = MappingGroup.Mouse, MouseGroup = click };
            Assert.True(validation.IsValid(mouse));
            // Rechecking the same mapping after turning turbo on shows that turbo alone turns an
            // accepted mouse click into a refused one.
            click.TurboMode.IsTurbo = true;
            Assert.False(validation.IsValid(mouse));
            var sensitivity = new SensitivityGroup { SensitivityAssignment = SensitivityAssignment.SensitivityLockGroup };
            Assert.False(validation.IsValid(new Mapping { MappingGroup = MappingGroup.Sensitivity, SensitivityGroup = sensitivity }));
            var multimedia = new MultimediaGroup { MultimediaAssignment = MultimediaAssignment.ProgramFunction };
            var multimediaMapping = new Mapping { MappingGroup = MappingGroup.Multimedia, MultimediaGroup = multimedia };
            Assert.True(validation.IsValid(multimediaMapping));
            // The mapping that passed with ProgramFunction is expected to fail once its assignment
            // is some other value.
            multimedia.MultimediaAssignment = (MultimediaAssignment)99;
            Assert.False(validation.IsValid(multimediaMapping));
        }

        [Fact]
        public void MacroRules()
        {
            Select(true);
            Assert.True(validation.IsValid(new Macro()));
            var textAndKey = new Macro { MacroEvents = { new MacroEvent { Type = MacroEventType.Text }, new MacroEvent { Type = MacroEventType.Key } } };
            Assert.True(validation.IsValid(textAndKey));
            // A movement event with no recorded points is expected to make the macro fail.
            var noPoints = new MacroEvent { Type = MacroEventType.MouseMovement };
            Assert.False(validation.IsValid(new Macro { MacroEvents = { noPoints } }));
            Assert.True(validation.IsValid(new Macro { MacroEvents = { Movement(3) } }));
            Assert.False(validation.IsValid(new Macro { MacroEvents = { Movement(1) } }));
            // 99 matches none of the three named event types, and such an event is expected to
            // make the whole macro fail.
            Assert.False(validation.IsValid(new Macro { MacroEvents = { new MacroEvent { Type = (MacroEventType)99 } } }));
        }
    }
}
