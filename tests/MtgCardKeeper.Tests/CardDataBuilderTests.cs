/*
 * Checks the builder tool's output through two readers. The compressed bulk file client downloads
 * the slim atomic card array from the sample HTTP server. The app's container, started through
 * TestApp, is queried through its Lucene search by name and by import id. The "App" collection
 * keeps these tests from running in parallel with the others in that collection, because TestApp
 * changes process-wide state such as the working directory and a static field.
 */
using MtgCardKeeper.WasmShared;
using MtgCardKeeper.WasmShared.ClientModels;
using Xunit;

namespace MtgCardKeeper.Tests;

[Collection("App")]
public class CardDataBuilderTests
{
    [Fact]
    public async Task Builder_output_reads_back_as_the_app_reads_it()
    {
        var client = new ScryfallLocalCompressedBulkFileClient(new CardDataClientConfig { BaseUrl = SampleData.BaseUrl });

        var cards = await client.GetSlimDistinctCards(new CardFilesConfig().CardsUrl);

        Assert.Equal(16, cards.Length);
        Assert.All(cards, c => Assert.True(c.IsAtomic));
        var basri = cards.Single(c => c.Name == "Basri Ket");
        Assert.Equal("{1}{W}{W}", basri.ManaCost);
        Assert.Equal(RarityEnum.Mythic, basri.RarityEnum);
        Assert.True(basri.LegalitiesEnum.HasFlag(LegalitiesFlags.Commander | LegalitiesFlags.Modern));
        Assert.False(basri.LegalitiesEnum.HasFlag(LegalitiesFlags.Standard));
        var solRing = cards.Single(c => c.Name == "Sol Ring");
        Assert.False(solRing.LegalitiesEnum.HasFlag(LegalitiesFlags.Vintage));
        Assert.Equal(2, solRing.Variants.Length);
        // The builder copies the first printing's uuid into the atomic model, so one non-atomic
        // variant must carry the same MJId as the card itself.
        Assert.Contains(solRing.Variants, v => v.MJId == solRing.MJId && !v.IsAtomic);

        var app = await TestApp.StartAsync(new InMemoryBrowserStorage());
        var search = Autofac.ResolutionExtensions.Resolve<MtgCardKeeper.WasmShared.Data.LuceneSearch>(app);
        Assert.Equal(2, search.GetCardsByQueryAsIds("name:sol", -1, false).Length);
        // A TCGplayer product id must match exactly one non-atomic printing, and its oracle id
        // links it back to the atomic card of the same name.
        var printing = Assert.Single(search.GetCardsByImportIdAsCardIds("500548", MtgCardKeeper.WasmShared.ImportModels.ImportIdEnum.TcgPlayerProductId), c => !c.IsAtomic);
        Assert.Equal(cards.Single(c => c.Name == "Wasteland Raider").ScryfallOracleId, printing.ScryfallOracleId);
    }
}
