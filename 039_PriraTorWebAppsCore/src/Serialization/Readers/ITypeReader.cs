namespace PriraTor.WebApps.Serialization.Readers;

/// <summary>Reads one value of type T from a stream.</summary>
public interface ITypeReader<T>
{
    T Read(Stream stream);
}
