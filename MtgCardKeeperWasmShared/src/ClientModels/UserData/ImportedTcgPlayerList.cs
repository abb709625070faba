/*
 * An imported file's cards, plus the file's name and raw text.
 */
using MemoryPack;

namespace MtgCardKeeper.WasmShared.ClientModels.UserData;

[MemoryPackable]
public partial class ImportedTcgPlayerList : List<ImportedTcgPlayerCard>, IImportedList
{
    public string FileName { get; set; }
    public string OriginalFileContents { get; set; }

    /// <summary>
    /// Each access returns a new copy, so edits to the result don't reach this list.
    /// </summary>
    List<IImportedCard> IImportedList.ImportedCards => this.Cast<IImportedCard>().ToList();
}
