/*
 * Plain data shapes for reading card records from JSON with System.Text.Json: a card's identifiers
 * in other services, its purchase links, and the lists of source products it comes from, split
 * into foil and nonfoil.
 */
using System.Text.Json.Serialization;

namespace MtgCardKeeper.WasmShared.ClientModels.MtgJson;

public struct Identifiers
{
    public string cardKingdomFoilId { get; set; }
    public string cardKingdomId { get; set; }
    public string cardsphereId { get; set; }
    public string mtgArenaId { get; set; }
    public string mtgjsonV4Id { get; set; }
    public string mtgoId { get; set; }
    public string multiverseId { get; set; }
    public string scryfallCardBackId { get; set; }
    public Guid scryfallId { get; set; }
    public string scryfallIllustrationId { get; set; }
    public Guid scryfallOracleId { get; set; }

    /// <summary>
    /// Lets the JSON hold this number as a quoted string as well as a bare number; when the value
    /// is absent it stays null.
    /// </summary>
    [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
    public int? tcgplayerProductId { get; set; }
}

public struct Purchaseurls
{
    public string cardKingdom { get; set; }
    public string cardKingdomFoil { get; set; }
    public string tcgplayer { get; set; }
}

public class Sourceproducts
{
    public string[] foil { get; set; }
    public string[] nonfoil { get; set; }
}

public struct Identifiers1
{
    /// <summary>
    /// Unlike Identifiers, multiverseId here is read as an int, so a quoted value would not
    /// deserialize.
    /// </summary>
    public int multiverseId { get; set; }
    public string scryfallId { get; set; }
}
