/*
 * Turns the text of a TCGPlayer CSV export into an imported list, matching each row to a card
 * through the Lucene index by its product id. ImportCsv parses the rows, wraps each in an
 * accumulator, looks up its card, and builds an imported card for every row; only matched rows
 * also get an owned card. The list then takes all imported cards, matched or not, and each one
 * points back to that list.
 */
using FileHelpers;
using MtgCardKeeper.WasmShared.ClientModels;
using MtgCardKeeper.WasmShared.ClientModels.UserData;
using MtgCardKeeper.WasmShared.Data;

namespace MtgCardKeeper.WasmShared.ImportModels.TcgPlayerCsv;

public class TcgCsvImportLogic(LuceneSearch luceneSearch) {
    public ImportedTcgPlayerList ImportCsv(string fileContents, string fileName) {

        // Each parsed row gets its own accumulator, so the lookup result, imported card and owned
        // card travel together until the list is built.
        var accumulators = ParseCsv(fileContents).Select(m => new ModelAccumulator { TcgCsvModel = m }).ToList();
        accumulators.ForEach(a => {
            Console.WriteLine("ProductID " + a.TcgCsvModel.ProductID);
            a.CardId = QueryLuceneIndex(a.TcgCsvModel);
            a.ImportedCard = new ImportedTcgPlayerCard() { TcgProductId = a.TcgCsvModel.ProductID };
            // A row without a match keeps an imported card whose Card stays null, so it still
            // appears in the list and counts in the total.
            if (a.CardId != null) {
                a.Card = AsCard(a.CardId, a.TcgCsvModel, a.ImportedCard);
                a.ImportedCard.Card = a.Card;
            }
        });

        var list = CreateImportedList(accumulators, fileName, fileContents);
        Console.WriteLine($"Successfully imported {list.Count(c => c.Card != null)} of {list.Count} cards from TCGPlayer CSV file: {fileName}");
        return list;
    }

    private List<TcgCsvModel> ParseCsv(string fileContents) {
        var engine = new FileHelperEngine<TcgCsvModel>();
        var models = engine.ReadString(fileContents);

        return models.ToList();
    }

    private CardIdentifier? QueryLuceneIndex(TcgCsvModel tcgCsvModel) {
        var results = luceneSearch.GetCardsByImportIdAsCardIds($"{tcgCsvModel.ProductID}", ImportIdEnum.TcgPlayerProductId);
        // When several cards share a product id, only the first is used; the warning names all
        // candidates.
        if(results.Length > 1)
            Console.WriteLine($"Warning: Multiple cards ({results.Length}) found for TcgProductId: {tcgCsvModel.ProductID}: " +
                              $"{string.Join("; ", results.Select(ci => $"{ci.MJId},{ci.ScryfallUuid}"))}");
        if(results.Length == 0) {
            Console.WriteLine($"Warning: No cards found for TcgProductId: {tcgCsvModel.ProductID}");
            return null;
        }

        return results[0];
    }

    private static OwnedCard AsCard(CardIdentifier cardIdentifier, TcgCsvModel csvModel, ImportedTcgPlayerCard importedCard) {
        return new OwnedCard() {
            CardIdentifier = cardIdentifier,
            IsFoil = csvModel.IsFoil,
            ImportedCard = importedCard
        };
    }

    private ImportedTcgPlayerList CreateImportedList(List<ModelAccumulator> accumulators, string fileName,
                                                     string fileContents) {
        var importedList = new ImportedTcgPlayerList {
            FileName = fileName,
            OriginalFileContents = fileContents
        };
        // Back-references are set before adding, so every imported card refers to the same list
        // object.
        accumulators.ForEach(a => {
            a.ImportedCard.ImportedList = importedList;
        });

        importedList.AddRange(accumulators.Select(a => a.ImportedCard));

        return importedList;
    }

    private class ModelAccumulator {
        public CardIdentifier? CardId { get; set; }
        public TcgCsvModel TcgCsvModel { get; set; }
        public ImportedTcgPlayerCard ImportedCard { get; set; }
        public OwnedCard? Card { get; set; }
    }
}
