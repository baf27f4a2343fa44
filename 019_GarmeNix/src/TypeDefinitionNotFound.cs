/*
 * Exception thrown when a type definition lookup by name finds no match.
 */
namespace GarmeNix;

public class TypeDefinitionNotFound(string name) : Exception($"Could not find type definition '{name}'");
