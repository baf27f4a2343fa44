// Stands in for the attributes and enums of ServiceStack.Interfaces (not served by any registry)
// that the service model 034 puts on its request and response types: the members it sets.
using System.Net;

namespace ServiceStack
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class ApiMemberAttribute : Attribute
    {
        public string Name { get; set; }
        public string DataType { get; set; }
        public string Description { get; set; }
        public bool IsRequired { get; set; }
        public string ParameterType { get; set; }
        public string Verb { get; set; }
        public bool AllowMultiple { get; set; }
        public bool ExcludeInSchema { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class ApiAllowableValuesAttribute : Attribute
    {
        /// <summary>
        /// Takes every name of enumType as Values, so a type that is not an enum throws in this
        /// stub, whereas ServiceStack's attribute checks IsEnum first and also sets its Type to
        /// "LIST", which this stub has no member for.
        /// </summary>
        public ApiAllowableValuesAttribute(string name, Type enumType) => (Name, Values) = (name, Enum.GetNames(enumType));
        public ApiAllowableValuesAttribute(string name, params string[] values) => (Name, Values) = (name, values);
        public string Name { get; }
        public string[] Values { get; }
    }

    public enum GenerateBodyParameter { IfNotDisabled, Always, Never }

    [AttributeUsage(AttributeTargets.Class)]
    public class ApiAttribute : Attribute
    {
        public ApiAttribute() { }
        public ApiAttribute(string description) => Description = description;
        public string Description { get; set; }
        public GenerateBodyParameter BodyParameter { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RouteAttribute : Attribute
    {
        public RouteAttribute(string path) : this(path, null) { }
        public RouteAttribute(string path, string verbs) => (Path, Verbs) = (path, verbs);
        public string Path { get; set; }
        public string Verbs { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
    public class ApiResponseAttribute : Attribute
    {
        public ApiResponseAttribute(HttpStatusCode statusCode, string description) => (StatusCode, Description) = ((int)statusCode, description);
        public int StatusCode { get; }
        public string Description { get; }
    }

    [Flags]
    public enum Feature : long { None = 0, Metadata = 1 << 0 }
}

namespace ServiceStack.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class ExcludeAttribute(Feature feature) : Attribute
    {
        public Feature Feature { get; } = feature;
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public class IgnoreAttribute : Attribute { }
}
