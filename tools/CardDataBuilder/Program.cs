/*
 * Converts an MTGJSON set dump into the app's card data. Each card printing becomes a non-atomic
 * slim model. Printings are grouped by Scryfall oracle id into atomic models that list every
 * printing as a variant. Printings and atomics together feed a Lucene index, while only the
 * atomics go into a gzipped MemoryPack cards file. The Scryfall oracle-cards JSON is re-serialized
 * into a second gzipped MemoryPack file. Output paths come from CardFilesConfig, which the app's
 * reader uses as well.
 */
using System.IO.Compression;
using System.Text.Json;
using MemoryPack;
using MtgCardKeeper.WasmShared;
using MtgCardKeeper.WasmShared.ClientModels;
using MtgCardKeeper.WasmShared.ClientModels.MtgJson;
using MtgCardKeeper.WasmShared.Data;
using MtgCardKeeper.WasmShared.MtgJsonModels.CardAtomicModelOld;
using MtgCardKeeper.WasmShared.ScryfallModels;
using static MtgCardKeeper.WasmShared.Data.LuceneIndexCreator;

namespace CardDataBuilder;

/// <summary>
/// Builds the app's card files: CardDataBuilder outDir [setsJson] [scryfallJson]; the inputs default
/// to the sample data beside this project.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        var sampleDir = Path.Combine(AppContext.BaseDirectory, "SampleData");
        // The output directory is required. The two input paths are optional.
        var outDir = args[0];
        var setsJson = args.Length > 1 ? args[1] : Path.Combine(sampleDir, "AllPrintings.json");
        var scryfallJson = args.Length > 2 ? args[2] : Path.Combine(sampleDir, "oracle-cards.json");
        var filesConfig = new CardFilesConfig();

        var sets = JsonSerializer.Deserialize(File.ReadAllText(setsJson), MtgJsonSerializerContext.Default.CardsBySetRootObject);
        // One model per printing, in set order and then card order. That order decides which
        // printing comes first in each oracle-id group below. For example, Sol Ring's two
        // printings yield one atomic card with two variants and the first printing's ids.
        var printings = sets.data.Values
            .SelectMany(set => set.cards.Select(card => new CardProcessingModel
            {
                Set = new SetProcessingModel { ReleaseDate = set.releaseDate, SourceSet = set },
                SourceCard = card,
                CardSlimModel = AsSlimCardModel(card, false, null)
            }))
            .ToList();
        // One atomic model per oracle id carries the first printing's ids and lists every printing.
        var atomics = printings
            .GroupBy(p => p.SourceCard.identifiers.scryfallOracleId)
            .Select(g => new CardProcessingModel
            {
                Set = g.First().Set,
                IsAtomic = true,
                Variants = g.Select(p => p.SourceCard).ToList(),
                SourceCard = g.First().SourceCard,
                CardSlimModel = AsSlimCardModel(g.First().SourceCard, true,
                    g.Select(p => new CardIdentifier(p.CardSlimModel.MJId, p.CardSlimModel.ScryfallUuid, p.CardSlimModel.ScryfallOracleId, false)).ToArray())
            })
            .ToList();

        var cardDataDir = Path.Combine(outDir, filesConfig.SubPath);
        Directory.CreateDirectory(cardDataDir);
        // The index holds printings and atomics side by side, told apart by their IsAtomic value.
        new LuceneIndexCreator(new LuceneConfig()).OutputIndex(printings.Concat(atomics).Select(c => c.AsLuceneDocument()), cardDataDir, filesConfig.IndexBaseFilename);
        // Removes the directory named IndexBaseFilename that OutputIndex leaves inside
        // cardDataDir, keeping the rest of its output.
        Directory.Delete(Path.Combine(cardDataDir, filesConfig.IndexBaseFilename), true);
        // The cards file holds only the atomic models, in oracle-id group order.
        WriteGzippedMemoryPack(Path.Combine(outDir, filesConfig.CardsUrl), atomics.Select(a => a.CardSlimModel).ToArray());

        var scryfallCards = JsonSerializer.Deserialize(File.ReadAllText(scryfallJson), ModelsJsonContext.Default.SearchResponse);
        // Written under a fixed file name at the web root, where GetScryfallCards reads it.
        WriteGzippedMemoryPack(Path.Combine(outDir, "scryfall-oracle-cards-20240421090202.mempack.gz"), scryfallCards.data);
        Console.WriteLine($"Wrote {printings.Count} printings, {atomics.Count} atomic cards and {scryfallCards.data.Length} Scryfall cards to {outDir}");
    }

    /// <summary>
    /// For each LegalitiesFlags value, the Legalities property whose name is the lowercased flag
    /// name is read, and the flag is set only when that property equals "Legal". Flags with no
    /// matching property, or with "Banned" or null, stay off. For example, commander "Legal",
    /// modern "Legal" and standard "Banned" give Commander | Modern. Rarity is parsed
    /// case-insensitively, and an unknown rarity throws.
    /// </summary>
    private static SlimCardModel AsSlimCardModel(CardSet card, bool isAtomic, CardIdentifier[]? variants) => new()
    {
        Name = card.name,
        Text = card.text,
        TypeLine = card.type,
        SetCode = card.setCode,
        ManaCost = card.manaCost,
        Power = card.power,
        Toughness = card.toughness,
        FlavorName = card.flavorName,
        FlavorText = card.flavorText,
        Artist = card.artist,
        Number = card.number,
        LegalitiesEnum = Enum.GetValues<LegalitiesFlags>()
            .Where(f => typeof(MtgCardKeeper.WasmShared.ClientModels.MtgJson.Legalities).GetProperty(f.ToString().ToLowerInvariant())?.GetValue(card.legalities) as string == "Legal")
            .Aggregate((LegalitiesFlags)0, (all, f) => all | f),
        RarityEnum = Enum.Parse<RarityEnum>(card.rarity, true),
        MJId = card.uuid,
        ScryfallUuid = card.identifiers.scryfallId,
        ScryfallOracleId = card.identifiers.scryfallOracleId,
        IsAtomic = isAtomic,
        Variants = variants
    };

    /// <summary>
    /// The whole value is serialized into one byte array first. The usings dispose the GZipStream
    /// before the file, which writes the compressed tail before the file closes.
    /// </summary>
    private static void WriteGzippedMemoryPack<T>(string path, T value)
    {
        using var file = File.Create(path);
        using var gzip = new GZipStream(file, CompressionLevel.Optimal);
        gzip.Write(MemoryPackSerializer.Serialize(value));
    }
}
