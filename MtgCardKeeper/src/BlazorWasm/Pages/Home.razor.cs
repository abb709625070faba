/*
 * Builds the root page at "/" inside HomeLayout. It sets the browser title and fills the layout's
 * "nav-bar" section with a CollectionNavbar, then lists card summaries and hosts the import modal
 * and a Sandbox component. The injected CardsUIOrchestrator receives search filter changes from
 * CardSearchControls and also supplies the CardSummaryModels shown in the list, so search results
 * reach the list through it. The navbar's import button opens the modal through a component
 * reference captured during rendering.
 */
using System.Linq;
using BlazorBootstrap;
using MtgCardKeeper.BlazorWasm.Cards;
using MtgCardKeeper.BlazorWasm.Collection;
using MtgCardKeeper.BlazorWasm.Import;
using MtgCardKeeper.BlazorWasm.Layout;
using MtgCardKeeper.WasmShared;
using MtgCardKeeper.WasmShared.ClientModels;
using MtgCardKeeper.WasmShared.ClientModels.UserData;
using MtgCardKeeper.WasmShared.Data;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Sections;
using Microsoft.AspNetCore.Components.Web;

namespace MtgCardKeeper.BlazorWasm.Pages
{
    [Route("/")]
    [Layout(typeof(HomeLayout))]
    public class Home : ComponentBase
    {
        [Inject]
        private UserCollectionRepo userCollectionRepo { get; set; }

        [Inject]
        private CardsUIOrchestrator cardsUIOrchestrator { get; set; }

        [Inject]
        private BrowserStorageLogic browserStorageLogic { get; set; }

        [Inject]
        private UnifiedCardRepo unifiedCardRepo { get; set; }

        /// <summary>
        /// Assigned by the reference capture when the ImportModalView renders, so it stays null
        /// until the page's first render has completed.
        /// </summary>
        private ImportModalView importModalView;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<PageTitle>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(titleBuilder =>
            {
                titleBuilder.AddContent(2, "MTG Card Keeper");
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\r\n\r\n");

            builder.OpenComponent<SectionContent>(4);
            // Content given here appears in HomeLayout's "nav-bar" SectionOutlet rather than at
            // this spot in the page markup.
            builder.AddComponentParameter(5, "SectionName", "nav-bar");
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(navBuilder =>
            {
                navBuilder.OpenComponent<CollectionNavbar>(7);
                navBuilder.AddComponentParameter(8, "OnImportClick",
                    EventCallback.Factory.Create<MouseEventArgs>(this, async () =>
                    {
                        await importModalView.ShowAsync();
                    }));
                navBuilder.AddAttribute(9, "NavBarSearch", (RenderFragment)(searchBuilder =>
                {
                    searchBuilder.OpenComponent<CardSearchControls>(10);
                    searchBuilder.AddComponentParameter(11, "IsCollectionLoaded",
                        userCollectionRepo.CardCollections.Any(i => i.Cards.Count > 0));
                    searchBuilder.AddComponentParameter(12, "OnSearchTextChanged",
                        EventCallback.Factory.Create<CardSearchControls.SearchFilters>(this, cardsUIOrchestrator.HandleSearchFiltersChange));
                    searchBuilder.CloseComponent();
                }));
                navBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(13, "\r\n\r\n");

            builder.OpenComponent<CardSummaryList>(14);
            // The list receives whatever models the orchestrator holds at the moment Home renders.
            builder.AddComponentParameter(15, "Cards", cardsUIOrchestrator.CardSummaryModels);
            builder.CloseComponent();
            builder.AddMarkupContent(16, "\r\n\r\n");

            builder.OpenComponent<ImportModalView>(17);
            builder.AddComponentReferenceCapture(18, value => importModalView = (ImportModalView)value);
            builder.CloseComponent();
            builder.AddMarkupContent(19, "\r\n\r\n");

            builder.OpenComponent<Sandbox>(20);
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {

        }
    }
}
