using System.ComponentModel.DataAnnotations;
using MemoryPack;

namespace MtgCardKeeper.WasmShared.ScryfallModels;

[MemoryPackable]
public partial class All_Parts {

    /// <summary>
    /// Related-object content type as sent by the source. MemoryPack serializes these members in
    /// declaration order, so reordering them changes the stored layout.
    /// </summary>
    public string _object { get; set; }

    /// <summary>
    /// Identifier of the related object, kept as the raw string.
    /// </summary>
    public string id { get; set; }

    // A content type for this object, such as token.
    public string component { get; set; }


    // The name of this particular object.
    public string name { get; set; }


    // The type line of this particular object.
    public string type_line { get; set; }


    // A link to this object’s permapage on Scryfall.
    public string uri { get; set; }

}


[MemoryPackable]
public partial class Card_Faces {

    // A content type for this object, always face.
    public string _object { get; set; }

    // The name of this particular face.
    public string name { get; set; }

    // The mana cost for this particular face.
    public string mana_cost { get; set; }

    // The type line of this particular face.
    public string type_line { get; set; }

    // The Oracle text for this particular face, if any.
    public string oracle_text { get; set; }

    // The colors in this particular face, if any.
    public string?[] colors { get; set; }

    // The face’s power, if any.
    public string? power { get; set; }

    // The face’s toughness, if any.
    public string? toughness { get; set; }

    // The flavor text printed on this face, if any.
    public string? flavor_text { get; set; }

    // This face’s watermark symbol, if any.
    public string? watermark { get; set; }

    // The name of the illustrator of this card face. Newly spoiled cards may not have this field yet.
    public string? artist { get; set; }

    // The ID of the illustrator of this card face. Newly spoiled cards may not have this field yet.
    public string? artist_id { get; set; }

    // The ID of the illustration this card face uses, if it exists. Newly spoiled cards may not have this field yet.
    public string? illustration_id { get; set; }

    /// <summary>
    /// Per-face image links. This is null for a face that has no images of its own, so callers must
    /// check before use.
    /// </summary>
    public Image_Uris1? image_uris { get; set; }

    /// <summary>
    /// Alternate printed name for this face, if any. Because the serialized layout follows
    /// declaration order, add new members after this one instead of between existing ones.
    /// </summary>
    public string? flavor_name { get; set; }

}

[MemoryPackable]
public partial class Image_Uris1 {

    // A block-shaped image of this face’s printing, at 146×204 pixels.
    public string small { get; set; }

    // A modestly sized full-body image of this face’s printing, at 488×680 pixels.
    public string normal { get; set; }

    // A large full-body image of this face’s printing, at 672×936 pixels.
    public string large { get; set; }

    // A transparent PNG image of this face’s printing, at 745×1040 pixels.
    public string png { get; set; }

    // A rectangular image of this face’s printing, containing just the illustration, at various pixel sizes.
    public string art_crop { get; set; }

    // A rectangular image of this face’s printing, containing the entire border, at various pixel sizes.
    public string border_crop { get; set; }

}
