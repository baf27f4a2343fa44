/*
 * Options for FindOrCreateParentContainer. Any of them may be null, and each one that is set adds
 * a step to the container chain.
 */
namespace GarmeNix.Upload;

class ParentContainerOptions
{
    public string? ParentId { get; set; }

    public string? FileNumber { get; set; }
    public string? FileSeriesId { get; set; }

    public CreateParentFolderOptions? ParentFolder { get; set; }

    public CreateParentFileOptions? ParentFile { get; set; }

    public IReadOnlyList<CreateSubFolderOptions>? SubFolders { get; set; }

    public CreateSubFileOptions? SubFile { get; set; }

    public CreateSubFolderOptions? SubFileFolder { get; set; }
}
