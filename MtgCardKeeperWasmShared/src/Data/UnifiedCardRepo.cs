/*
 * Turns a text query into card summary models by combining Lucene search with the in-memory card
 * database. The search returns card identifiers, and each one is expanded into a summary, from
 * atomic card data when the database has it. The HTML display fields are filled afterwards by a
 * separate call on the same models.
 */
using MtgCardKeeper.WasmShared.ClientModels;
using MtgCardKeeper.WasmShared.ImportModels;
using System.Diagnostics.CodeAnalysis;

namespace MtgCardKeeper.WasmShared.Data;

public class UnifiedCardRepo(LuceneSearch luceneSearch, CardDatabase cardDatabase, CardModeler cardModeler)
{
    LuceneSearch ls = luceneSearch;
    CardDatabase cd = cardDatabase;
    CardModeler cm = cardModeler;

    public List<CardSummaryModel> SearchCardsAsCardSummaryModels(string query, bool isAtomic, int page = 0, Guid? collectionId = null, bool shouldExcludeCollected = false) {
        var ids = this.SearchCardsAsIds(query, isAtomic, page, collectionId, shouldExcludeCollected);
        return this.AsCardSummaryModels(ids);
    }

    /// <summary>
    /// Any exception from the search, such as an unparsable query, is logged and an empty array is
    /// returned. Callers therefore see a failed query the same way as no matches.
    /// </summary>
    public CardIdentifier[] SearchCardsAsIds(string query, bool isAtomic, int page = 0, Guid? collectionId = null, bool shouldExcludeCollected = false) {
        var ids = new CardIdentifier[] { };
        try {
            ids = this.ls.GetCardsByQueryAsIds(query, page, isAtomic, collectionId, shouldExcludeCollected);
        } catch (Exception ex) {
            Console.WriteLine(ex);
        }

        return ids;
    }

    /// <summary>
    /// Returns one model per id, in input order.
    /// </summary>
    public List<CardSummaryModel> AsCardSummaryModels(CardIdentifier[] ids) {
        var summaryModels = new List<CardSummaryModel>();
        foreach (var card in ids)
        {
            // If we've run a non-atomic search but have Atomic info for the returned card
            if (cd.AtomicCardLookupByMJId.ContainsKey(card.MJId))
            {
                var atomicCard = this.cd.AtomicCardLookupByMJId[card.MJId];
                CardSummaryModel model = this.cm.AsCardSummaryModel(atomicCard);
                summaryModels.Add(model);
            }
            else
            // If we've have no details from a non-atomic card
            {
                var model = this.cm.AsCardSummaryModel(card);
                summaryModels.Add(model);
            }
        }

        return summaryModels;
    }

    /// <summary>
    /// Mutates the models in place. Image-only models are skipped, and a null mana cost, text or
    /// set code is formatted as empty.
    /// </summary>
    public void PopulateHtmlProperties(List<CardSummaryModel> models) {
        foreach (var model in models.Where(m => !m.IsImageOnly)) {
            model.ManaCostHtml = CardTextFormatter.ReplaceMana(model.ManaCost ?? "");
            model.TextHtml = CardTextFormatter.ReplaceMana(model.Text ?? "");
            model.SetCodeHtml = CardTextFormatter.SetCodeToCssIcon(model.SetCode ?? "", model.Rarity);
        }
    }
}
