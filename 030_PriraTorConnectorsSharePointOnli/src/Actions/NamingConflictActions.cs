/*
 * Lists two actions for a naming conflict on upload: add a new version or abort.
 */
using PriraTor.Connectors.SharePointOnline.Client;

namespace PriraTor.Connectors.SharePointOnline.Actions;

internal enum NamingConflictActions
{
    NewVersion,
    AbortUpload
}
