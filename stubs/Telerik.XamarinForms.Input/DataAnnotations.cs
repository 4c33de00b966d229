// Stand-in for Telerik UI for Xamarin's data-form annotations (Telerik.XamarinForms.Common), which
// RadDataForm reads off the properties of its Source.
using System;

namespace Telerik.XamarinForms.Common.DataAnnotations
{
    /// <summary>Converts between a property's value and what its editor shows.</summary>
    public interface IPropertyConverter
    {
        object Convert(object value);
        object ConvertBack(object value);
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class DisplayOptionsAttribute : Attribute
    {
        public string Header { get; set; }
        public int Position { get; set; }
    }

    /// <summary>The property gets no editor.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IgnoreAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ConverterAttribute : Attribute
    {
        public ConverterAttribute(Type converterType) { ConverterType = converterType; }
        public Type ConverterType { get; }
    }

    /// <summary>The key under which PropertyDataSourceProvider gives a picker its items.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DataSourceKeyAttribute : Attribute
    {
        public DataSourceKeyAttribute(string key) { Key = key; }
        public string Key { get; }
    }
}

namespace Telerik.XamarinForms.Common.DataSource
{
    // InstantMessagePage imports this namespace and uses nothing from it.
    internal static class NamespaceMarker
    {
    }
}
