/*
 * Node kinds with explicit integer codes; Unknown is -1, so the default zero value means Folder.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;

public enum NodeTypes
{
    Unknown = -1,

    Folder = 0,

    Shortcut = 1,

    WorkflowMap = 128,

    Category = 131,

    CategoryFolder = 132,

    CompoundDocument = 136,

    Document = 144,

    Project = 202,

    TransactionBinder = 31066,
}
