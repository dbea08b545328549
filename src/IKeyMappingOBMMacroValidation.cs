using Contract.MacroLib;
using Contract.MappingsLib;

namespace Ixtelin.Synapse3.KeyboardViewModel
{
    /// <summary>
    /// Decides whether a mapping, macro or dial option can be written to the current device's
    /// onboard memory.
    /// </summary>
    public interface IKeyMappingOBMMacroValidation
    {
        bool IsValid(Mapping mapping);

        bool IsValid(Macro macro);

        bool IsValid(DialMulitFunctionOptions multiDialOption);
    }
}
