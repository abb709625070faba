/*
 * Component code-behind that takes a list of card summaries as a parameter and builds HTML strings
 * from it.
 */
using Microsoft.AspNetCore.Components;
using MtgCardKeeper.WasmShared.ClientModels;

namespace MtgCardKeeper.BlazorWasm.Cards;

public partial class CardSummaryList
{
    [Parameter]
    public List<CardSummaryModel> Cards { get; set; }

    /// <summary>
    /// Puts the symbol code into the icon's class list, so code "x" yields classes "ms ms-x
    /// ms-cost".
    /// </summary>
    public string GetIconMarkup(string cssSymbolCode) =>
        $"<i class='ms ms-{cssSymbolCode} ms-cost' style='margin-left:0px!important'></i>";

    public string GetCards(string text) =>
        string.Join(";", Cards.Select(c => c.Name));
}
