/*
 * Models of Scryfall card data: a SearchResponse page holds ScryfallCard items, and each card
 * nests image links, legalities, preview, prices and link groups. The MemoryPackable classes
 * serialize to binary through MemoryPack's generated code, which lays members out by position.
 * Inserting, removing or reordering a member of any of them changes the packed layout, and data
 * packed before the change no longer reads back. JSON binding goes by member name, and most
 * members carry the snake_case keys as they stand.
 */
using System.Text.Json.Serialization;
using MemoryPack;

namespace MtgCardKeeper.WasmShared.ScryfallModels;

/// <summary>
/// One page of card results: the cards in data, and whether more follow.
/// </summary>
public class SearchResponse
{
    /// <summary>
    /// data is one page; while has_more is true, total_cards can be larger than data.Length.
    /// </summary>
    public int total_cards { get; set; }
    public bool has_more { get; set; }
    public ScryfallCard[] data { get; set; }
}

/// <summary>
/// A card as the Scryfall feed gives it. MemoryPack writes the members in declaration order. The
/// set_id, set_name and set_uri keys take other member names, as the accessors of id, name and uri
/// hold those names.
/// </summary>
[MemoryPackable]
public partial class ScryfallCard
{
    public string? _object { get; set; }
    /// <summary>
    /// Ids stay strings; nothing here checks their format.
    /// </summary>
    public string? id { get; set; }
    public string? oracle_id { get; set; }
    /// <summary>
    /// Null when the key is absent, which differs from an empty array.
    /// </summary>
    public int[]? multiverse_ids { get; set; }
    /// <summary>
    /// Nullable ints tell a missing id apart from 0, while the bool members below read false when
    /// absent.
    /// </summary>
    public int? mtgo_id { get; set; }
    public int? mtgo_foil_id { get; set; }
    public int? tcgplayer_id { get; set; }
    public int? cardmarket_id { get; set; }
    public string? name { get; set; }
    public string? lang { get; set; }
    public string? released_at { get; set; }
    public string? uri { get; set; }
    public string? scryfall_uri { get; set; }
    public string? layout { get; set; }
    public bool highres_image { get; set; }
    public string? image_status { get; set; }
    /// <summary>
    /// Null when the card has no card-level image links.
    /// </summary>
    public Image_Uris? image_uris { get; set; }
    public string? mana_cost { get; set; }
    /// <summary>
    /// A float, so fractional mana values fit.
    /// </summary>
    public float cmc { get; set; }
    public string? type_line { get; set; }
    public string? oracle_text { get; set; }
    public string? power { get; set; }
    public string? toughness { get; set; }
    public string[]? colors { get; set; }
    public string[]? color_identity { get; set; }
    public string[]? keywords { get; set; }
    public Legalities? legalities { get; set; }
    public string[]? games { get; set; }
    public bool reserved { get; set; }
    public bool foil { get; set; }
    public bool nonfoil { get; set; }
    public string[]? finishes { get; set; }
    public bool oversized { get; set; }
    public bool promo { get; set; }
    public bool reprint { get; set; }
    public bool variation { get; set; }
    /// <summary>
    /// The attribute steers JSON only; MemoryPack ignores it and packs SetId by its position like
    /// any other member.
    /// </summary>
    [JsonPropertyName("set_id")] public string? SetId { get; set; }
    public string? set { get; set; }
    [JsonPropertyName("set_name")] public string? SetName { get; set; }
    public string? set_type { get; set; }
    [JsonPropertyName("set_uri")] public string? SetUri { get; set; }
    public string? set_search_uri { get; set; }
    public string? scryfall_set_uri { get; set; }
    public string? rulings_uri { get; set; }
    public string? prints_search_uri { get; set; }
    public string? collector_number { get; set; }
    public bool digital { get; set; }
    public string? rarity { get; set; }
    public string? flavor_text { get; set; }
    public string? card_back_id { get; set; }
    public string? artist { get; set; }
    public string[]? artist_ids { get; set; }
    public string? illustration_id { get; set; }
    public string? border_color { get; set; }
    public string? frame { get; set; }
    public bool full_art { get; set; }
    public bool textless { get; set; }
    public bool booster { get; set; }
    public bool story_spotlight { get; set; }
    public int? edhrec_rank { get; set; }
    public Prices? prices { get; set; }
    public Related_Uris? related_uris { get; set; }
    public Purchase_Uris? purchase_uris { get; set; }
    public int? arena_id { get; set; }
    public string? security_stamp { get; set; }
    public int? penny_rank { get; set; }
    public Preview? preview { get; set; }
    public All_Parts[]? all_parts { get; set; }
    public string[]? produced_mana { get; set; }
    public string[]? frame_effects { get; set; }
    public string[]? promo_types { get; set; }
    public Card_Faces[]? card_faces { get; set; }
    public string? flavor_name { get; set; }
    public string? watermark { get; set; }
}

[MemoryPackable]
public partial class Image_Uris
{
    /// <summary>
    /// Declared non-nullable but not initialized, so these are null until set.
    /// </summary>
    public string small { get; set; }
    public string normal { get; set; }
    public string large { get; set; }
    public string png { get; set; }
    public string art_crop { get; set; }
    public string border_crop { get; set; }
}

[MemoryPackable]
public partial class Legalities
{
    /// <summary>
    /// The declared order differs from the MtgJson Legalities. Here it is the packed layout, so it
    /// must stay as it is for stored data to read back.
    /// </summary>
    public string standard { get; set; }
    public string future { get; set; }
    public string historic { get; set; }
    public string timeless { get; set; }
    public string gladiator { get; set; }
    public string pioneer { get; set; }
    public string explorer { get; set; }
    public string modern { get; set; }
    public string legacy { get; set; }
    public string pauper { get; set; }
    public string vintage { get; set; }
    public string penny { get; set; }
    public string commander { get; set; }
    public string oathbreaker { get; set; }
    public string standardbrawl { get; set; }
    public string brawl { get; set; }
    public string alchemy { get; set; }
    public string paupercommander { get; set; }
    public string duel { get; set; }
    public string oldschool { get; set; }
    public string premodern { get; set; }
    public string predh { get; set; }
}

[MemoryPackable]
public partial class Preview
{
    /// <summary>
    /// previewed_at stays text, not a parsed date.
    /// </summary>
    public string source { get; set; }
    public string source_uri { get; set; }
    public string previewed_at { get; set; }
}

[MemoryPackable]
public partial class Prices
{
    /// <summary>
    /// Prices stay the feed's decimal text, and nothing here parses them. Null means there is no
    /// price for that finish or currency.
    /// </summary>
    public string? usd { get; set; }
    public string? usd_foil { get; set; }
    public string? usd_etched { get; set; }
    public string? eur { get; set; }
    public string? eur_foil { get; set; }
    public string? tix { get; set; }
}

[MemoryPackable]
public partial class Purchase_Uris
{
    public string? tcgplayer { get; set; }
    public string? cardmarket { get; set; }
    public string? cardhoarder { get; set; }
}

[MemoryPackable]
public partial class Related_Uris
{
    /// <summary>
    /// Each link is optional and is null when the feed omits it.
    /// </summary>
    public string? gatherer { get; set; }
    public string? tcgplayer_infinite_articles { get; set; }
    public string? tcgplayer_infinite_decks { get; set; }
    public string? edhrec { get; set; }
}
