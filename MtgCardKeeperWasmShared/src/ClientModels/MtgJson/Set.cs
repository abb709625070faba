/*
 * Plain property bags for a set-keyed card feed. A Set holds its printings as CardSet items, and
 * each printing carries Identifiers and a per-format Legalities object of status strings. Nothing
 * here validates or converts: text stays text, and a member that is never assigned keeps its
 * type's default.
 */
namespace MtgCardKeeper.WasmShared.ClientModels.MtgJson;

/// <summary>
/// One set of the set-keyed feed with its printings; members as the generated context lists them.
/// </summary>
public class Set
{
    /// <summary>
    /// Declared non-nullable but never initialized, so a Set that is built or read without cards
    /// has null here.
    /// </summary>
    public CardSet[] cards { get; set; }
    /// <summary>
    /// These are plain ints, so a size the feed leaves out reads as 0, the same as a real 0.
    /// </summary>
    public int baseSetSize { get; set; }
    public string? block { get; set; }
    /// <summary>
    /// The external ids work the same way: a missing id reads 0, not null.
    /// </summary>
    public int cardsphereSetId { get; set; }
    public string? code { get; set; }
    public bool isFoilOnly { get; set; }
    public bool isOnlineOnly { get; set; }
    public string? keyruneCode { get; set; }
    public string?[]? languages { get; set; }
    public int mcmId { get; set; }
    public string? mcmName { get; set; }
    public string? mtgoCode { get; set; }
    public string? name { get; set; }
    public string? parentCode { get; set; }
    /// <summary>
    /// Kept as text; nothing here parses it into a date.
    /// </summary>
    public string? releaseDate { get; set; }
    public int tcgplayerGroupId { get; set; }
    public string? tokenSetCode { get; set; }
    public int totalSetSize { get; set; }
    public Translations translations { get; set; }
    public string? type { get; set; }
}

/// <summary>
/// One printing of a card within a set.
/// </summary>
public class CardSet
{
    /// <summary>
    /// A printing read without a uuid keeps Guid.Empty.
    /// </summary>
    public Guid uuid { get; set; }
    public string? name { get; set; }
    public string? text { get; set; }
    public string? type { get; set; }
    public string? setCode { get; set; }
    public string? number { get; set; }
    public string? manaCost { get; set; }
    /// <summary>
    /// A float rather than an int, so fractional costs fit.
    /// </summary>
    public float convertedManaCost { get; set; }
    /// <summary>
    /// Strings, so non-numeric values such as * fit.
    /// </summary>
    public string? power { get; set; }
    public string? toughness { get; set; }
    public string? rarity { get; set; }
    public string? artist { get; set; }
    public string? flavorName { get; set; }
    public string? flavorText { get; set; }
    /// <summary>
    /// Non-nullable by annotation only; with no initializer these stay null until set.
    /// </summary>
    public Identifiers identifiers { get; set; }
    public Legalities legalities { get; set; }
}

/// <summary>
/// Format name to status ("Legal", "Banned", ...); a format the card is not in stays null.
/// </summary>
public class Legalities
{
    public string? alchemy { get; set; }
    public string? brawl { get; set; }
    public string? commander { get; set; }
    public string? duel { get; set; }
    public string? explorer { get; set; }
    public string? future { get; set; }
    public string? gladiator { get; set; }
    public string? historic { get; set; }
    public string? historicbrawl { get; set; }
    public string? legacy { get; set; }
    public string? modern { get; set; }
    public string? oathbreaker { get; set; }
    public string? oldschool { get; set; }
    public string? pauper { get; set; }
    public string? paupercommander { get; set; }
    public string? penny { get; set; }
    public string? pioneer { get; set; }
    public string? predh { get; set; }
    public string? premodern { get; set; }
    public string? standard { get; set; }
    public string? standardbrawl { get; set; }
    public string? timeless { get; set; }
    public string? vintage { get; set; }
}
