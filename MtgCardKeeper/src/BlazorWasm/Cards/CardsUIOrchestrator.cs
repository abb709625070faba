/*
 * Turns search filters into the card list the cards view shows and keeps the latest result in
 * CardSummaryModels. HandleSearchFiltersChange runs GetCardSummaryModels and stores what it
 * returns. GetCardSummaryModels maps the owned and not-owned boxes to a collection id and an
 * exclude flag, searches the card repo for the first page, and fills in each result's HTML
 * properties before returning. It also writes the resolved collection id back into the filters
 * object it was given.
 */
using MtgCardKeeper.WasmShared.ClientModels;
using MtgCardKeeper.WasmShared.ClientModels.UserData;
using MtgCardKeeper.WasmShared.Data;
using System.Collections.Generic;

namespace MtgCardKeeper.BlazorWasm.Cards
{
    public class CardsUIOrchestrator
    {
        private UnifiedCardRepo m_UnifiedCardRepo;
        private UserCollectionRepo m_UserInventoryRepo;
        public List<CardSummaryModel> CardSummaryModels;

        // constructor
        public CardsUIOrchestrator(UnifiedCardRepo unifiedCardRepo, UserCollectionRepo userInventoryRepo)
        {
            m_UnifiedCardRepo = unifiedCardRepo;
            m_UserInventoryRepo = userInventoryRepo;

            CardSummaryModels = new List<CardSummaryModel>();
        }

        public void HandleSearchFiltersChange(CardSearchControls.SearchFilters searchFilters)
        {
            // The field gets a new list rather than changing the old one, so anyone holding the
            // previous list keeps the old results.
            this.CardSummaryModels = this.GetCardSummaryModels(searchFilters);
        }

        // apply filtering and return results

        public List<CardSummaryModel> GetCardSummaryModels(CardSearchControls.SearchFilters searchFilters)
        {
            // the first page of results
            int page = 0;
            // If only owned is checked, doInclude is true. If only not-owned is checked, doInvert
            // is true. If both or neither are checked, the search has no collection filter.
            bool doInclude = searchFilters.IsOwnedChecked && !searchFilters.IsNotOwnedChecked;
            bool doInvert = searchFilters.IsNotOwnedChecked && !searchFilters.IsOwnedChecked;
            bool shouldExcludeCollected = false;
            if (doInclude)
            {
                // This reads the selected collection, so a collection must be selected whenever
                // exactly one box is checked.
                searchFilters.IsInCollectionId = m_UserInventoryRepo.SelectedCardCollection.CollectionId;
            }
            else if (doInvert)
            {
                // Same collection id as the owned case; the shouldExcludeCollected flag is all that
                // tells the repo apart for the not-owned search.
                searchFilters.IsInCollectionId = m_UserInventoryRepo.SelectedCardCollection.CollectionId;
                shouldExcludeCollected = true;
            }
            else
            {
                // The id is cleared explicitly because the filters object is reused, and an id
                // from an earlier owned search would otherwise carry over.
                searchFilters.IsInCollectionId = null;
            }
            List<CardSummaryModel> matchingCards = m_UnifiedCardRepo.SearchCardsAsCardSummaryModels(searchFilters.LuceneQueryText, searchFilters.IsAtomic, page,
                searchFilters.IsInCollectionId, shouldExcludeCollected);

            // HTML properties are filled in after the search so that callers get models ready to
            // render.
            m_UnifiedCardRepo.PopulateHtmlProperties(matchingCards);

            return matchingCards;
        }

    }
}
