/*
 * Defines a card model that MemoryPack can serialize, holding display text, legality and rarity
 * enums, and an array of variant identifiers. The interface gathers the four identity values
 * shared by card models, and the record is the compact form used for each variant. The union
 * attribute with tag 0 lets MemoryPack serialize an interface-typed value as a CardIdentifier.
 */
using MemoryPack;

namespace MtgCardKeeper.WasmShared.ClientModels
{

    [MemoryPackable]
    public partial class SlimCardModel : ICardIdentifier
    {
        public string? Name { get; set; }
        public string? Text { get; set; }
        public string? TypeLine { get; set; }
        public string SetCode { get; set; }
        public string? ManaCost { get; set; }
        public string? Power { get; set; }
        public string? Toughness { get; set; }
        public string? FlavorName { get; set; }
        public string? FlavorText { get; set; }

        public LegalitiesFlags LegalitiesEnum { get; set; }

        public string? Artist { get; set; }

        public string? Number { get; set; }

        public RarityEnum RarityEnum { get; set; }

        public Guid MJId { get; init; }
        public Guid ScryfallUuid { get; init; }
        public bool IsAtomic { get; init; }
        public Guid ScryfallOracleId { get; init; }
        /// <summary>
        /// Each entry carries only the four identity values and no card text.
        /// </summary>
        public CardIdentifier[] Variants { set; get; }
    }

    [MemoryPackable]
    [MemoryPackUnion(0, typeof(CardIdentifier))]
    public partial interface ICardIdentifier
    {
        /// <summary>
        /// Init-only accessors mean these identity values can be set only during construction or in
        /// an object initializer.
        /// </summary>
        public Guid MJId { get; init; }
        public Guid ScryfallUuid { get; init; }
        public Guid ScryfallOracleId { get; init; }
        bool IsAtomic { get; init; }
    }

    [MemoryPackable]
    public partial record CardIdentifier(Guid MJId, Guid ScryfallUuid, Guid ScryfallOracleId, bool IsAtomic) : ICardIdentifier;
}
