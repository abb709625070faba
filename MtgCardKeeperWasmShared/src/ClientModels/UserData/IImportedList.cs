/*
 * A union over import lists (tag 0: ImportedTcgPlayerList) that exposes their cards as
 * IImportedCard.
 */
using MemoryPack;

namespace MtgCardKeeper.WasmShared.ClientModels.UserData;

[MemoryPackable]
[MemoryPackUnion(0, typeof(ImportedTcgPlayerList))]
public partial interface IImportedList
{
    List<IImportedCard> ImportedCards { get; }
}
