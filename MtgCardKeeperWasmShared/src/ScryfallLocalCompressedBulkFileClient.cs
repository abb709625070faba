/*
 * Downloads gzip-compressed MemoryPack card arrays relative to a configured base URL and
 * deserializes them, decompressing the response stream as it is read.
 */
using System.IO.Compression;
using FileHelpers;
using MemoryPack;
using MtgCardKeeper.WasmShared.ClientModels;
using MtgCardKeeper.WasmShared.ScryfallModels;

namespace MtgCardKeeper.WasmShared;

public class ScryfallLocalCompressedBulkFileClient
{
    /// <summary>
    /// BaseUrl is read only once, here, so later changes to the config object do not reach this
    /// client.
    /// </summary>
    public ScryfallLocalCompressedBulkFileClient(CardDataClientConfig cardDataClientConfig)
    {
        BaseUrl = cardDataClientConfig.BaseUrl;
    }

    public string BaseUrl { get; set; }

    public async Task<ScryfallCard[]> GetScryfallCards()
    {
        var fileName = "scryfall-oracle-cards-20240421090202.mempack.gz";

        using HttpClient http = new();
        http.BaseAddress = new Uri(BaseUrl);

        await using var responseStream = await http.GetStreamAsync(fileName);
        await using var decompressionStream = new GZipStream(responseStream, CompressionMode.Decompress);

        var cards = await MemoryPackSerializer.DeserializeAsync<ScryfallCard[]>(decompressionStream);

        return cards;
    }

    /// <summary>
    /// cardsUrl is resolved against BaseUrl by Uri rules: with a base path ending "/app/",
    /// "cardData/Cards.mempack.gz" goes to "/app/cardData/Cards.mempack.gz", but without the
    /// trailing slash the "app" segment is replaced.
    /// </summary>
    public async Task<SlimCardModel[]> GetSlimDistinctCards(string cardsUrl)
    {
        using HttpClient http = new();
        http.BaseAddress = new Uri(BaseUrl);

        await using var responseStream = await http.GetStreamAsync(cardsUrl);
        await using var decompressionStream = new GZipStream(responseStream, CompressionMode.Decompress);

        var slimCards = await MemoryPackSerializer.DeserializeAsync<SlimCardModel[]>(decompressionStream);

        return slimCards;
    }
}
