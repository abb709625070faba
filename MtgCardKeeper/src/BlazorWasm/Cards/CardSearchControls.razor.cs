/*
 * Holds the card search filters and sends them to the parent through OnSearchTextChanged whenever
 * they change. On first render it sets the owned and not-owned boxes from IsCollectionLoaded,
 * fills in a default query and raises the callback once, so results show before any input. Typing
 * replaces the query text and raises the callback, and filter edits raise it with no other change.
 * The searchFilters object itself is passed each time, not a copy, so the receiver's edits to it
 * stay visible here.
 */
using BlazorBootstrap;
using Microsoft.AspNetCore.Components;
using System;

namespace MtgCardKeeper.BlazorWasm.Cards
{
    public partial class CardSearchControls
    {
        private Offcanvas searchHelpOffcanvas = default!;
        private Offcanvas filtersOffcanvas = default!;

        [Parameter] public bool IsCollectionLoaded { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // handled in OnAfterRenderAsync
        }


        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // Exactly one box starts checked. When a collection is loaded, the first search is
                // limited to owned cards; when none is loaded, it is limited to cards not owned.
                this.searchFilters.IsOwnedChecked = this.IsCollectionLoaded;
                this.searchFilters.IsNotOwnedChecked = !this.IsCollectionLoaded;
                // start with a default query 
                this.searchFilters.LuceneQueryText = "battlefield set:pip rarity:rare legal:commander";

                await OnSearchTextChanged.InvokeAsync(this.searchFilters);
                // The defaults above were set after this render, so the boxes and the text box show
                // them only after another one.
                StateHasChanged();
            }
            await base.OnAfterRenderAsync(firstRender);
        }


        [Parameter] public EventCallback<SearchFilters> OnSearchTextChanged { get; set; }
        private async Task HandleInput(ChangeEventArgs e)
        {
            // Only the query text is replaced; the box states and IsAtomic stay as they were.
            this.searchFilters.LuceneQueryText = e.Value.ToString();
            await OnSearchTextChanged.InvokeAsync(this.searchFilters);
        }

        private async Task HandleFiltersChange()
        {
            await OnSearchTextChanged.InvokeAsync(this.searchFilters);
        }

        private void HandleRadioChange(ChangeEventArgs e)
        {
        }

        public SearchFilters searchFilters { get; set; } = new SearchFilters();
        public class SearchFilters
        {
            public string LuceneQueryText { get; set; }
            /// <summary>
            /// Starts as true and is passed unchanged to the repo search.
            /// </summary>
            public bool IsAtomic { get; set; } = true;
            public bool IsOwnedChecked { get; set; }
            public bool IsNotOwnedChecked { get; set; }
            /// <summary>
            /// The orchestrator overwrites this on each search from the two owned boxes, so a value
            /// set here does not last.
            /// </summary>
            public Guid? IsInCollectionId { get; set; }
        }
    }
}
