namespace MtgCardKeeper.WasmShared.ScryfallModels;

/// <summary>
/// Names are lowercase with an underscore so that ToString gives the size names as written.
/// </summary>
public enum ImageType
{
     art_crop,
     normal
}
