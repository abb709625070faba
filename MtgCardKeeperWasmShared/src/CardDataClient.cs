/*
 * Fetches card summaries from a web API as JSON, optionally filtered by name, and logs the count
 * or any error to the console.
 */
using System.Net.Http.Json;
using MtgCardKeeper.WasmShared.ClientModels;

namespace MtgCardKeeper.WasmShared;

public static class CardDataClient
{
    public static async Task<List<CardSummaryModel>?> GetRemoteCardSummaries(string? nameSearch = null)
    {
        try
        {
            using HttpClient client = new();
            client.BaseAddress = new Uri("https://localhost:7246/");

            // nameSearch is URL-encoded; null gives an empty parameter value.
            var result =
                await client.GetFromJsonAsync<List<CardSummaryModel>>("card?nameSearch=" + Uri.EscapeDataString(nameSearch ?? ""));

            Console.WriteLine("Count:" + result.Count);

            return result;
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
            // Rethrows after logging and keeps the original stack trace, so callers still have to
            // handle the failure.
            throw;
        }
    }
}
