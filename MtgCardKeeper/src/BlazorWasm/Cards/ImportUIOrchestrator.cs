using Microsoft.AspNetCore.Components.Forms;
using MtgCardKeeper.WasmShared.ClientModels;
using MtgCardKeeper.WasmShared.ClientModels.UserData;
using MtgCardKeeper.WasmShared.ImportModels;
using MtgCardKeeper.WasmShared.ImportModels.TcgPlayerCsv;

namespace MtgCardKeeper.BlazorWasm.Cards
{
    public class ImportUIOrchestrator
    {
        private UserCollectionRepo m_UserInventoryRepo;
        private TcgCsvImportLogic m_TcgCsvImportLogic;
        public ImportUIOrchestrator(UserCollectionRepo userInventoryRepo, TcgCsvImportLogic tcgCsvImportLogic)
        {
            m_UserInventoryRepo = userInventoryRepo;
            this.m_TcgCsvImportLogic = tcgCsvImportLogic;
        }

        public async Task ImportFile(IBrowserFile selectedFile, ImportTypeEnum importTypeEnum)
        {
            var importIdEnum = ImportType.FromEnum(importTypeEnum).ImportIdEnum;

            // The whole file is read, as OpenReadStream throws for a file past the size it is given.
            using var reader = new StreamReader(selectedFile.OpenReadStream(selectedFile.Size));
            String csvText = await reader.ReadToEndAsync();

            // The selected import type is resolved above but not passed here.
            ImportedTcgPlayerList cards = this.m_TcgCsvImportLogic.ImportCsv(csvText, selectedFile.Name);
            Console.WriteLine($"Imported {cards.Count} cards from file {selectedFile.Name}");
            await this.AddImportedFilesToInventory(cards);
        }


        public async Task AddImportedFilesToInventory(ImportedTcgPlayerList importTcgCardList)
        {
            // Cards are added one by one and saved once at the end; a failure partway leaves
            // earlier adds unsaved in browser storage. Rows that matched no card are left out.
            foreach (var importedCard in importTcgCardList.Where(c => c.Card != null))
            {
                await m_UserInventoryRepo.AddCard(importedCard.Card);
            }
            await m_UserInventoryRepo.SaveToLocalBrowserStorage();
        }

    }
}
