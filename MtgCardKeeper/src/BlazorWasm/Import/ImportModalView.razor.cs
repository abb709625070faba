/*
 * Modal dialog where the user picks an import type and a file. The import button passes both to
 * ImportUIOrchestrator and then closes the modal. ShowAsync opens it.
 */
using BlazorBootstrap;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using MtgCardKeeper.WasmShared.ImportModels;

namespace MtgCardKeeper.BlazorWasm.Import
{
    public partial class ImportModalView
    {
        [Inject] private Cards.ImportUIOrchestrator ImportUIOrchestrator { get; set; }

        [Parameter] public ImportModalViewModel ViewModel { get; set; }

        public ImportModalViewModel VM => ViewModel;

        /// <summary>
        /// Holds the enum's default value until the user changes the selection.
        /// </summary>
        private ImportTypeEnum selectedImportType;
        private Modal modal = default!;
        IBrowserFile? selectedFile;

        private void HandleImportIdChange(ChangeEventArgs e)
        {
            // Handle the change in selected import ID
            selectedImportType = Enum.Parse<ImportTypeEnum>(e.Value.ToString());
        }

        async Task HandleFileChanged(InputFileChangeEventArgs e)
        {
            selectedFile = e.File;
        }


        private async Task ImportFile()
        {
            // With no file picked, the modal just closes and nothing is imported.
            if (selectedFile != null)
            {
               await ImportUIOrchestrator.ImportFile(selectedFile, selectedImportType);
            }
            // If the import throws, this line is not reached and the modal stays open.
            await this.modal.HideAsync();
        }

        public async Task ShowAsync()
        {
            await this.modal.ShowAsync();
        }

    }
}
