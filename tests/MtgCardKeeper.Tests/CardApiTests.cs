using System.Diagnostics;
using MtgCardKeeper.WasmShared;
using Xunit;

namespace MtgCardKeeper.Tests;

/// <summary>
/// Runs the card API stand-in of stubs/CardApi on https://localhost:7246 over the sample card data.
/// </summary>
public class CardApiServer : IAsyncLifetime
{
    private Process? process;

    public async Task InitializeAsync()
    {
        var cardsFile = Path.Combine(SampleData.WebRoot, "cardData", "Cards.mempack.gz");
        process = Process.Start(new ProcessStartInfo("dotnet", [Path.Combine(AppContext.BaseDirectory, "CardApi.dll"), "--CardsFile", cardsFile]) { RedirectStandardOutput = true })!;
        // Blocks until the server prints its startup line. If the process ends first, the stream
        // closes and the loop stops anyway.
        for (string? line; (line = await process.StandardOutput.ReadLineAsync()) != null && !line.Contains("Application started");)
        {
        }
    }

    public Task DisposeAsync()
    {
        // Passing true also kills the server's child processes.
        process?.Kill(true);
        return Task.CompletedTask;
    }
}

public class CardApiTests : IClassFixture<CardApiServer>
{
    [Fact]
    public async Task Remote_card_summaries_match_the_name_case_insensitively()
    {
        var summaries = await CardDataClient.GetRemoteCardSummaries("RING");

        var solRing = Assert.Single(summaries);
        Assert.Equal("Sol Ring", solRing.Name);
        Assert.Equal("{1}", solRing.ManaCost);
        // No search text answers every card: all 16 of the sample data.
        Assert.Equal(16, (await CardDataClient.GetRemoteCardSummaries()).Count);
        Assert.Empty(await CardDataClient.GetRemoteCardSummaries("no such card"));
    }
}
