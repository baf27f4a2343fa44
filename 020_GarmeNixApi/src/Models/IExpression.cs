namespace GarmeNix.Api.Models
{
    /// <summary>
    /// Expression is an abstract interface for all expression model types. Expressions are used in forming conditions for <see cref="SearchQuery"/>. 
    /// </summary>
    /// <remarks>The "Type" will identify the derived class of the Expression instance.</remarks>
    public interface IExpression
    {
        /// <summary>
        /// Defines the Expression type "EQUALS", "CONTAINS", "STARTS_WITH", "WITH IN", etc.
        /// </summary>
        string Type { get; }
    }
}
