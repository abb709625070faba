#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219 // Variable assigned but never used
#pragma warning disable IDE0059 // Remove unnecessary value assignment
#nullable enable annotations

namespace MtgCardKeeper.WasmShared.ScryfallModels
{
    using System;
    using System.Text.Json;
    using System.Text.Json.Nodes;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    public partial class ModelsJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the Prices metadata for the given options. A custom converter registered at run
        /// time for Prices takes priority: when TryGetTypeInfoForRuntimeCustomConverter finds one,
        /// its info is used and the whole object-info block is skipped. Otherwise the info is
        /// assembled from a parameterless constructor, the deferred property list and the direct
        /// write handler.
        /// </summary>
        private JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Prices> Create_Prices(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::MtgCardKeeper.WasmShared.ScryfallModels.Prices>(options, out JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Prices>? jsonTypeInfo))
            {
                // ObjectCreator gives deserialization an empty Prices before members are set.
                // PropertyMetadataInitializer ignores its argument and captures options, so
                // PricesPropInit builds property infos against the same options this type info
                // belongs to.
                JsonObjectInfoValues<global::MtgCardKeeper.WasmShared.ScryfallModels.Prices> objectInfo = new()
                {
                    ObjectCreator = static () => new global::MtgCardKeeper.WasmShared.ScryfallModels.Prices(),
                    PropertyMetadataInitializer = _ => PricesPropInit(options),
                    SerializeHandler = PricesSerializeHandler
                };

                // CreateObjectInfo combines options with the values above into the type info that
                // is returned.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null means no type-level number-handling override; every member of Prices is a
                // string, so numeric handling has nothing to act on.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both branches, so even a converter-based info reports this context as the
            // resolver it came from.
            jsonTypeInfo.OriginatingResolver = this;

            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns one property info per member of Prices, six in all, in slots 0 to 5 matching the
        /// order PricesSerializeHandler writes them. Adding a member means growing the array,
        /// filling a new slot here and adding a WriteString line to the handler.
        /// </summary>
        private static JsonPropertyInfo[] PricesPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[6];

            // Each descriptor pairs a static getter and setter with the member name. The
            // null-forgiving operator in the setter only silences the nullable warning, so a JSON
            // null is stored as null. JsonPropertyName null means no name override, so the JSON
            // key comes from PropertyName, here "usd".
            JsonPropertyInfoValues<string?> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Prices),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Prices)obj).usd,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Prices)obj).usd = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "usd",
                JsonPropertyName = null
            };

            // CreatePropertyInfo turns the descriptor into a JsonPropertyInfo bound to options;
            // the same call repeats for every slot below.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // The next five descriptors differ from info0 only in the member they access and the
            // name they carry: usd_foil, usd_etched, eur, eur_foil and tix.
            JsonPropertyInfoValues<string?> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Prices),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Prices)obj).usd_foil,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Prices)obj).usd_foil = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "usd_foil",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            JsonPropertyInfoValues<string?> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Prices),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Prices)obj).usd_etched,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Prices)obj).usd_etched = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "usd_etched",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            JsonPropertyInfoValues<string?> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Prices),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Prices)obj).eur,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Prices)obj).eur = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "eur",
                JsonPropertyName = null
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            JsonPropertyInfoValues<string?> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Prices),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Prices)obj).eur_foil,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Prices)obj).eur_foil = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "eur_foil",
                JsonPropertyName = null
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            JsonPropertyInfoValues<string?> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Prices),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Prices)obj).tix,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Prices)obj).tix = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "tix",
                JsonPropertyName = null
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            // All six slots are filled by this point, so callers never see a null entry in the
            // array.
            return properties;
        }

        /// <summary>
        /// Writes a Prices straight to the writer without consulting the property list. A null
        /// instance becomes a JSON null literal. Otherwise all six keys are always written, and a
        /// null member gives a null value. For example, usd "0.25" with the rest null yields
        /// {"usd":"0.25","usd_foil":null,"usd_etched":null,"eur":null,"eur_foil":null,"tix":null}.
        /// </summary>
        private void PricesSerializeHandler(Utf8JsonWriter writer, global::MtgCardKeeper.WasmShared.ScryfallModels.Prices? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                // Returning here keeps object braces from following the null literal.
                return;
            }

            // The key text comes from the PropName_ values rather than from the names in
            // PricesPropInit, so a rename has to change both; this sequence is also the key order
            // in the output.
            writer.WriteStartObject();
            writer.WriteString(PropName_usd, value.usd);
            writer.WriteString(PropName_usd_foil, value.usd_foil);
            writer.WriteString(PropName_usd_etched, value.usd_etched);
            writer.WriteString(PropName_eur, value.eur);
            writer.WriteString(PropName_eur_foil, value.eur_foil);
            writer.WriteString(PropName_tix, value.tix);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Caches the Purchase_Uris info in _Purchase_Uris. On first read, Options.GetTypeInfo
        /// resolves the type through the options' resolver chain, and the cast narrows it to the
        /// generic form; a resolver returning info for another type would make that cast throw.
        /// Later reads return the cached object. There is no lock, so concurrent first reads may
        /// each resolve, and the last assignment wins.
        /// </summary>
        public JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Purchase_Uris> Purchase_Uris
        {
            get => _Purchase_Uris ?? (_Purchase_Uris = (JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Purchase_Uris>)Options.GetTypeInfo(typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Purchase_Uris)));
        }

        /// <summary>
        /// Follows the same steps as Create_Prices for Purchase_Uris. A runtime custom converter
        /// wins. Otherwise the info gets a parameterless creator, a deferred property list and a
        /// direct write handler. The originating resolver is set either way.
        /// </summary>
        private JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Purchase_Uris> Create_Purchase_Uris(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::MtgCardKeeper.WasmShared.ScryfallModels.Purchase_Uris>(options, out JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Purchase_Uris>? jsonTypeInfo))
            {
                JsonObjectInfoValues<global::MtgCardKeeper.WasmShared.ScryfallModels.Purchase_Uris> objectInfo = new()
                {
                    ObjectCreator = static () => new global::MtgCardKeeper.WasmShared.ScryfallModels.Purchase_Uris(),
                    PropertyMetadataInitializer = _ => Purchase_UrisPropInit(options),
                    SerializeHandler = Purchase_UrisSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // As with Prices, no number-handling override is needed because all three members
                // are strings.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;

            return jsonTypeInfo;
        }

        /// <summary>
        /// Lists the three link members tcgplayer, cardmarket and cardhoarder in slots 0 to 2, the
        /// order Purchase_UrisSerializeHandler writes them.
        /// </summary>
        private static JsonPropertyInfo[] Purchase_UrisPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            // JsonPropertyName is null, so the JSON key is the member name itself; the setter
            // stores a JSON null unchanged despite the null-forgiving operator.
            JsonPropertyInfoValues<string?> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Purchase_Uris),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Purchase_Uris)obj).tcgplayer,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Purchase_Uris)obj).tcgplayer = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "tcgplayer",
                JsonPropertyName = null
            };

            // Each slot is created against the same options passed to Create_Purchase_Uris through
            // the captured initializer.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            JsonPropertyInfoValues<string?> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Purchase_Uris),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Purchase_Uris)obj).cardmarket,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Purchase_Uris)obj).cardmarket = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "cardmarket",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            JsonPropertyInfoValues<string?> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Purchase_Uris),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Purchase_Uris)obj).cardhoarder,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Purchase_Uris)obj).cardhoarder = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "cardhoarder",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        /// <summary>
        /// A null instance writes a null literal. Otherwise all three keys appear and null members
        /// are written as JSON null. For example, only cardmarket set to "x" gives
        /// {"tcgplayer":null,"cardmarket":"x","cardhoarder":null}.
        /// </summary>
        private void Purchase_UrisSerializeHandler(Utf8JsonWriter writer, global::MtgCardKeeper.WasmShared.ScryfallModels.Purchase_Uris? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Keep these lines in the same order and spelling as Purchase_UrisPropInit so reading
            // and writing agree on the keys.
            writer.WriteString(PropName_tcgplayer, value.tcgplayer);
            writer.WriteString(PropName_cardmarket, value.cardmarket);
            writer.WriteString(PropName_cardhoarder, value.cardhoarder);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached the same way as Purchase_Uris, in _Related_Uris. Options resolves the type on
        /// first read, and the cast throws if the resolved info is for a different type.
        /// </summary>
        public JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris> Related_Uris
        {
            get => _Related_Uris ?? (_Related_Uris = (JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris>)Options.GetTypeInfo(typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris)));
        }

        /// <summary>
        /// Builds the Related_Uris info with the same rule: a runtime custom converter takes
        /// priority, otherwise object metadata is assembled here. OriginatingResolver is set on
        /// both paths.
        /// </summary>
        private JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris> Create_Related_Uris(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris>(options, out JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris>? jsonTypeInfo))
            {
                JsonObjectInfoValues<global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris> objectInfo = new()
                {
                    ObjectCreator = static () => new global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris(),
                    PropertyMetadataInitializer = _ => Related_UrisPropInit(options),
                    SerializeHandler = Related_UrisSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;

            return jsonTypeInfo;
        }

        /// <summary>
        /// Holds four members in slots 0 to 3: gatherer, tcgplayer_infinite_articles,
        /// tcgplayer_infinite_decks and edhrec. No JsonPropertyName override is given, so the keys
        /// are the member names verbatim, underscores included.
        /// </summary>
        private static JsonPropertyInfo[] Related_UrisPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[4];

            JsonPropertyInfoValues<string?> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris)obj).gatherer,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris)obj).gatherer = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "gatherer",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // The two tcgplayer_infinite_ members are separate strings with separate accessors;
            // each gets its own slot.
            JsonPropertyInfoValues<string?> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris)obj).tcgplayer_infinite_articles,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris)obj).tcgplayer_infinite_articles = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "tcgplayer_infinite_articles",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            JsonPropertyInfoValues<string?> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris)obj).tcgplayer_infinite_decks,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris)obj).tcgplayer_infinite_decks = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "tcgplayer_infinite_decks",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            JsonPropertyInfoValues<string?> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris)obj).edhrec,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris)obj).edhrec = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "edhrec",
                JsonPropertyName = null
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            // All four slots are filled before returning, matching the four WriteString calls in
            // Related_UrisSerializeHandler.
            return properties;
        }

        /// <summary>
        /// Writes a Related_Uris directly. A null instance gives a null literal; otherwise all four
        /// keys are written, and null members become JSON null rather than being omitted.
        /// </summary>
        private void Related_UrisSerializeHandler(Utf8JsonWriter writer, global::MtgCardKeeper.WasmShared.ScryfallModels.Related_Uris? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Order here is the output key order: gatherer, the two tcgplayer_infinite_ links,
            // then edhrec.
            writer.WriteStartObject();
            writer.WriteString(PropName_gatherer, value.gatherer);
            writer.WriteString(PropName_tcgplayer_infinite_articles, value.tcgplayer_infinite_articles);
            writer.WriteString(PropName_tcgplayer_infinite_decks, value.tcgplayer_infinite_decks);
            writer.WriteString(PropName_edhrec, value.edhrec);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Caches the ScryfallCard info in _ScryfallCard on first read, resolving it through
        /// Options and casting it to the generic form, with the same unlocked last-write-wins
        /// behaviour as the other cached properties.
        /// </summary>
        public JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.ScryfallCard> ScryfallCard
        {
            get => _ScryfallCard ?? (_ScryfallCard = (JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.ScryfallCard>)Options.GetTypeInfo(typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.ScryfallCard)));
        }

        /// <summary>
        /// Builds the card metadata the same way as the smaller types. It gives priority to a
        /// runtime custom converter and otherwise delegates the property list to
        /// ScryfallCardPropInit and writing to ScryfallCardSerializeHandler.
        /// </summary>
        private JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.ScryfallCard> Create_ScryfallCard(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::MtgCardKeeper.WasmShared.ScryfallModels.ScryfallCard>(options, out JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.ScryfallCard>? jsonTypeInfo))
            {
                // The creator needs a parameterless ScryfallCard constructor; members are then
                // filled through the property infos that ScryfallCardPropInit returns.
                JsonObjectInfoValues<global::MtgCardKeeper.WasmShared.ScryfallModels.ScryfallCard> objectInfo = new()
                {
                    ObjectCreator = static () => new global::MtgCardKeeper.WasmShared.ScryfallModels.ScryfallCard(),
                    PropertyMetadataInitializer = _ => ScryfallCardPropInit(options),
                    SerializeHandler = ScryfallCardSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // Marks this context as the source of the card info on both the converter path and the
            // object-info path.
            jsonTypeInfo.OriginatingResolver = this;

            return jsonTypeInfo;
        }
    }
}
