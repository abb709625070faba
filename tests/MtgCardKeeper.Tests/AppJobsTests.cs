/*
 * Integration tests that start the app's container over the sample data with TestApp and drive it
 * through the services the UI uses. CardsUIOrchestrator runs searches, TcgCsvImportLogic parses
 * CSV exports, ImportUIOrchestrator imports a file, and UserCollectionRepo shows what was kept.
 * Browser storage is an in-memory object passed to each start. A test that passes the same
 * instance twice sees the first run's saved state, while a fresh instance starts empty.
 */
using Autofac;
using MtgCardKeeper.BlazorWasm.Cards;
using MtgCardKeeper.WasmShared.ClientModels.UserData;
using MtgCardKeeper.WasmShared.Data;
using MtgCardKeeper.WasmShared.ImportModels;
using MtgCardKeeper.WasmShared.ImportModels.TcgPlayerCsv;
using Xunit;

namespace MtgCardKeeper.Tests;

/// <summary>
/// The app's own container over the sample data; one collection, as the index lives in the
/// process's working directory.
/// </summary>
[Collection("App")]
public class AppJobsTests
{
    /// <summary>
    /// Over the sample data, an atomic search with this query matches two cards, Overseer of Vault
    /// 76 and Wasteland Raider; a printing search matches three.
    /// </summary>
    private const string DefaultQuery = "battlefield set:pip rarity:rare legal:commander";

    /// <summary>
    /// Returns names only, sorted, so a result compares to a literal list whatever the hit order.
    /// </summary>
    private static List<string?> Search(IContainer app, string query, bool isAtomic = true, bool owned = false, bool notOwned = false) =>
        app.Resolve<CardsUIOrchestrator>()
            .GetCardSummaryModels(new CardSearchControls.SearchFilters { LuceneQueryText = query, IsAtomic = isAtomic, IsOwnedChecked = owned, IsNotOwnedChecked = notOwned })
            .Select(c => c.Name).Order().ToList();

    [Fact]
    public async Task Search_finds_atomic_cards_with_html_and_printings_with_images_only_beyond_the_atomic_one()
    {
        var app = await TestApp.StartAsync(new InMemoryBrowserStorage());

        var atomic = app.Resolve<CardsUIOrchestrator>().GetCardSummaryModels(new CardSearchControls.SearchFilters { LuceneQueryText = DefaultQuery, IsAtomic = true });
        Assert.Equal(["Overseer of Vault 76", "Wasteland Raider"], atomic.Select(c => c.Name).Order());
        Assert.Contains("mtgs-3", atomic.Single(c => c.Name == "Wasteland Raider").ManaCostHtml);

        var printings = app.Resolve<CardsUIOrchestrator>().GetCardSummaryModels(new CardSearchControls.SearchFilters { LuceneQueryText = DefaultQuery, IsAtomic = false });
        // The printing search gives one hit more than the atomic search, and only one of the three
        // is marked image-only.
        Assert.Equal(3, printings.Count);
        Assert.Single(printings, c => c.IsImageOnly);
    }

    [Fact]
    public async Task Bad_query_syntax_gives_an_empty_list()
    {
        var app = await TestApp.StartAsync(new InMemoryBrowserStorage());

        // An unclosed parenthesis fails to parse, and the search returns an empty list instead of
        // throwing.
        Assert.Empty(Search(app, "name:(sol"));
        Assert.Equal(["Sol Ring"], Search(app, "name:sol"));
    }

    [Fact]
    public async Task Csv_rows_match_cards_by_product_id_keep_foil_and_leave_unknown_ids_without_card()
    {
        var app = await TestApp.StartAsync(new InMemoryBrowserStorage());

        // The extra row quotes a name that holds a comma. Rows come back in file order, so index 2
        // is the unknown 999999 and index 3 is this row.
        var list = app.Resolve<TcgCsvImportLogic>().ImportCsv(SampleData.Csv + "1,\"Dogmeat, Ever Loyal\",\"Dogmeat, Ever Loyal\",Fallout,79,PIP,Normal,Near Mint,English,Mythic,501507,7004\n", "collection.csv");

        Assert.Equal([500548, 502466, 999999, 501507], list.Select(c => c.TcgProductId));
        Assert.False(list[0].Card.IsFoil);
        Assert.True(list[1].Card.IsFoil);
        Assert.False(list[1].Card.CardIdentifier.IsAtomic);
        // An unknown product id keeps its row but gets no card.
        Assert.Null(list[2].Card);
        Assert.NotNull(list[3].Card);
        Assert.Same(list, list[0].ImportedList);
    }

