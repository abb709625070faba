/*
 * Turns card data into CardSummaryModel instances for display, using the injected
 * ScryfallUrlBuilder to derive image links from each card's ScryfallUuid. One overload copies the
 * full text, stats and identifiers from a SlimCardModel and attaches an art-crop image link. The
 * other builds an image-only summary from bare identifiers and attaches a normal-size image link.
 */
using MtgCardKeeper.WasmShared.ClientModels;
using MtgCardKeeper.WasmShared.ScryfallModels;

namespace MtgCardKeeper.WasmShared.Data
{
    public class CardModeler
    {
        private readonly ScryfallUrlBuilder _scryfallUrlBuilder;

        public CardModeler(ScryfallUrlBuilder scryfallUrlBuilder)
        {
            _scryfallUrlBuilder = scryfallUrlBuilder;
        }

        /// <summary>
        /// Rarity is copied as the enum member's name, so the summary holds text rather than a
        /// number.
        /// </summary>
        public CardSummaryModel AsCardSummaryModel(SlimCardModel slimCardModel)
        {
            var c = slimCardModel;
            return new CardSummaryModel
            {
                Name = c.Name,
                Text = c.Text,
                TypeLine = c.TypeLine,
                FlavorName = c.FlavorName,
                FlavorText = c.FlavorText,
                ManaCost = c.ManaCost,
                SetCode = c.SetCode,
                Number = c.Number,
                Artist = c.Artist,
                Power = c.Power,
                Toughness = c.Toughness,
                Rarity = c.RarityEnum.ToString(),
                ArtCropUri = _scryfallUrlBuilder.GetCardImageUri(c.ScryfallUuid, ImageType.art_crop),
                MJId = c.MJId,
                ScryfallUuid = c.ScryfallUuid,
                ScryfallOracleId = c.ScryfallOracleId,
                IsAtomic = c.IsAtomic
            };
        }

        /// <summary>
        /// Only identifiers are known here, so the text fields stay unset and IsImageOnly marks the
        /// summary for image-only display.
        /// </summary>
        public CardSummaryModel AsCardSummaryModel(CardIdentifier cardIdentifier)
        {
            var c = cardIdentifier;
            return new CardSummaryModel
            {
                MJId = c.MJId,
                ScryfallUuid = c.ScryfallUuid,
                ScryfallOracleId = c.ScryfallOracleId,
                IsImageOnly = true,
                CardImageUri = _scryfallUrlBuilder.GetCardImageUri(c.ScryfallUuid, ImageType.normal),
                IsAtomic = cardIdentifier.IsAtomic,
            };
        }
    }
}
