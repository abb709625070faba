/*
 * Supplies System.Text.Json source-generated metadata and write paths for the Legalities, Meta and
 * Set models, as one slice of a larger serializer context. Each public type-info property caches
 * its result in a backing field after asking Options.GetTypeInfo. The matching Create_ method then
 * either takes the type info offered by the runtime-converter helper or builds object metadata
 * from a property-list initializer and a fast serialize handler. The serialize handlers write
 * names through the shared PropName_ encoded-text fields, so JSON output order is exactly the
 * order of their WriteString calls.
 */
#pragma warning disable CS9113 // Parameter is unread.
#pragma warning disable IDE1006 // Naming Styles
#nullable enable annotations

using System.Text.Json.Nodes;
using System.CodeDom.Compiler;
using System.Buffers;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;
using System;
using System.Buffers.Text;

namespace MtgCardKeeper.WasmShared.MtgJsonModels.CardAtomicModelOld
{
    public partial class MtgJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes the legality object as 23 string properties in a fixed order, from alchemy to
        /// vintage. A null field is written as a JSON null by WriteString rather than being
        /// skipped. Unlike MetaSerializeHandler, this handler has no null branch, so it expects a
        /// non-null value.
        /// </summary>
        private void LegalitiesSerializeHandler(Utf8JsonWriter writer, global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Legalities value)
        {
            writer.WriteStartObject();
            writer.WriteString(PropName_alchemy, value.alchemy);
            writer.WriteString(PropName_brawl, value.brawl);
            writer.WriteString(PropName_commander, value.commander);
            writer.WriteString(PropName_duel, value.duel);
            writer.WriteString(PropName_explorer, value.explorer);
            writer.WriteString(PropName_future, value.future);
            writer.WriteString(PropName_gladiator, value.gladiator);
            writer.WriteString(PropName_historic, value.historic);
            writer.WriteString(PropName_historicbrawl, value.historicbrawl);
            writer.WriteString(PropName_legacy, value.legacy);
            writer.WriteString(PropName_modern, value.modern);
            writer.WriteString(PropName_oathbreaker, value.oathbreaker);
            writer.WriteString(PropName_oldschool, value.oldschool);
            writer.WriteString(PropName_pauper, value.pauper);
            writer.WriteString(PropName_paupercommander, value.paupercommander);
            writer.WriteString(PropName_penny, value.penny);
            writer.WriteString(PropName_pioneer, value.pioneer);
            writer.WriteString(PropName_predh, value.predh);
            writer.WriteString(PropName_premodern, value.premodern);
            writer.WriteString(PropName_standard, value.standard);
            writer.WriteString(PropName_standardbrawl, value.standardbrawl);
            writer.WriteString(PropName_timeless, value.timeless);
            writer.WriteString(PropName_vintage, value.vintage);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Because of ??=, Options.GetTypeInfo is only consulted while _Meta is still null. Every
        /// later read returns that same cached instance.
        /// </summary>
        public JsonTypeInfo<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Meta> Meta => _Meta ??= (JsonTypeInfo<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Meta>)Options.GetTypeInfo(typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Meta))!;
        private JsonTypeInfo<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Meta> Create_Meta(JsonSerializerOptions options)
        {
            // When the helper yields type info for a runtime custom converter, that info is used
            // as it is and the object metadata below is never built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Meta>(options, out JsonTypeInfo<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Meta> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Meta>
                {
                    ObjectCreator = () => new global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Meta(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => MetaPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = MetaSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Meta>(options, objectInfo);
                // Null means there is no type-level number-handling override for Meta.
                jsonTypeInfo.NumberHandling = null;
            }

            // This runs on both branches, so even converter-provided metadata is tagged as coming
            // from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] MetaPropInit(JsonSerializerOptions options)
        {
            // The array length must equal the number of properties filled below: index 0 holds
            // date and index 1 holds version.
            var properties = new JsonPropertyInfo[2];

            // JsonPropertyName is null, so no attribute renames the property. The serialized name
            // comes from PropertyName together with any naming policy in options.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Meta),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Meta)obj).date,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Meta)obj).date = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "date",
                JsonPropertyName = null
            };
            // CreatePropertyInfo turns these plain values into a JsonPropertyInfo bound to the
            // same options.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Meta),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Meta)obj).version,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Meta)obj).version = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "version",
                JsonPropertyName = null
            };
            // Filling the last slot completes the array, whose order sets the property order this
            // metadata reports.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }
        /// <summary>
        /// Writes a Meta as an object with date first and version second; each null string becomes
        /// a JSON null.
        /// </summary>
        private void MetaSerializeHandler(Utf8JsonWriter writer, global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Meta value)
        {
            // A null Meta is written as the JSON null literal instead of an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_date, value.date);
            writer.WriteString(PropName_version, value.version);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Uses the same lazy caching as Meta, backed by _Set.
        /// </summary>
        public JsonTypeInfo<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set> Set => _Set ??= (JsonTypeInfo<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set>)Options.GetTypeInfo(typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set));
        private JsonTypeInfo<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set> Create_Set(JsonSerializerOptions options)
        {
            // Mirrors Create_Meta: a runtime-converter result is used first, otherwise object info
            // is built from SetPropInit and SetSerializeHandler with the captured options.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set>(options, out JsonTypeInfo<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set>
                {
                    ObjectCreator = () => new global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SetPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = SetSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.Set>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // As in Create_Meta, this marks the returned info as coming from this context
            // whichever branch produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
