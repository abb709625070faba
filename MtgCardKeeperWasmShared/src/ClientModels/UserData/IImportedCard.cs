/*
 * A MemoryPack union, with tag 0 mapping to ImportedTcgPlayerCard, that pairs an owned card with
 * its import list.
 */
using MemoryPack;

namespace MtgCardKeeper.WasmShared.ClientModels.UserData;

[MemoryPackable]
[MemoryPackUnion(0, typeof(ImportedTcgPlayerCard))]
public partial interface IImportedCard
{
    public OwnedCard Card { get; set; }
    IImportedList ImportedList { get; }
}
