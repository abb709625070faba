/*
 * Runs the whole app as a separate process through start.sh and drives it over HTTP and through
 * headless Chromium with Playwright. AppServer is a class fixture, so xUnit creates it once for
 * EndToEndTests. Its InitializeAsync blocks until the root URL answers, and its DisposeAsync kills
 * the process tree. One test reads the Scryfall bulk file straight from the served web root. The
 * other walks the UI through search, filters, help, CSV import, and a reload that must still show
 * the imported collection.
 */
using System.Diagnostics;
using Microsoft.Playwright;
using MtgCardKeeper.WasmShared;
using Xunit;
using static Microsoft.Playwright.Assertions;

namespace MtgCardKeeper.Tests;

/// <summary>
/// Serves the app as README's start command does, for as long as the tests of one class run.
/// </summary>
public class AppServer : IAsyncLifetime
{
    /// <summary>
    /// Both tests assume start.sh serves the app on this fixed loopback address and port.
    /// </summary>
    public const string Url = "http://127.0.0.1:5000/";
    private Process? process;

    public async Task InitializeAsync()
    {
        // Walks up from the test binaries' directory until it reaches the folder that holds
        // start.sh.
        var root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "start.sh"))) root = Path.GetDirectoryName(root)!;
        process = Process.Start(new ProcessStartInfo("bash", "start.sh") { WorkingDirectory = root, RedirectStandardOutput = true, RedirectStandardError = true })!;
        // The output is redirected and read asynchronously by handlers that discard it, so the
        // child's pipes keep draining and it cannot stall on a full buffer.
        process.OutputDataReceived += (_, _) => { };
        process.ErrorDataReceived += (_, _) => { };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        using var http = new HttpClient();
        // Polls once a second for up to five minutes. Refused connections while the server is
        // still starting are swallowed, and the loop retries.
        for (var started = Stopwatch.StartNew(); started.Elapsed < TimeSpan.FromMinutes(5); await Task.Delay(1000))
        {
            try
            {
                // Only a success status ends the wait. Other statuses keep the loop polling.
                if ((await http.GetAsync(Url)).IsSuccessStatusCode) return;
            }
            catch (HttpRequestException)
            {
            }
        }
        throw new TimeoutException("The app did not start on " + Url);
    }

    public Task DisposeAsync()
    {
        // Kill(true) ends the whole process tree, so the server started by bash stops along with
        // the shell.
        process?.Kill(true);
        return Task.CompletedTask;
    }
}

public class EndToEndTests : IClassFixture<AppServer>
{
    [Fact]
    public async Task Scryfall_bulk_file_is_read_from_the_served_web_root()
    {
        var cards = await new ScryfallLocalCompressedBulkFileClient(new CardDataClientConfig { BaseUrl = AppServer.Url }).GetScryfallCards();

        Assert.Equal(["Basri Ket", "Sol Ring", "Wasteland Raider"], cards.Select(c => c.name).Order());
        Assert.Equal("{1}{W}{W}", cards.Single(c => c.name == "Basri Ket").mana_cost);
    }

    [Fact]
    public async Task Search_filters_help_import_and_reload_work_in_the_browser()
    {
        using var playwright = await Playwright.CreateAsync();
        await using var browser = await playwright.Chromium.LaunchAsync(new()
        {
            ExecutablePath = "/usr/bin/chromium",
            Args = ["--no-sandbox", "--disable-background-networking", "--disable-component-update", "--disable-sync"]
        });
        var page = await browser.NewPageAsync();
        var cards = page.Locator(".cardSummaryList > .col");
        var names = page.Locator("b.mtgc-card-name:not(.small)");
        var search = page.Locator("#searchText");
        var filters = page.Locator(".offcanvas", new() { HasText = "Search Filters" });

        await page.GotoAsync(AppServer.Url);
        // The first render gets up to a minute. Later expectations fall back to Playwright's
        // default timeout.
        await Expect(cards).ToHaveCountAsync(2, new() { Timeout = 60000 });
        Assert.Equal(["Overseer of Vault 76", "Wasteland Raider"], (await names.AllTextContentsAsync()).Order());
        // Both page contents are always gathered, because SearchFor runs before Contains. The
        // loyalty icon may therefore show up either on the start page or after a set:m21 search
        // that shows 6 cards.
        Assert.Contains("mtgs-loyalty", await page.ContentAsync() + await SearchFor(page, "set:m21", 6));

        // An unbalanced parenthesis in the query must leave the list empty.
        await search.FillAsync("name:(sol");
        await Expect(cards).ToHaveCountAsync(0);
        await search.FillAsync("battlefield set:pip rarity:rare legal:commander");
        await Expect(cards).ToHaveCountAsync(2);

        await page.Locator("button:has(i.bi-funnel)").ClickAsync();
        await Expect(filters).ToBeVisibleAsync();
        // The owned filter stays disabled until a collection has been imported.
        await Expect(page.Locator("#ownedCheckbox")).ToBeDisabledAsync();
        // Picking the second IsAtomic option raises the count from 2 to 3 cards. Picking the first
        // option brings it back to 2.
        await filters.Locator("input[name=IsAtomic]").Nth(1).CheckAsync();
        await Expect(cards).ToHaveCountAsync(3);
        await Expect(page.Locator(".cardSummaryList img:not(.art)")).ToHaveCountAsync(1);
        await filters.Locator("input[name=IsAtomic]").Nth(0).CheckAsync();
        await Expect(cards).ToHaveCountAsync(2);
        await filters.Locator("button.btn-close").ClickAsync();
        await Expect(filters).ToBeHiddenAsync();

        await page.Locator("button:has(i.bi-question-circle)").ClickAsync();
        await Expect(page.Locator(".offcanvas", new() { HasText = "Search Syntax" })).ToBeVisibleAsync();

        await page.Locator("#importButton").ClickAsync();
        await Expect(page.Locator(".modal")).ToBeVisibleAsync();
        await page.Locator("#fileUpload").SetInputFilesAsync(new FilePayload { Name = "collection.csv", MimeType = "text/csv", Buffer = System.Text.Encoding.UTF8.GetBytes(SampleData.Csv) });
        await page.Locator("#importId_TcgPlayerMobile").CheckAsync();
        await page.Locator(".modal-footer button.btn-primary").ClickAsync();
        // The modal closes once the import finishes, which may take up to a minute.
        await Expect(page.Locator(".modal")).ToBeHiddenAsync(new() { Timeout = 60000 });

        // After a reload, the imported collection must still be there. The owned filter comes back
        // checked and shows only Wasteland Raider, and switching to not-owned shows only the other
        // card.
        await page.ReloadAsync();
        await Expect(page.Locator("#ownedCheckbox")).ToBeCheckedAsync(new() { Timeout = 60000 });
        await Expect(names).ToHaveTextAsync(["Wasteland Raider"]);
        await page.Locator("button:has(i.bi-funnel)").ClickAsync();
        await page.Locator("#ownedCheckbox").UncheckAsync();
        await page.Locator("#notOwnedCheckbox").CheckAsync();
        await Expect(names).ToHaveTextAsync(["Overseer of Vault 76"]);
    }

    /// <summary>
    /// Types the query, waits until exactly count card columns are shown, and returns the page HTML
    /// at that moment.
    /// </summary>
    private static async Task<string> SearchFor(IPage page, string query, int count)
    {
        await page.Locator("#searchText").FillAsync(query);
        await Expect(page.Locator(".cardSummaryList > .col")).ToHaveCountAsync(count);
        return await page.ContentAsync();
    }
}
