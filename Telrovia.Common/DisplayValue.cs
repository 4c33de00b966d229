/*
 * Pairs an identifier with display text and an optional description; implicit conversions let an
 * instance stand directly for its Id or its Value.
 */
namespace Telrovia.Common
{
    public class DisplayValue<ID_TYPE>
    {
        public DisplayValue()
        {
        }

        public DisplayValue(ID_TYPE id, string value)
            : this()
        {
            Id = id;
            Value = value;
        }

        public DisplayValue(ID_TYPE id, string value, string description)
            : this(id, value)
        {
            Description = description;
        }

        public ID_TYPE Id { get; set; }
        public string Value { get; set; }

        public string Description { get; set; }

        public static implicit operator ID_TYPE(DisplayValue<ID_TYPE> l)
        {
            // A null instance throws NullReferenceException here, since Id is read directly; the
            // string conversion behaves the same.
            return l.Id;
        }

        public static implicit operator string(DisplayValue<ID_TYPE> l)
        {
            return l.Value;
        }
    }
}
