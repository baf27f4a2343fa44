namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Lets callers read a simple property value without knowing its type.
    /// </summary>
    public interface ISimpleObjectProperty
    {
        // returns my simple object value as an object
        object AsObject();
    }
}
