/*
 * Supplies System.Text.Json metadata and direct writers for the Card_Faces type, arrays of it, and
 * the Image_Uris and Image_Uris1 types. For each type, a public JsonTypeInfo property resolves
 * once through Options.GetTypeInfo and caches the result. That resolution reaches a Create_
 * method, which either takes a converter registered on the options at runtime or builds metadata
 * from a creator, a property initializer and a serialize handler. The PropInit methods describe
 * each member by name with getter and setter delegates, which reading relies on. The
 * SerializeHandler methods write JSON directly in a fixed key order and hand nested arrays and
 * objects to sibling handlers.
 */
namespace MtgCardKeeper.WasmShared.ScryfallModels
{
    using global::System;
    using global::System.Buffers;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    public partial class ModelsJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the 15 property descriptors for Card_Faces, in the same order that
        /// Card_FacesSerializeHandler writes its keys. Each descriptor casts the incoming object to
        /// Card_Faces in its getter and setter, so it must only be used with instances of that
        /// type. Converter is null in every entry, so each member's converter is looked up from the
        /// options by the member's declared type. JsonPropertyName is null, so the JSON key comes
        /// from PropertyName after any naming policy on the options.
        /// </summary>
        private static JsonPropertyInfo[] Card_FacesPropInit(JsonSerializerOptions options)
        {
            // The array length must equal the number of descriptors filled in below. A member
            // added without raising it fails with IndexOutOfRangeException, and a raised length
            // with no matching entry leaves a null slot.
            var properties = new JsonPropertyInfo[15];

            // IgnoreCondition and NumberHandling are left at default, which is null, so the
            // options' DefaultIgnoreCondition and NumberHandling apply to this member. The same
            // holds for every descriptor in this file.
            JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj)._object,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj)._object = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "_object",
                JsonPropertyName = null,
            };

            // CreatePropertyInfo binds the descriptor to these options. Descriptors built for one
            // options instance therefore belong to it and should not be reused with another.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            JsonPropertyInfoValues<string> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).name,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).name = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "name",
                JsonPropertyName = null,
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // mana_cost is read and written as a plain string, like every member here except
            // colors and image_uris. No parsing of its content happens at this layer.
            JsonPropertyInfoValues<string> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).mana_cost,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).mana_cost = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "mana_cost",
                JsonPropertyName = null,
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            JsonPropertyInfoValues<string> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).type_line,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).type_line = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "type_line",
                JsonPropertyName = null,
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            JsonPropertyInfoValues<string> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).oracle_text,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).oracle_text = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "oracle_text",
                JsonPropertyName = null,
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            // colors is the only array-typed member of Card_Faces. Its string[] converter is
            // resolved from the options, while the direct writer uses StringArraySerializeHandler
            // instead.
            JsonPropertyInfoValues<string[]> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).colors,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).colors = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "colors",
                JsonPropertyName = null,
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            // power and toughness are declared as string, not as a number type. NumberHandling on
            // the options has no effect on them, and JSON numbers in these positions will not bind
            // to a string member by default.
            JsonPropertyInfoValues<string> info6 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).power,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).power = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "power",
                JsonPropertyName = null,
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            JsonPropertyInfoValues<string> info7 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).toughness,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).toughness = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "toughness",
                JsonPropertyName = null,
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            JsonPropertyInfoValues<string> info8 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).flavor_text,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).flavor_text = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "flavor_text",
                JsonPropertyName = null,
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

            JsonPropertyInfoValues<string> info9 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).watermark,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).watermark = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "watermark",
                JsonPropertyName = null,
            };

            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);

            JsonPropertyInfoValues<string> info10 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).artist,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).artist = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "artist",
                JsonPropertyName = null,
            };

            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);

            JsonPropertyInfoValues<string> info11 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).artist_id,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).artist_id = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "artist_id",
                JsonPropertyName = null,
            };

            properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);

            JsonPropertyInfoValues<string> info12 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).illustration_id,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).illustration_id = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "illustration_id",
                JsonPropertyName = null,
            };

            properties[12] = JsonMetadataServices.CreatePropertyInfo(options, info12);

            // image_uris is typed as Image_Uris1, not Image_Uris, so its nested metadata comes
            // from the Image_Uris1 type info rather than from Image_UrisPropInit.
            JsonPropertyInfoValues<global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1> info13 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).image_uris,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).image_uris = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "image_uris",
                JsonPropertyName = null,
            };

            properties[13] = JsonMetadataServices.CreatePropertyInfo(options, info13);

            JsonPropertyInfoValues<string> info14 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).flavor_name,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces)obj).flavor_name = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "flavor_name",
                JsonPropertyName = null,
            };

            properties[14] = JsonMetadataServices.CreatePropertyInfo(options, info14);

            // The resolver takes this array as the full property list for Card_Faces. Any member
            // missing from it is neither read nor written through metadata.
            return properties;
        }

        /// <summary>
        /// Writes a Card_Faces straight to the writer without using the descriptors above. A null
        /// instance becomes a JSON null, and otherwise all 15 keys are written. WriteString emits
        /// JSON null for a null string, so a face with only a name set still writes "mana_cost":
        /// null and the rest. Ignore conditions on the options are not consulted on this path.
        /// </summary>
        private void Card_FacesSerializeHandler(Utf8JsonWriter writer, global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces value)
        {
            if (value == null)
            {
                // The early return matters: it keeps the writer from opening an object for a null
                // face. Callers such as Card_FacesArraySerializeHandler rely on it to emit null
                // elements.
                writer.WriteNullValue();
                return;
            }

            // Keys come from the pre-encoded PropName_ values and are written in the same order as
            // the descriptors. Changing one list without the other makes the direct and metadata
            // paths produce different key orders.
            writer.WriteStartObject();

            writer.WriteString(PropName__object, value._object);
            writer.WriteString(PropName_name, value.name);
            writer.WriteString(PropName_mana_cost, value.mana_cost);
            writer.WriteString(PropName_type_line, value.type_line);
            writer.WriteString(PropName_oracle_text, value.oracle_text);

            // For nested values the key is written first and the value comes from a separate
            // handler. That handler must write exactly one JSON value, including null, or the
            // object becomes malformed.
            writer.WritePropertyName(PropName_colors);
            this.StringArraySerializeHandler(writer, value.colors);
            writer.WriteString(PropName_power, value.power);
            writer.WriteString(PropName_toughness, value.toughness);
            writer.WriteString(PropName_flavor_text, value.flavor_text);
            writer.WriteString(PropName_watermark, value.watermark);
            writer.WriteString(PropName_artist, value.artist);
            writer.WriteString(PropName_artist_id, value.artist_id);
            writer.WriteString(PropName_illustration_id, value.illustration_id);

            // image_uris goes through Image_Uris1SerializeHandler, matching its Image_Uris1
            // declared type. Routing it to Image_UrisSerializeHandler would not compile, because
            // the value's type differs.
            writer.WritePropertyName(PropName_image_uris);
            this.Image_Uris1SerializeHandler(writer, value.image_uris);
            writer.WriteString(PropName_flavor_name, value.flavor_name);

            // Closes the object opened by WriteStartObject. Every path past the null check must
            // reach it, or the writer throws when the enclosing structure is closed.
            writer.WriteEndObject();
        }

        /// <summary>
        /// The first read resolves the type info through Options.GetTypeInfo, which leads to
        /// Create_Card_FacesArray, and stores it in _Card_FacesArray. Later reads return that
        /// stored instance. The cast assumes the options return the generic JsonTypeInfo for
        /// Card_Faces[], which holds when this context is the resolver for that type.
        /// </summary>
        public JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces[]> Card_FacesArray
        {
            get => _Card_FacesArray ??= (JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces[]>)Options.GetTypeInfo(typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces[]));
        }

        /// <summary>
        /// Returns the JsonTypeInfo for Card_Faces[]. If the options carry a runtime converter for
        /// the array type, TryGetTypeInfoForRuntimeCustomConverter supplies info built on it and
        /// the metadata branch is skipped. Otherwise CreateArrayInfo builds array metadata whose
        /// elements use the Card_Faces type info from the same options.
        /// </summary>
        private JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces[]> Create_Card_FacesArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces[]>(options, out JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces[]> jsonTypeInfo))
            {
                // ObjectCreator is null because CreateArrayInfo's array handling builds the array
                // while reading. Only a direct write handler is supplied here.
                JsonCollectionInfoValues<global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = Card_FacesArraySerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces>(options, objectInfo);
                // Null means no per-type override, so number handling falls back to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set in both branches so that the info, even one built from a runtime converter,
            // records this context as the resolver it came from.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes a Card_Faces[] as a JSON array. A null array becomes a JSON null, and an empty
        /// array becomes []. Each element goes through Card_FacesSerializeHandler, so a two-element
        /// array whose second slot is null writes [{...}, null].
        /// </summary>
        private void Card_FacesArraySerializeHandler(Utf8JsonWriter writer, global::MtgCardKeeper.WasmShared.ScryfallModels.Card_Faces[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // Elements are written in index order with no filtering, so the JSON array always has
            // the same length as value.
            for (int i = 0; i < value.Length; i++)
            {
                this.Card_FacesSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Same lazy caching as Card_FacesArray: the first read goes through Options.GetTypeInfo to
        /// Create_Image_Uris and stores the result in _Image_Uris.
        /// </summary>
        public JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris> Image_Uris
        {
            get => _Image_Uris ??= (JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris>)Options.GetTypeInfo(typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris));
        }

        /// <summary>
        /// Builds object metadata for Image_Uris unless a runtime converter on the options takes
        /// over. Instances are made through the parameterless constructor, and members are then
        /// filled by the setters from Image_UrisPropInit.
        /// </summary>
        private JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris> Create_Image_Uris(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris>(options, out JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris> jsonTypeInfo))
            {
                // PropertyMetadataInitializer ignores its argument and captures options.
                // Image_UrisPropInit therefore runs only when the library first asks for the
                // property list, and it binds to the same options as this type info.
                JsonObjectInfoValues<global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris> objectInfo = new()
                {
                    ObjectCreator = () => new global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => Image_UrisPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = Image_UrisSerializeHandler
                };

                // No constructor-parameter metadata is given, so reading always goes
                // create-then-set and never binds JSON values to constructor arguments.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the six string members of Image_Uris: small, normal, large, png, art_crop and
        /// border_crop. The getters and setters cast the incoming object to Image_Uris. Keys follow
        /// PropertyName and the options' naming policy, and each member's converter is resolved
        /// from the options.
        /// </summary>
        private static JsonPropertyInfo[] Image_UrisPropInit(JsonSerializerOptions options)
        {
            // Must stay equal to the six entries filled in below. The same rule as in
            // Card_FacesPropInit applies: a mismatch either overflows the array or leaves a null
            // descriptor.
            var properties = new JsonPropertyInfo[6];

            JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris)obj).small,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris)obj).small = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "small",
                JsonPropertyName = null,
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            JsonPropertyInfoValues<string> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris)obj).normal,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris)obj).normal = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "normal",
                JsonPropertyName = null,
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            JsonPropertyInfoValues<string> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris)obj).large,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris)obj).large = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "large",
                JsonPropertyName = null,
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            JsonPropertyInfoValues<string> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris)obj).png,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris)obj).png = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "png",
                JsonPropertyName = null,
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            JsonPropertyInfoValues<string> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris)obj).art_crop,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris)obj).art_crop = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "art_crop",
                JsonPropertyName = null,
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            JsonPropertyInfoValues<string> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris)obj).border_crop,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris)obj).border_crop = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "border_crop",
                JsonPropertyName = null,
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            // The resolver treats these six descriptors as the complete member list for Image_Uris
            // when reading.
            return properties;
        }

        /// <summary>
        /// Writes an Image_Uris directly. A null instance becomes a JSON null; otherwise all six
        /// keys are written in descriptor order, and null strings become JSON null rather than
        /// being skipped. Nothing in this file calls this handler; it is reached through the
        /// SerializeHandler set in Create_Image_Uris.
        /// </summary>
        private void Image_UrisSerializeHandler(Utf8JsonWriter writer, global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Only string values are written between start and end, so no nested handler can leave
            // the object unbalanced.
            writer.WriteStartObject();

            writer.WriteString(PropName_small, value.small);
            writer.WriteString(PropName_normal, value.normal);
            writer.WriteString(PropName_large, value.large);
            writer.WriteString(PropName_png, value.png);
            writer.WriteString(PropName_art_crop, value.art_crop);
            writer.WriteString(PropName_border_crop, value.border_crop);

            // Closes the object; this handler writes one complete JSON value, as its callers
            // expect.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached type info for Image_Uris1, the type of Card_Faces.image_uris. It is resolved
        /// separately from Image_Uris even though both describe image links, so each type keeps its
        /// own metadata.
        /// </summary>
        public JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1> Image_Uris1
        {
            get => _Image_Uris1 ??= (JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1>)Options.GetTypeInfo(typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1));
        }

        /// <summary>
        /// Builds object metadata for Image_Uris1 in the same way as Create_Image_Uris. It uses a
        /// parameterless constructor and property descriptors from Image_Uris1PropInit, which run
        /// on first need with the captured options. Image_Uris1SerializeHandler is the writer that
        /// Card_FacesSerializeHandler also calls directly.
        /// </summary>
        private JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1> Create_Image_Uris1(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1>(options, out JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1> jsonTypeInfo))
            {
                // The creator and initializer refer only to Image_Uris1 members. Image_Uris
                // descriptors must not be substituted here, because their getters cast to the
                // other type and would fail at runtime.
                JsonObjectInfoValues<global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1> objectInfo = new()
                {
                    ObjectCreator = () => new global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => Image_Uris1PropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = Image_Uris1SerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1>(options, objectInfo);
                // As with the other types, null leaves number handling to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks this context as the origin of the returned info in both branches, matching the
            // other Create_ methods.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
