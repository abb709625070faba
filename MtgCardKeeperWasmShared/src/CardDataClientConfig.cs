/*
 * Holds settings that locate card data: a base URL, and a subfolder and file names that combine
 * into relative paths.
 */
namespace MtgCardKeeper.WasmShared;

public class CardDataClientConfig
{
    public string BaseUrl { get; set; }
}

public class CardFilesConfig
{
    public string SubPath { get; set; } = "cardData";

    public string IndexBaseFilename { get; set; } = "Index";
    /// <summary>
    /// With the defaults this gives "cardData/Index.gz".
    /// </summary>
    public string IndexUrl => SubPath + "/" + IndexBaseFilename + ".gz";

    public string CardsFileName { get; set; } = "Cards.mempack.gz";
    public string CardsUrl => SubPath + "/" + CardsFileName;
}
