// Stand-in for the hash-id converter attributes of ShiftSoftware.ShiftEntity, a package that no registry
// serves. As System.Text.Json converter attributes they write a numeric id, held in a string property or in
// ShiftEntitySelectDTO.Value, as a hash id and read a hash id back to the number; Hashids.net does the
// hashing. Each attribute type salts with its own name unless a salt is given, so that ids of different
// types differ and a hash id of one type is refused by another.
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;
using HashidsNet;

namespace ShiftSoftware.ShiftEntity.Model.HashIds
{
    public class JsonHashIdConverterAttribute<T> : JsonConverterAttribute
    {
        private readonly Hashids hashids;
        private readonly bool acceptUnencodedIds;

        public JsonHashIdConverterAttribute(int minHashLength) : this(minHashLength, null, null, false)
        {
        }

        public JsonHashIdConverterAttribute(int minHashLength, string salt, string alphabet, bool acceptUnencodedIds)
        {
            hashids = new Hashids(salt ?? typeof(T).Name, minHashLength, alphabet ?? Hashids.DEFAULT_ALPHABET);
            this.acceptUnencodedIds = acceptUnencodedIds;
        }

        public override JsonConverter CreateConverter(Type typeToConvert)
        {
            return typeToConvert == typeof(ShiftEntitySelectDTO) ? new SelectConverter(this) : new IdConverter(this);
        }

        private string Encode(string id)
        {
            if (!long.TryParse(id, NumberStyles.None, CultureInfo.InvariantCulture, out var number))
                throw new JsonException($"'{id}' is not a numeric id.");

            return hashids.EncodeLong(number);
        }

        private string Decode(string hashId)
        {
            if (hashids.TryDecodeSingleLong(hashId, out var number))
                return number.ToString(CultureInfo.InvariantCulture);

            // An id that arrives unencoded passes only where the attribute accepts it.
            if (acceptUnencodedIds && long.TryParse(hashId, NumberStyles.None, CultureInfo.InvariantCulture, out _))
                return hashId;

            throw new JsonException($"'{hashId}' is not a {typeof(T).Name} hash id.");
        }

        private class IdConverter(JsonHashIdConverterAttribute<T> attribute) : JsonConverter<string>
        {
            public override string Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                return attribute.Decode(reader.GetString());
            }

            public override void Write(Utf8JsonWriter writer, string value, JsonSerializerOptions options)
            {
                writer.WriteStringValue(attribute.Encode(value));
            }
        }

        private class SelectConverter(JsonHashIdConverterAttribute<T> attribute) : JsonConverter<ShiftEntitySelectDTO>
        {
            public override ShiftEntitySelectDTO Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                var select = JsonSerializer.Deserialize<ShiftEntitySelectDTO>(ref reader, options);
                if (select?.Value != null)
                    select.Value = attribute.Decode(select.Value);

                return select;
            }

            public override void Write(Utf8JsonWriter writer, ShiftEntitySelectDTO value, JsonSerializerOptions options)
            {
                var encoded = new ShiftEntitySelectDTO { Value = value.Value == null ? null : attribute.Encode(value.Value), Text = value.Text };
                JsonSerializer.Serialize(writer, encoded, options);
            }
        }
    }

    public class UserHashIdConverter : JsonHashIdConverterAttribute<UserHashIdConverter>
    {
        public UserHashIdConverter() : base(5) { }
    }

    public class CompanyHashIdConverter : JsonHashIdConverterAttribute<CompanyHashIdConverter>
    {
        public CompanyHashIdConverter() : base(5) { }
    }

    public class CompanyBranchHashIdConverter : JsonHashIdConverterAttribute<CompanyBranchHashIdConverter>
    {
        public CompanyBranchHashIdConverter() : base(5) { }
    }

    public class DepartmentHashIdConverter : JsonHashIdConverterAttribute<DepartmentHashIdConverter>
    {
        public DepartmentHashIdConverter() : base(5) { }
    }

    public class TeamHashIdConverter : JsonHashIdConverterAttribute<TeamHashIdConverter>
    {
        public TeamHashIdConverter() : base(5) { }
    }

    public class BrandHashIdConverter : JsonHashIdConverterAttribute<BrandHashIdConverter>
    {
        public BrandHashIdConverter() : base(5) { }
    }

    public class CityHashIdConverter : JsonHashIdConverterAttribute<CityHashIdConverter>
    {
        public CityHashIdConverter() : base(5) { }
    }
}
