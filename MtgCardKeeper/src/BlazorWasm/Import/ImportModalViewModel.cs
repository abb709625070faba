/*
 * Carries one settable ImportIdEnum value, which starts at the enum's default after construction.
 */
using MtgCardKeeper.WasmShared.ImportModels;

namespace MtgCardKeeper.BlazorWasm.Import;

public class ImportModalViewModel
{
    public ImportIdEnum ImportIdEnum { get; set; }

    public ImportModalViewModel()
    {
        
    }
}
