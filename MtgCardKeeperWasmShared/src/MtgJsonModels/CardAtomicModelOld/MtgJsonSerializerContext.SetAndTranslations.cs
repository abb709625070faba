/*
 * Supplies System.Text.Json metadata and direct write routines for the Set model and for its
 * Translations member, inside MtgJsonSerializerContext. SetPropInit builds twenty property
 * descriptors, each pairing a JSON name with static getter and setter lambdas on Set, for the
 * metadata-driven read and write path. SetSerializeHandler is a direct writer for a Set. It emits
 * the same twenty members in the same order through a Utf8JsonWriter, and hands the cards,
 * languages and translations values to their own handlers. The Translations property caches its
 * type info in _Translations, resolving it through Options, which leads to Create_Translations;
 * that type info binds no members, so a non-null Translations is written as an empty object.
 */
using System;
using System.Text.Json.Serialization;
using MtgCardKeeper.WasmShared.ClientModels.MtgJson;
using System.CodeDom.Compiler;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json;

namespace MtgCardKeeper.WasmShared.MtgJsonModels.CardAtomicModelOld
{
    public partial class MtgJsonSerializerContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds the property table for Set, one descriptor per member, in the same order that
        /// SetSerializeHandler writes them. Each entry follows the same pattern: fill a
        /// JsonPropertyInfoValues of the member's exact CLR type, then bind it to the options with
        /// CreatePropertyInfo. The array's slot index is only a position and carries no meaning of
        /// its own.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SetPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            // The size must match the number of descriptors filled below. An extra member without
            // resizing would throw IndexOutOfRangeException, and a missing one would leave a null
            // slot in the returned table.
            var props = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[20];

            // The type argument CardSet[] must match the type of Set.cards, or the getter and
            // setter lambdas will not compile. Because Converter is null, the converter for
            // CardSet[] is looked up from the options when the property is bound.
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.CardSet[]>()
            {
                // These flags repeat for every member. They declare a public, non-virtual
                // property; IgnoreCondition and NumberHandling are left null so the options-level
                // settings apply. JsonPropertyName is null, so PropertyName ("cards" here) becomes
                // the wire name after any naming policy set on the options.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).cards,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).cards = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "cards",
                JsonPropertyName = null
            };

