namespace MtgCardKeeper.WasmShared.ClientModels
{
    /// <summary>
    /// Display summary with no MemoryPackable attribute, so it is not part of the MemoryPack binary
    /// transfer.
    /// </summary>
    public class CardSummaryModel : ICardIdentifier
    {
        public bool IsImageOnly { set; get; }
        public string? Name { get; set; }
        public string? Text { get; set; }
        public string? TypeLine { get; set; }
        public string? SetCode { get; set; }
        public string? Number { get; set; }
        public string? ManaCost { get; set; }
        //above is the same as the slimCardModel
        /// <summary>
        /// Oracle text with keyword inside it wrapped in <a href='/browse/indexed?query=Keyword:%22DYNAMICINDEXEDKEYWORD%22&amp;pagenumber=1' style='text-decoration: none;'>DYNAMICINDEXEDKEYWORD</a>
        /// and mana symbols replaced with accessible html symbols.
        /// </summary>
        public string? TextHtml { get; set; }
        /// <summary>
        /// ManaCost with html elements replacing the Mana costs
        /// </summary>
        public string? ManaCostHtml { get; set; }
        /// <summary>
        /// Set code wrapped in @MemberTooltip with the MJId inside
        /// </summary>
        public string? SetCodeHtml { get; set; }

        public string? Artist { get; set; }

        public string? Power { set; get; }
        public string? Toughness { set; get; }

        /// <summary>
        /// Plain string here, whereas SlimCardModel carries rarity as RarityEnum.
        /// </summary>
        public string? Rarity { get; set; }

        public string? FlavorName { get; set; }
        public string? FlavorText { get; set; }

        #region properties for image urls

        public string? ArtCropUri { set; get; }

        public string? CardImageUri { set; get; }

        #endregion

        #region identifier properties

        /// <summary>
        /// Same four identifier members as ICardIdentifier, so a summary can be passed wherever an
        /// identifier is expected.
        /// </summary>
        public Guid MJId { get; init; }
        public Guid ScryfallUuid { get; init; }
        public Guid ScryfallOracleId { get; init; }
        public bool IsAtomic { get; init; }

        #endregion


    }
}
