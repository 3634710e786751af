// Stand-in for the DTO base classes, select and flag types of ShiftSoftware.ShiftEntity, a package that
// no registry serves: only the members that Tickets.Shared uses.

namespace ShiftSoftware.ShiftEntity.Model.Dtos
{
    /// <summary>
    /// Base of the list rows; each row overrides ID to give it its own hash-id attribute.
    /// </summary>
    public class ShiftEntityListDTO
    {
        public virtual string ID { get; set; }
    }

    /// <summary>
    /// Base of the DTOs that are viewed and upserted.
    /// </summary>
    public class ShiftEntityViewAndUpsertDTO
    {
        public virtual string ID { get; set; }
        public DateTimeOffset CreateDate { get; set; }
    }

    public class ShiftFileDTO
    {
    }
}

namespace ShiftSoftware.ShiftEntity.Model
{
    /// <summary>
    /// A selected entity: its id in Value, its display name in Text.
    /// </summary>
    public class ShiftEntitySelectDTO
    {
        public string Value { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// Names the key and the name property of a DTO.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ShiftEntityKeyAndNameAttribute : Attribute
    {
        public ShiftEntityKeyAndNameAttribute(string keyPropertyName, string namePropertyName)
        {
        }
    }
}

namespace ShiftSoftware.ShiftEntity.Model.Helpers
{
    public class SelectStateDTO<T>
    {
    }
}

namespace ShiftSoftware.ShiftEntity.Core.Flags
{
    public interface IHasBrandSelection<T>
    {
    }
}