            // CreatePropertyInfo ties the descriptor to these options. The resulting
            // JsonPropertyInfo is stored at the slot matching this member's position in the write
            // order.
            props[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // baseSetSize is a non-nullable int. If the member is absent from the JSON being read,
            // the setter is never called, and the Set keeps whatever value it held after
            // construction.
            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).baseSetSize,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).baseSetSize = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "baseSetSize",
                JsonPropertyName = null
            };

            // Slot 1 follows cards, matching the order in SetSerializeHandler.
            props[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // block is a nullable string. A null value is written as JSON null rather than being
            // skipped, both here (no IgnoreCondition) and in the direct writer.
            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).block,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).block = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "block",
                JsonPropertyName = null
            };

            // Slot 2 of 20.
            props[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // cardsphereSetId is an int with no per-property NumberHandling, so it is read and
            // written as a plain JSON number. A quoted number such as "12" is accepted only if the
            // options allow it.
            var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).cardsphereSetId,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).cardsphereSetId = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "cardsphereSetId",
                JsonPropertyName = null
            };

            // Slot 3 of 20.
            props[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            // code is a nullable string, read and written as is.
            var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).code,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).code = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "code",
                JsonPropertyName = null
            };

            // Slot 4 of 20.
            props[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            // isFoilOnly is a bool, mapped to JSON true or false. A missing value leaves the Set's
            // existing value unchanged.
            var info5 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).isFoilOnly,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).isFoilOnly = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "isFoilOnly",
                JsonPropertyName = null
            };

            // Slot 5 of 20.
            props[5] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

            // isOnlineOnly follows the same bool handling as isFoilOnly.
            var info6 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).isOnlineOnly,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).isOnlineOnly = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "isOnlineOnly",
                JsonPropertyName = null
            };

            // Slot 6 of 20.
            props[6] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);

            // keyruneCode is a nullable string, written with WriteString in the direct path.
            var info7 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).keyruneCode,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).keyruneCode = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "keyruneCode",
                JsonPropertyName = null
            };

            // Slot 7 of 20.
            props[7] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);

            // languages is a nullable array of nullable strings. Both a null array and null
            // elements are allowed by its type, and the direct writer hands it to
            // StringArraySerializeHandler instead of writing it inline.
            var info8 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?[]?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).languages,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).languages = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "languages",
                JsonPropertyName = null
            };

            // Slot 8 of 20.
            props[8] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);

            // mcmId is an int, handled like the other numeric identifiers in this table.
            var info9 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).mcmId,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).mcmId = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "mcmId",
                JsonPropertyName = null
            };

            // Slot 9 of 20.
            props[9] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);

            // mcmName is a nullable string.
            var info10 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).mcmName,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).mcmName = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "mcmName",
                JsonPropertyName = null
            };

            // Slot 10 of 20.
            props[10] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info10);

            // mtgoCode is a nullable string.
            var info11 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).mtgoCode,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).mtgoCode = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "mtgoCode",
                JsonPropertyName = null
            };

            // Slot 11 of 20.
            props[11] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info11);

            // name is a nullable string; its wire name is "name" unless a naming policy on the
            // options changes it.
            var info12 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).name,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).name = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "name",
                JsonPropertyName = null
            };

            // Slot 12 of 20.
            props[12] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info12);

            // parentCode is a nullable string.
            var info13 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).parentCode,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).parentCode = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "parentCode",
                JsonPropertyName = null
            };

            // Slot 13 of 20.
            props[13] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info13);

            // releaseDate is typed as a string, not a date type, so its text is copied through
            // unchanged. No date parsing or formatting happens on read or write.
            var info14 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).releaseDate,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).releaseDate = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "releaseDate",
                JsonPropertyName = null
            };

            // Slot 14 of 20.
            props[14] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info14);

            // tcgplayerGroupId is an int.
            var info15 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).tcgplayerGroupId,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).tcgplayerGroupId = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "tcgplayerGroupId",
                JsonPropertyName = null
            };

            // Slot 15 of 20.
            props[15] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info15);

            // tokenSetCode is a nullable string.
            var info16 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).tokenSetCode,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).tokenSetCode = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "tokenSetCode",
                JsonPropertyName = null
            };

            // Slot 16 of 20.
            props[16] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info16);

            // totalSetSize is an int, handled the same way as baseSetSize.
            var info17 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).totalSetSize,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).totalSetSize = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "totalSetSize",
                JsonPropertyName = null
            };

            // Slot 17 of 20.
            props[17] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info17);

            // translations is typed as Translations. With Converter null, its handling comes from
            // the type info that the options resolve for Translations, which this context produces
            // in Create_Translations.
            var info18 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Translations>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).translations,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).translations = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "translations",
                JsonPropertyName = null
            };

            // Slot 18 of 20.
            props[18] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info18);

            // type is the last member and fills index 19, the final slot of the twenty-element
            // array.
            var info19 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).type,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set)obj).type = value,
                IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "type",
                JsonPropertyName = null
            };

            // After this assignment all twenty slots are filled.
            props[19] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info19);

            // The table is returned to the metadata system, which uses it to read and write Set
            // properties when the direct handler is not used.
            return props;
        }

        /// <summary>
        /// Writes a Set as one JSON object without consulting the property table. It must stay in
        /// step with SetPropInit: a member added there but not here would be missing from output
        /// written by this handler. Numbers, booleans and strings are written inline; nested values
        /// go through their own handlers.
        /// </summary>
        private void SetSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set value)
        {
            // A null Set becomes the JSON literal null and no object is opened, so the caller
            // always gets exactly one JSON value.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Every member below is written unconditionally, including nulls and zeros, so the
            // object always has all twenty keys.
            writer.WriteStartObject();

            // For nested values the name is written first, because CardSetArraySerializeHandler
            // writes only a value. Dropping this call would leave the writer positioned for a name
            // and make it throw.
            writer.WritePropertyName(PropName_cards);
            CardSetArraySerializeHandler(writer, value.cards);
            // Writes a plain number; for example, baseSetSize 0 produces "baseSetSize":0 under the
            // name held in PropName_baseSetSize.
            writer.WriteNumber(PropName_baseSetSize, value.baseSetSize);
            // WriteString writes JSON null when the string is null, so a missing block still
            // produces a key.
            writer.WriteString(PropName_block, value.block);
            writer.WriteNumber(PropName_cardsphereSetId, value.cardsphereSetId);
            writer.WriteString(PropName_code, value.code);
            // Booleans become the literals true or false.
            writer.WriteBoolean(PropName_isFoilOnly, value.isFoilOnly);
            writer.WriteBoolean(PropName_isOnlineOnly, value.isOnlineOnly);
            writer.WriteString(PropName_keyruneCode, value.keyruneCode);
            // languages uses the same name-then-handler pair as cards.
            writer.WritePropertyName(PropName_languages);
            // StringArraySerializeHandler is expected to write null for a null array, keeping the
            // key and value pair well formed.
            StringArraySerializeHandler(writer, value.languages);
            writer.WriteNumber(PropName_mcmId, value.mcmId);
            writer.WriteString(PropName_mcmName, value.mcmName);
            writer.WriteString(PropName_mtgoCode, value.mtgoCode);
            writer.WriteString(PropName_name, value.name);
            writer.WriteString(PropName_parentCode, value.parentCode);
            writer.WriteString(PropName_releaseDate, value.releaseDate);
            // tcgplayerGroupId is written as a plain number, like the other ints.
            writer.WriteNumber(PropName_tcgplayerGroupId, value.tcgplayerGroupId);
            writer.WriteString(PropName_tokenSetCode, value.tokenSetCode);
            writer.WriteNumber(PropName_totalSetSize, value.totalSetSize);
            // Translations also takes the name-then-handler pair.
            writer.WritePropertyName(PropName_translations);
            // For a non-null value this writes {}, because TranslationsSerializeHandler emits no
            // members.
            TranslationsSerializeHandler(writer, value.translations);
            writer.WriteString(PropName_type, value.type);

            // Closes the object opened above; each WriteStartObject must be matched here or the
            // writer's output is left unbalanced.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Public accessor for the Translations type info. The first read resolves it from Options
        /// and caches it in _Translations, and later reads return the cached instance. The cast
        /// assumes Options hands back the typed JsonTypeInfo for Translations.
        /// </summary>
        public JsonTypeInfo<Translations> Translations
        {
            get => _Translations ??= (JsonTypeInfo<Translations>)Options.GetTypeInfo(typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Translations));
        }

        /// <summary>
        /// Produces the type info for Translations. A runtime custom converter registered on the
        /// options takes precedence; otherwise it builds object metadata here.
        /// </summary>
        private JsonTypeInfo<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Translations> Create_Translations(System.Text.Json.JsonSerializerOptions options)
        {
            // If the options carry a converter for Translations, jsonTypeInfo comes from that
            // converter. The object metadata below is then skipped entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Translations>(options, out JsonTypeInfo<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Translations> jsonTypeInfo))
            {
                // Describes Translations as a plain object, built with its parameterless
                // constructor and written by TranslationsSerializeHandler.
                var objectInfo = new JsonObjectInfoValues<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Translations>()
                {
                    // With no parameterized creator, reading always constructs through new
                    // Translations() first and then applies property setters, of which there are
                    // none.
                    ObjectCreator = () => new global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Translations(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TranslationsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = TranslationsSerializeHandler
                };

                // CreateObjectInfo combines the object description with these options into the
                // typed JsonTypeInfo.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Translations>(options, objectInfo);
                // A null NumberHandling means the type adds no override, so the options-level
                // number handling applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set in both branches, so the returned type info is attributed to this context
            // whether it came from a converter or from the metadata above.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns an empty property table, so no Translations member is ever bound. When reading,
        /// every property in a translations object is ignored under the default unmapped-member
        /// handling, and the result is a fresh empty Translations.
        /// </summary>
        private static JsonPropertyInfo[] TranslationsPropInit(JsonSerializerOptions options)
        {
            // Array.Empty returns a shared zero-length array instead of allocating a new one on
            // each call.
            var properties = Array.Empty<JsonPropertyInfo>();
            return properties;
        }

        /// <summary>
        /// Direct writer for Translations; it is used both as this type's SerializeHandler and from
        /// SetSerializeHandler for the translations member.
        /// </summary>
        private void TranslationsSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Translations? value)
        {
            // A null Translations is written as the JSON literal null.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Opens and closes the object with nothing in between, so any non-null Translations is
            // written as {}, whatever data it holds.
            writer.WriteStartObject();
            writer.WriteEndObject();
        }
    }
}
