/*
 * Supplies System.Text.Json serialization metadata for two card-data types, Legalities and
 * Preview, inside the ModelsJsonContext partial class. It also exposes lazily cached JsonTypeInfo
 * accessors for Preview and Prices. For each type, a static PropInit method builds one
 * JsonPropertyInfo per string property, with typed getter and setter lambdas. A SerializeHandler
 * writes the same properties straight to a Utf8JsonWriter in the same order. Create_Preview joins
 * the Preview pair into one JsonTypeInfo, using PreviewPropInit as the property initializer and
 * PreviewSerializeHandler as the writer. The main rule to keep is that each PropInit array and its
 * handler list the same properties in the same order.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

#nullable disable annotations

namespace MtgCardKeeper.WasmShared.ScryfallModels;

    public partial class ModelsJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {

        /// <summary>
        /// Builds the property list the serializer uses to read and write Legalities: 22 string
        /// properties, one JsonPropertyInfo each, all bound to the given options. It is static and
        /// keeps no state, so every call creates new JsonPropertyInfo objects for that options
        /// instance. The blocks differ only in the member accessed and in PropertyName.
        /// </summary>
        private static JsonPropertyInfo[] LegalitiesPropInit(JsonSerializerOptions options)
        {
            // Converter null makes the library pick the string converter from options.
            // IgnoreCondition null leaves the options' DefaultIgnoreCondition in force, and
            // NumberHandling null inherits from the type and options. JsonPropertyName null means
            // the JSON key comes from PropertyName through options.PropertyNamingPolicy; with no
            // policy, "standard" is read and written as "standard". The getter casts its object
            // argument, so passing anything that is not a Legalities throws InvalidCastException.
            var propInfo0 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).standard,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).standard = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "standard",
                JsonPropertyName = null
            });

            // The null-forgiving value! only quiets nullable analysis; nothing is checked at run
            // time. A JSON null under "future" is stored as null in the property.
            var propInfo1 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).future,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).future = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "future",
                JsonPropertyName = null
            });

            var propInfo2 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).historic,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).historic = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "historic",
                JsonPropertyName = null
            });

            var propInfo3 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).timeless,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).timeless = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "timeless",
                JsonPropertyName = null
            });

            var propInfo4 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).gladiator,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).gladiator = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "gladiator",
                JsonPropertyName = null
            });

            // IsPublic true with HasJsonInclude false marks an ordinary public property, included
            // without any attribute. IsVirtual false tells the library no override can stand in
            // for it.
            var propInfo5 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).pioneer,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).pioneer = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "pioneer",
                JsonPropertyName = null
            });

            var propInfo6 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).explorer,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).explorer = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "explorer",
                JsonPropertyName = null
            });

            var propInfo7 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).modern,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).modern = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "modern",
                JsonPropertyName = null
            });

            var propInfo8 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).legacy,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).legacy = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "legacy",
                JsonPropertyName = null
            });

            var propInfo9 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).pauper,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).pauper = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "pauper",
                JsonPropertyName = null
            });

            // IsExtensionData false means this property takes only its own key. JSON keys that
            // match no PropertyName in this array are not gathered here; they are handled
            // according to the options' unmapped-member setting.
            var propInfo10 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).vintage,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).vintage = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "vintage",
                JsonPropertyName = null
            });

            var propInfo11 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).penny,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).penny = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "penny",
                JsonPropertyName = null
            });

            var propInfo12 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).commander,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).commander = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "commander",
                JsonPropertyName = null
            });

            var propInfo13 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).oathbreaker,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).oathbreaker = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "oathbreaker",
                JsonPropertyName = null
            });

            // "standardbrawl" has no uppercase letters, so lowercase naming policies such as
            // CamelCase or SnakeCaseLower leave the key unchanged. It is matched as one word, not
            // as "standard_brawl".
            var propInfo14 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).standardbrawl,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).standardbrawl = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "standardbrawl",
                JsonPropertyName = null
            });

            var propInfo15 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).brawl,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).brawl = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "brawl",
                JsonPropertyName = null
            });

            var propInfo16 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).alchemy,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).alchemy = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "alchemy",
                JsonPropertyName = null
            });

            // "paupercommander" works like "standardbrawl": it is one lowercase key. A JSON field
            // spelled "pauper_commander" would not bind to it under the default, case-sensitive
            // matching.
            var propInfo17 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).paupercommander,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).paupercommander = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "paupercommander",
                JsonPropertyName = null
            });

            var propInfo18 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).duel,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).duel = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "duel",
                JsonPropertyName = null
            });

            var propInfo19 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).oldschool,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).oldschool = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "oldschool",
                JsonPropertyName = null
            });

            var propInfo20 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).premodern,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).premodern = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "premodern",
                JsonPropertyName = null
            });

            // To add a legality field, three edits are needed: a block like this one, its variable
            // in the returned array, and a matching WriteString in LegalitiesSerializeHandler. If
            // only some are made, metadata-driven serialization and the direct handler produce
            // different JSON.
            var propInfo21 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).predh,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities)obj).predh = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "predh",
                JsonPropertyName = null
            });

            // The array order sets the property order for metadata-driven writing, and it matches
            // the WriteString order in LegalitiesSerializeHandler, so both paths emit "standard"
            // first and "predh" last. Reading does not depend on this order, because incoming keys
            // are matched by name.
            return [propInfo0, propInfo1, propInfo2, propInfo3, propInfo4, propInfo5, propInfo6, propInfo7, propInfo8, propInfo9, propInfo10, propInfo11, propInfo12, propInfo13, propInfo14, propInfo15, propInfo16, propInfo17, propInfo18, propInfo19, propInfo20, propInfo21];
        }

        /// <summary>
        /// Writes a Legalities straight to the writer without consulting the property metadata. All
        /// 22 properties are written every time, in a fixed order, including null ones. Key names
        /// come from the PropName_ fields, so the options' naming policy and ignore conditions play
        /// no part in this path.
        /// </summary>
        private void LegalitiesSerializeHandler(Utf8JsonWriter writer, global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities? value)
        {
            // A null object becomes the JSON literal null. The early return keeps the writer from
            // opening an object for it.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Every WriteString below must stay between WriteStartObject and WriteEndObject. With
            // its default validation, Utf8JsonWriter throws InvalidOperationException for a
            // property written outside an object, and it also throws if the object is left
            // unclosed when the next value starts.
            writer.WriteStartObject();
            // WriteString writes JSON null for a null string. For example, a Legalities with only
            // standard set produces one string value and 21 nulls, not a shorter object.
            writer.WriteString(PropName_standard, value.standard);
            writer.WriteString(PropName_future, value.future);
            writer.WriteString(PropName_historic, value.historic);
            writer.WriteString(PropName_timeless, value.timeless);
            writer.WriteString(PropName_gladiator, value.gladiator);
            writer.WriteString(PropName_pioneer, value.pioneer);
            writer.WriteString(PropName_explorer, value.explorer);
            writer.WriteString(PropName_modern, value.modern);
            writer.WriteString(PropName_legacy, value.legacy);
            writer.WriteString(PropName_pauper, value.pauper);
            writer.WriteString(PropName_vintage, value.vintage);
            writer.WriteString(PropName_penny, value.penny);
            writer.WriteString(PropName_commander, value.commander);
            writer.WriteString(PropName_oathbreaker, value.oathbreaker);
            writer.WriteString(PropName_standardbrawl, value.standardbrawl);
            writer.WriteString(PropName_brawl, value.brawl);
            writer.WriteString(PropName_alchemy, value.alchemy);
            writer.WriteString(PropName_paupercommander, value.paupercommander);
            writer.WriteString(PropName_duel, value.duel);
            writer.WriteString(PropName_oldschool, value.oldschool);
            writer.WriteString(PropName_premodern, value.premodern);
            writer.WriteString(PropName_predh, value.predh);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Gives callers the Preview metadata without repeating the resolver lookup. The first read
        /// fills the _Preview field, and later reads return that same instance.
        /// </summary>
        public JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Preview> Preview
        {
            // The ?? makes the lookup run only while _Preview is null. Options.GetTypeInfo
            // resolves the type through the options' resolver chain and throws if no resolver
            // supplies metadata for Preview. The cast to the generic JsonTypeInfo throws
            // InvalidCastException if the returned object is of another type.
            get => _Preview ?? (_Preview = (JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Preview>)Options.GetTypeInfo(typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Preview)));
        }

        /// <summary>
        /// Produces the JsonTypeInfo for Preview under the given options. It first gives
        /// TryGetTypeInfoForRuntimeCustomConverter the chance to supply the metadata, and only when
        /// that returns false does it build object metadata from the members below. Either way, the
        /// result is stamped with this context as its originating resolver.
        /// </summary>
        private JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Preview> Create_Preview(JsonSerializerOptions options)
        {
            // When the call returns true, its jsonTypeInfo is used as is. The object-metadata
            // block is skipped, and only OriginatingResolver is set afterwards.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::MtgCardKeeper.WasmShared.ScryfallModels.Preview>(options, out JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Preview> jsonTypeInfo))
            {
                // PropertyMetadataInitializer is a lambda, so PreviewPropInit runs only when the
                // library asks for the property list, not when this object is built. The lambda
                // ignores its argument and uses the options captured from this method.
                var objectInfo = new JsonObjectInfoValues<global::MtgCardKeeper.WasmShared.ScryfallModels.Preview>
                {
                    // With a parameterless constructor, deserialization first creates an empty
                    // Preview and then calls a setter for each key it recognizes. Keys missing
                    // from the JSON leave whatever the constructor set.
                    // ObjectWithParameterizedConstructorCreator and
                    // ConstructorParameterMetadataInitializer are null, so no
                    // constructor-parameter binding is attempted.
                    ObjectCreator = () => new global::MtgCardKeeper.WasmShared.ScryfallModels.Preview(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PreviewPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = PreviewSerializeHandler
                };

                // CreateObjectInfo joins the creator, the property initializer and
                // PreviewSerializeHandler into one JsonTypeInfo tied to the given options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Preview>(options, objectInfo);
                // default for JsonNumberHandling is Strict, so numbers are accepted only as JSON
                // number tokens. All three Preview properties in PreviewPropInit are strings, so
                // this setting does not change how they are read.
                jsonTypeInfo.NumberHandling = default;
            }

            // This runs on both branches, so every Preview JsonTypeInfo returned here records this
            // context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds the three Preview property descriptors for the given options: source, source_uri
        /// and previewed_at. The settings follow the same pattern as the Legalities blocks, and
        /// each call creates new objects.
        /// </summary>
        private static JsonPropertyInfo[] PreviewPropInit(JsonSerializerOptions options)
        {
            // The getter and setter cast their object argument to Preview. A JSON null for
            // "source" is stored as null.
            var propInfo0 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Preview),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Preview)obj).source,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Preview)obj).source = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "source",
                JsonPropertyName = null
            });

            // Because JsonPropertyName is null, the key comes from "source_uri" through the naming
            // policy. With no policy, or SnakeCaseLower, it stays "source_uri"; KebabCaseLower
            // would turn it into "source-uri". PreviewSerializeHandler always writes
            // PropName_source_uri, whatever the policy is.
            var propInfo1 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Preview),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Preview)obj).source_uri,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Preview)obj).source_uri = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "source_uri",
                JsonPropertyName = null
            });

            // previewed_at is kept as a string, so incoming text is stored exactly as received and
            // not parsed as a date. A JSON number in this field fails the string conversion and
            // ends deserialization with a JsonException.
            var propInfo2 = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Preview),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Preview)obj).previewed_at,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Preview)obj).previewed_at = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "previewed_at",
                JsonPropertyName = null
            });

            // This order (source, source_uri, previewed_at) matches the write order in
            // PreviewSerializeHandler.
            return [propInfo0, propInfo1, propInfo2];
        }

        /// <summary>
        /// Writes a Preview directly to the writer, skipping the metadata path. All three
        /// properties are always written, and a property that is null becomes a JSON null.
        /// </summary>
        private void PreviewSerializeHandler(Utf8JsonWriter writer, global::MtgCardKeeper.WasmShared.ScryfallModels.Preview? value)
        {
            // A null Preview becomes the JSON literal null instead of an object, and the return
            // keeps any braces from being written.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // The three WriteString calls must stay inside this start/end pair, for the same
            // writer-validation reason as in LegalitiesSerializeHandler.
            writer.WriteStartObject();
            writer.WriteString(PropName_source, value.source);
            writer.WriteString(PropName_source_uri, value.source_uri);
            writer.WriteString(PropName_previewed_at, value.previewed_at);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Same lazy caching as Preview, using the _Prices field: the first read asks
        /// Options.GetTypeInfo for Prices and later reads return the stored instance.
        /// </summary>
        public JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Prices> Prices
        {
            // A failed lookup throws before the assignment, so _Prices stays null and the next
            // read tries again.
            get => _Prices ?? (_Prices = (JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Prices>)Options.GetTypeInfo(typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Prices)));
        }
    }
