#pragma warning disable CS8767

using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using MtgCardKeeper.WasmShared.ScryfallModels;

namespace MtgCardKeeper.WasmShared.ScryfallModels
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "8.0.10.36612")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.SearchResponse))]
    public partial class ModelsJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Every setting stays at its library default: no naming policy, case-sensitive property
        /// matching and compact output. Default is given new
        /// JsonSerializerOptions(s_defaultOptions), which is a copy, so the instance passed to that
        /// context is a separate object from this one. This field must stay declared above Default
        /// because static initializers run in textual order. If it were moved below, the copy
        /// constructor would receive a null reference while Default is being built.
        /// </summary>
        private static readonly global::System.Text.Json.JsonSerializerOptions s_defaultOptions = new global::System.Text.Json.JsonSerializerOptions();

        /// <summary>
        /// The default <see cref="global::System.Text.Json.Serialization.JsonSerializerContext" /> associated with a default <see cref="global::System.Text.Json.JsonSerializerOptions" /> instance.
        /// </summary>
        public static global::MtgCardKeeper.WasmShared.ScryfallModels.ModelsJsonContext Default { get; } = new global::MtgCardKeeper.WasmShared.ScryfallModels.ModelsJsonContext(new global::System.Text.Json.JsonSerializerOptions(s_defaultOptions));

        /// <summary>
        /// Each PropName_ field holds a JSON key in escaped UTF-8 form, encoded once when the class
        /// is first initialized, so a Utf8JsonWriter or a name comparison can use it without
        /// re-encoding the string on every call. The field name is the prefix followed by the key
        /// verbatim. The key "_object" keeps its leading underscore, which gives PropName__object
        /// with two underscores, and JSON text must spell the key "_object" exactly to match this
        /// constant.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName__object = global::System.Text.Json.JsonEncodedText.Encode("_object");
        /// <summary>
        /// Keys keep the exact lowercase snake_case spelling they have in the JSON, and the default
        /// options carry no naming policy that would rewrite them. Each field name is built from
        /// its key, and C# forbids two fields with one name, so a key can appear only once in this
        /// list.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode("id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_component = global::System.Text.Json.JsonEncodedText.Encode("component");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_name = global::System.Text.Json.JsonEncodedText.Encode("name");
        /// <summary>
        /// Encode applies the default JavaScriptEncoder, but every key here is made only of
        /// lowercase ASCII letters and underscores, none of which need escaping. The encoded form
        /// therefore matches the source text byte for byte: "type_line" becomes the same nine UTF-8
        /// bytes.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_type_line = global::System.Text.Json.JsonEncodedText.Encode("type_line");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_uri = global::System.Text.Json.JsonEncodedText.Encode("uri");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_mana_cost = global::System.Text.Json.JsonEncodedText.Encode("mana_cost");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_oracle_text = global::System.Text.Json.JsonEncodedText.Encode("oracle_text");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_colors = global::System.Text.Json.JsonEncodedText.Encode("colors");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_power = global::System.Text.Json.JsonEncodedText.Encode("power");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_toughness = global::System.Text.Json.JsonEncodedText.Encode("toughness");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_flavor_text = global::System.Text.Json.JsonEncodedText.Encode("flavor_text");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_watermark = global::System.Text.Json.JsonEncodedText.Encode("watermark");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_artist = global::System.Text.Json.JsonEncodedText.Encode("artist");
        /// <summary>
        /// artist_id and illustration_id are distinct from artist, and the plural artist_ids
        /// further down is another separate key. Keys match as whole strings, never by prefix.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_artist_id = global::System.Text.Json.JsonEncodedText.Encode("artist_id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_illustration_id = global::System.Text.Json.JsonEncodedText.Encode("illustration_id");
        /// <summary>
        /// In Scryfall card JSON, image_uris is an object whose keys are the six from small through
        /// border_crop below; flavor_name between them is an unrelated card key.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_image_uris = global::System.Text.Json.JsonEncodedText.Encode("image_uris");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_flavor_name = global::System.Text.Json.JsonEncodedText.Encode("flavor_name");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_small = global::System.Text.Json.JsonEncodedText.Encode("small");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_normal = global::System.Text.Json.JsonEncodedText.Encode("normal");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_large = global::System.Text.Json.JsonEncodedText.Encode("large");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_png = global::System.Text.Json.JsonEncodedText.Encode("png");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_art_crop = global::System.Text.Json.JsonEncodedText.Encode("art_crop");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_border_crop = global::System.Text.Json.JsonEncodedText.Encode("border_crop");
        /// <summary>
        /// The twenty-two keys from standard through predh are format names, the same set a
        /// Scryfall legalities object uses as its keys. standard and standardbrawl, and penny and
        /// the later penny_rank, are unrelated keys despite their shared start.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_standard = global::System.Text.Json.JsonEncodedText.Encode("standard");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_future = global::System.Text.Json.JsonEncodedText.Encode("future");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_historic = global::System.Text.Json.JsonEncodedText.Encode("historic");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_timeless = global::System.Text.Json.JsonEncodedText.Encode("timeless");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_gladiator = global::System.Text.Json.JsonEncodedText.Encode("gladiator");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_pioneer = global::System.Text.Json.JsonEncodedText.Encode("pioneer");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_explorer = global::System.Text.Json.JsonEncodedText.Encode("explorer");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_modern = global::System.Text.Json.JsonEncodedText.Encode("modern");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_legacy = global::System.Text.Json.JsonEncodedText.Encode("legacy");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_pauper = global::System.Text.Json.JsonEncodedText.Encode("pauper");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_vintage = global::System.Text.Json.JsonEncodedText.Encode("vintage");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_penny = global::System.Text.Json.JsonEncodedText.Encode("penny");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_commander = global::System.Text.Json.JsonEncodedText.Encode("commander");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_oathbreaker = global::System.Text.Json.JsonEncodedText.Encode("oathbreaker");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_standardbrawl = global::System.Text.Json.JsonEncodedText.Encode("standardbrawl");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_brawl = global::System.Text.Json.JsonEncodedText.Encode("brawl");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_alchemy = global::System.Text.Json.JsonEncodedText.Encode("alchemy");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_paupercommander = global::System.Text.Json.JsonEncodedText.Encode("paupercommander");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_duel = global::System.Text.Json.JsonEncodedText.Encode("duel");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_oldschool = global::System.Text.Json.JsonEncodedText.Encode("oldschool");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_premodern = global::System.Text.Json.JsonEncodedText.Encode("premodern");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_predh = global::System.Text.Json.JsonEncodedText.Encode("predh");
        /// <summary>
        /// source, source_uri and previewed_at are the keys of a Scryfall preview object, whose own
        /// name appears further down as preview.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_source = global::System.Text.Json.JsonEncodedText.Encode("source");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_source_uri = global::System.Text.Json.JsonEncodedText.Encode("source_uri");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_previewed_at = global::System.Text.Json.JsonEncodedText.Encode("previewed_at");
        /// <summary>
        /// The six keys from usd through tix are those of the Scryfall prices object, named by the
        /// prices key further down. usd_foil and usd_etched are separate keys, not variants derived
        /// from usd.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_usd = global::System.Text.Json.JsonEncodedText.Encode("usd");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_usd_foil = global::System.Text.Json.JsonEncodedText.Encode("usd_foil");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_usd_etched = global::System.Text.Json.JsonEncodedText.Encode("usd_etched");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_eur = global::System.Text.Json.JsonEncodedText.Encode("eur");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_eur_foil = global::System.Text.Json.JsonEncodedText.Encode("eur_foil");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_tix = global::System.Text.Json.JsonEncodedText.Encode("tix");
        /// <summary>
        /// The three keys starting here are those of the Scryfall purchase_uris object, and the
        /// four starting at gatherer belong to related_uris; both outer keys appear later in the
        /// list.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_tcgplayer = global::System.Text.Json.JsonEncodedText.Encode("tcgplayer");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_cardmarket = global::System.Text.Json.JsonEncodedText.Encode("cardmarket");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_cardhoarder = global::System.Text.Json.JsonEncodedText.Encode("cardhoarder");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_gatherer = global::System.Text.Json.JsonEncodedText.Encode("gatherer");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_tcgplayer_infinite_articles = global::System.Text.Json.JsonEncodedText.Encode("tcgplayer_infinite_articles");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_tcgplayer_infinite_decks = global::System.Text.Json.JsonEncodedText.Encode("tcgplayer_infinite_decks");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_edhrec = global::System.Text.Json.JsonEncodedText.Encode("edhrec");
        /// <summary>
        /// From oracle_id onward come card-level keys. A constant holds only the name, never a
        /// value shape, so an array key such as multiverse_ids and a scalar key such as mtgo_id are
        /// encoded in exactly the same way.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_oracle_id = global::System.Text.Json.JsonEncodedText.Encode("oracle_id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_multiverse_ids = global::System.Text.Json.JsonEncodedText.Encode("multiverse_ids");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_mtgo_id = global::System.Text.Json.JsonEncodedText.Encode("mtgo_id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_mtgo_foil_id = global::System.Text.Json.JsonEncodedText.Encode("mtgo_foil_id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_tcgplayer_id = global::System.Text.Json.JsonEncodedText.Encode("tcgplayer_id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_cardmarket_id = global::System.Text.Json.JsonEncodedText.Encode("cardmarket_id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_lang = global::System.Text.Json.JsonEncodedText.Encode("lang");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_released_at = global::System.Text.Json.JsonEncodedText.Encode("released_at");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_scryfall_uri = global::System.Text.Json.JsonEncodedText.Encode("scryfall_uri");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_layout = global::System.Text.Json.JsonEncodedText.Encode("layout");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_highres_image = global::System.Text.Json.JsonEncodedText.Encode("highres_image");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_image_status = global::System.Text.Json.JsonEncodedText.Encode("image_status");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_cmc = global::System.Text.Json.JsonEncodedText.Encode("cmc");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_color_identity = global::System.Text.Json.JsonEncodedText.Encode("color_identity");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_keywords = global::System.Text.Json.JsonEncodedText.Encode("keywords");
        /// <summary>
        /// legalities, prices, related_uris, purchase_uris and preview name objects whose inner
        /// keys are listed earlier. Adding a key to one of those nested objects means adding a
        /// constant among the inner keys, not next to the outer name.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_legalities = global::System.Text.Json.JsonEncodedText.Encode("legalities");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_games = global::System.Text.Json.JsonEncodedText.Encode("games");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_reserved = global::System.Text.Json.JsonEncodedText.Encode("reserved");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_foil = global::System.Text.Json.JsonEncodedText.Encode("foil");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_nonfoil = global::System.Text.Json.JsonEncodedText.Encode("nonfoil");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_finishes = global::System.Text.Json.JsonEncodedText.Encode("finishes");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_oversized = global::System.Text.Json.JsonEncodedText.Encode("oversized");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_promo = global::System.Text.Json.JsonEncodedText.Encode("promo");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_reprint = global::System.Text.Json.JsonEncodedText.Encode("reprint");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_variation = global::System.Text.Json.JsonEncodedText.Encode("variation");
        /// <summary>
        /// set_id, set and the other set-related keys are separate exact-match keys; set is a whole
        /// key in its own right, not a prefix shared by the others.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_set_id = global::System.Text.Json.JsonEncodedText.Encode("set_id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_set = global::System.Text.Json.JsonEncodedText.Encode("set");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_set_name = global::System.Text.Json.JsonEncodedText.Encode("set_name");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_set_type = global::System.Text.Json.JsonEncodedText.Encode("set_type");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_set_uri = global::System.Text.Json.JsonEncodedText.Encode("set_uri");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_set_search_uri = global::System.Text.Json.JsonEncodedText.Encode("set_search_uri");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_scryfall_set_uri = global::System.Text.Json.JsonEncodedText.Encode("scryfall_set_uri");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_rulings_uri = global::System.Text.Json.JsonEncodedText.Encode("rulings_uri");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_prints_search_uri = global::System.Text.Json.JsonEncodedText.Encode("prints_search_uri");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_collector_number = global::System.Text.Json.JsonEncodedText.Encode("collector_number");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_digital = global::System.Text.Json.JsonEncodedText.Encode("digital");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_rarity = global::System.Text.Json.JsonEncodedText.Encode("rarity");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_card_back_id = global::System.Text.Json.JsonEncodedText.Encode("card_back_id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_artist_ids = global::System.Text.Json.JsonEncodedText.Encode("artist_ids");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_border_color = global::System.Text.Json.JsonEncodedText.Encode("border_color");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_frame = global::System.Text.Json.JsonEncodedText.Encode("frame");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_full_art = global::System.Text.Json.JsonEncodedText.Encode("full_art");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_textless = global::System.Text.Json.JsonEncodedText.Encode("textless");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_booster = global::System.Text.Json.JsonEncodedText.Encode("booster");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_story_spotlight = global::System.Text.Json.JsonEncodedText.Encode("story_spotlight");
        /// <summary>
        /// edhrec_rank is its own key, distinct from the edhrec key listed among the related-uri
        /// keys; penny_rank below likewise stands apart from the penny format key.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_edhrec_rank = global::System.Text.Json.JsonEncodedText.Encode("edhrec_rank");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_prices = global::System.Text.Json.JsonEncodedText.Encode("prices");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_related_uris = global::System.Text.Json.JsonEncodedText.Encode("related_uris");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_purchase_uris = global::System.Text.Json.JsonEncodedText.Encode("purchase_uris");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_arena_id = global::System.Text.Json.JsonEncodedText.Encode("arena_id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_security_stamp = global::System.Text.Json.JsonEncodedText.Encode("security_stamp");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_penny_rank = global::System.Text.Json.JsonEncodedText.Encode("penny_rank");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_preview = global::System.Text.Json.JsonEncodedText.Encode("preview");
        /// <summary>
        /// all_parts and card_faces name arrays of nested objects in Scryfall card JSON. Keys near
        /// the top of this list, such as id, name, type_line and mana_cost, therefore serve both
        /// the card itself and those nested entries.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_all_parts = global::System.Text.Json.JsonEncodedText.Encode("all_parts");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_produced_mana = global::System.Text.Json.JsonEncodedText.Encode("produced_mana");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_frame_effects = global::System.Text.Json.JsonEncodedText.Encode("frame_effects");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_promo_types = global::System.Text.Json.JsonEncodedText.Encode("promo_types");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_card_faces = global::System.Text.Json.JsonEncodedText.Encode("card_faces");
        /// <summary>
        /// The last three keys describe the Scryfall list envelope that SearchResponse, the type
        /// registered in the class attribute, represents, rather than any card. total_cards is a
        /// count, has_more tells whether further pages exist, and data holds the array of cards on
        /// the current page.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_total_cards = global::System.Text.Json.JsonEncodedText.Encode("total_cards");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_has_more = global::System.Text.Json.JsonEncodedText.Encode("has_more");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_data = global::System.Text.Json.JsonEncodedText.Encode("data");
    }
}
