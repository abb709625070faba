/*
 * Builds a card image URL from a Scryfall id, nested under folders named by its first two
 * characters.
 */
namespace MtgCardKeeper.WasmShared.ScryfallModels;

public class ScryfallUrlBuilder {
    public string GetCardImageUri(Guid scryfallUuid, ImageType imageType) {
        return $"https://cards.scryfall.io/{imageType}/front/{scryfallUuid.ToString()[0]}/{scryfallUuid.ToString()[1]}/" +
               $"{scryfallUuid}.jpg?1690002587";
    }
}
