/*
 * Lists the kinds of item a node can stand for, from catalogues to workflows.
 */
namespace GarmeNix.Common;

internal enum NodeItemType
{
    Catalogue,
    CatalogueField,
    Document,
    ElectronicObject,
    Folder,
    File,
    Group,
    KeywordLibrary,
    Keyword,
    Location,
    Repository,
    User,
    Workflow,
}
