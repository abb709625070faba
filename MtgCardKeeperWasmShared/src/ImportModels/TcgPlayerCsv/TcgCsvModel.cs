using FileHelpers;

namespace MtgCardKeeper.WasmShared.ImportModels.TcgPlayerCsv;

/// <summary>
/// The header row is skipped. Properties map to columns by declaration order, so they must follow
/// the file's column order.
/// </summary>
[IgnoreFirst]
[IgnoreEmptyLines]
[DelimitedRecord(",")]
public class TcgCsvModel {
    public int Quantity { get; set; }

    [FieldQuoted(QuoteMode.OptionalForRead)]
    public string Name { get; set; }

    [FieldQuoted(QuoteMode.OptionalForRead)]
    public string SimpleName { get; set; }

    [FieldQuoted(QuoteMode.OptionalForRead)]
    public string Set { get; set; }

    public string? CardNumber { get; set; }

    public string? SetCode { get; set; }

    public string Printing { get; set; }

    // Field isn't read by file helpers because it's parsed from Printing field, so it needs to be a readonly property
    public bool IsFoil => Printing == "Foil";

    public string Condition { get; set; }

    public string Language { get; set; }

    public string Rarity { get; set; }

    /// <summary>
    /// This is parsed as an int, so a non-numeric value makes the read fail.
    /// </summary>
    public int ProductID { get; set; }

    public string SKU { get; set; }
}