    [Fact]
    public async Task Import_with_an_unknown_product_id_adds_the_known_cards_and_filters_follow_ownership()
    {
        var app = await TestApp.StartAsync(new InMemoryBrowserStorage());

        await app.Resolve<ImportUIOrchestrator>().ImportFile(new CsvBrowserFile(SampleData.Csv), ImportTypeEnum.TcgPlayerMobile);

        // Three sample rows, one of them with an unknown id, give two cards.
        Assert.Equal(2, app.Resolve<UserCollectionRepo>().SelectedCardCollection.Cards.Count);
        Assert.Equal(["Wasteland Raider"], Search(app, DefaultQuery, owned: true));
        Assert.Equal(["Overseer of Vault 76"], Search(app, DefaultQuery, notOwned: true));
        // Ticking both boxes gives the union of the owned and not-owned results.
        Assert.Equal(["Overseer of Vault 76", "Wasteland Raider"], Search(app, DefaultQuery, owned: true, notOwned: true));
        Assert.Equal(["Sol Ring"], Search(app, "name:sol", owned: true));
        Assert.Single(Search(app, "set:c21", isAtomic: false, owned: true));

        // With an empty collection put first, a second import of the same file still leaves one
        // owned c21 printing, not two.
        app.Resolve<UserCollectionRepo>().CardCollections.Insert(0, new CardCollection());
        await app.Resolve<ImportUIOrchestrator>().ImportFile(new CsvBrowserFile(SampleData.Csv), ImportTypeEnum.TcgPlayerMobile);
        Assert.Equal(["Wasteland Raider"], Search(app, DefaultQuery, owned: true));
        Assert.Single(Search(app, "set:c21", isAtomic: false, owned: true));
    }

    [Fact]
    public async Task An_export_over_500_KB_is_imported()
    {
        var app = await TestApp.StartAsync(new InMemoryBrowserStorage());
        // Each row is 86 characters, so 7000 rows add 602,000 and take the file past 500 KB. Every
        // row uses the unknown id 999999, so none adds a card.
        var unknownRows = string.Concat(Enumerable.Repeat("1,Unknown Card,Unknown Card,Nowhere,1,XXX,Normal,Near Mint,English,Common,999999,7003\n", 7000));

        await app.Resolve<ImportUIOrchestrator>().ImportFile(new CsvBrowserFile(SampleData.Csv + unknownRows), ImportTypeEnum.TcgPlayerMobile);

        Assert.Equal(2, app.Resolve<UserCollectionRepo>().SelectedCardCollection.Cards.Count);
    }

    [Fact]
    public async Task A_later_start_restores_the_collection_and_the_owned_marks_from_browser_storage()
    {
        var storage = new InMemoryBrowserStorage();
        var first = await TestApp.StartAsync(storage);
        await first.Resolve<ImportUIOrchestrator>().ImportFile(new CsvBrowserFile(SampleData.Csv), ImportTypeEnum.TcgPlayerMobile);

        // A second container over the same storage must load the collection that the first one
        // saved.
        var second = await TestApp.StartAsync(storage);

        var collection = second.Resolve<UserCollectionRepo>().SelectedCardCollection;
        Assert.Equal(first.Resolve<UserCollectionRepo>().SelectedCardCollection.CollectionId, collection.CollectionId);
        Assert.Equal(2, collection.Cards.Count);
        Assert.Equal(["Wasteland Raider"], Search(second, DefaultQuery, owned: true));
    }
}
