#pragma warning disable CS0219 // Variable is assigned but its value is never used
#pragma warning disable CS8604 // Possible null reference argument.
#pragma warning disable CS8620 // Argument cannot be used for parameter due to differences in the nullability of reference types.
#pragma warning disable RS0016 // Symbol is not part of the declared API

namespace MtgCardKeeper.WasmShared.ScryfallModels
{
    public partial class ModelsJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] Image_Uris1PropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1)obj).small!,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1)obj).small = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "small",
                JsonPropertyName = null,
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1)obj).normal!,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1)obj).normal = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "normal",
                JsonPropertyName = null,
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1)obj).large!,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1)obj).large = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "large",
                JsonPropertyName = null,
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1)obj).png!,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1)obj).png = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "png",
                JsonPropertyName = null,
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1)obj).art_crop!,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1)obj).art_crop = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "art_crop",
                JsonPropertyName = null,
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1),
                Converter = null,
                Getter = static obj => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1)obj).border_crop!,
                Setter = static (obj, value) => ((global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1)obj).border_crop = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "border_crop",
                JsonPropertyName = null,
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

            return properties;
        }

        private void Image_Uris1SerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::MtgCardKeeper.WasmShared.ScryfallModels.Image_Uris1? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteString(PropName_small, value.small!);
            writer.WriteString(PropName_normal, value.normal!);
            writer.WriteString(PropName_large, value.large!);
            writer.WriteString(PropName_png, value.png!);
            writer.WriteString(PropName_art_crop, value.art_crop!);
            writer.WriteString(PropName_border_crop, value.border_crop!);

            writer.WriteEndObject();
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities> Legalities
        {
            get => _Legalities ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities>)Options.GetTypeInfo(typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities> Create_Legalities(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities>
                {
                    ObjectCreator = static () => new global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => LegalitiesPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = LegalitiesSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::MtgCardKeeper.WasmShared.ScryfallModels.Legalities>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
