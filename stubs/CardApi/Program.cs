// Stand-in for the remote card API that CardDataClient.GetRemoteCardSummaries calls (not in this
// repo): GET /card?nameSearch= on https://localhost:7246 answers the cards of the card data file
// that tools/CardDataBuilder writes, as CardSummaryModel. Start it with
// dotnet run --project stubs/CardApi [-- --CardsFile path/to/Cards.mempack.gz]
using System.IO.Compression;
using MemoryPack;
using MtgCardKeeper.WasmShared.ClientModels;
using MtgCardKeeper.WasmShared.Data;
using MtgCardKeeper.WasmShared.ScryfallModels;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseUrls(builder.Configuration["urls"] ?? "https://localhost:7246");
var app = builder.Build();

var cardsFile = builder.Configuration["CardsFile"]
    ?? Path.Combine(AppContext.BaseDirectory, "../../../../../MtgCardKeeper/src/BlazorWasm/wwwroot/cardData/Cards.mempack.gz");
SlimCardModel[] cards;
using (var gzip = new GZipStream(File.OpenRead(cardsFile), CompressionMode.Decompress))
{
    cards = await MemoryPackSerializer.DeserializeAsync<SlimCardModel[]>(gzip);
}
var cardModeler = new CardModeler(new ScryfallUrlBuilder());

// An empty search answers every card.
app.MapGet("/card", (string? nameSearch) => cards
    .Where(c => string.IsNullOrEmpty(nameSearch) || (c.Name ?? "").Contains(nameSearch, StringComparison.OrdinalIgnoreCase))
    .Select(cardModeler.AsCardSummaryModel)
    .ToList());

app.Run();
