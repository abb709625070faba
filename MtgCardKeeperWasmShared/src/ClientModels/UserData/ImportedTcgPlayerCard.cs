/*
 * One imported row: its product id, the owned card made from it, and its parent list.
 */
using MemoryPack;

namespace MtgCardKeeper.WasmShared.ClientModels.UserData;

[MemoryPackable]
public partial class ImportedTcgPlayerCard(): IImportedCard
{
    public int TcgProductId { get; set; }

    public OwnedCard Card { get; set; }
    public ImportedTcgPlayerList? ImportedList { get; set; }
    IImportedList IImportedCard.ImportedList => ImportedList;
}
