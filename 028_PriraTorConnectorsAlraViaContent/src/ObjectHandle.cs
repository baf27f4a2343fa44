/*
 * Carries a node ID and a volume ID and converts them to and from one string that joins them with
 * two vertical bars.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Rest;

public class ObjectHandle
{
    public long NodeId { get; set; }
    public long VolumeId { get; set; }

    public ObjectHandle()
    {
    }

    public ObjectHandle(long objectId, long volumeId)
    {
        NodeId = objectId;
        VolumeId = volumeId;
    }

    public string Serialise()
    {
        return $"{NodeId}||{VolumeId}";
    }

    public static ObjectHandle Deserialise(string inputValue)
    {
        var handle = new ObjectHandle();
        if (!string.IsNullOrEmpty(inputValue))
        {
            // Either separator is accepted and parts past the second are ignored; missing or
            // unparsable parts stay 0, so "123::45" gives node 123 and volume 45, "abc||7" gives 0
            // and 7, and null gives 0 and 0.
            var parts = inputValue.Split(new[] {@"||", @"::"}, StringSplitOptions.None);
            if ((parts.Length > 0) && long.TryParse(parts[0], out var nodeId))
                handle.NodeId = nodeId;

            if ((parts.Length > 1) && long.TryParse(parts[1], out var volumeId))
                handle.VolumeId = volumeId;
        }

        return handle;
    }
}
