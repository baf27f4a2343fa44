using System;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Base Class for Drive and DriveItem
    /// </summary>
    public class BaseDriveItem : ISDKObjectRequest
    {
        /// <summary>
        /// Get the natural key for the item.
        /// </summary>
        /// <returns></returns>
        public string getId()
        {

            // Type checks run in order and the first match wins. Any subclass of BaseDriveItem not
            // listed here throws NotSupportedException, so a new subclass needs its own branch.
            if (this is Drive)
                return (this as Drive).Id;
            else if (this is DriveUser)
                return (this as DriveUser).Id;
            else if (this is DriveItem)
                return (this as DriveItem).Id;
            else if (this is ChatMessage)
                return (this as ChatMessage).Id;
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Get the Files ID for the item.
        /// </summary>
        /// <returns></returns>
        public string getFilesId(string teamId = null)
        {
            // Builds a path relative to the drive API. For example, drive "d1" gives "d1/root" and
            // user "u1" gives "users/u1/drive/root".
            if (this is Drive)
                return (this as Drive).Id + "/root";
            else if (this is DriveUser)
                return "users/" + (this as DriveUser).Id + "/drive/root";
            else if (this is DriveItem)
            {
                // A DriveItem with no teamId and a type outside File, Folder, Package and Drive
                // falls through to the NotSupportedException below.
                DriveItem item = this as DriveItem;
                    
                // if this drive item is from a team channel
                if (!string.IsNullOrWhiteSpace(teamId))
                    return teamId + "/channels/" + item.Id;
                // else treat as a normal drive item
                else if (item.DriveItemType == DriveItemType.File || item.DriveItemType == DriveItemType.Folder ||
                         item.DriveItemType == DriveItemType.Package)
                    return item.DriveId + "/items/" + item.Id;
                // else treat as drive
                else if (item.DriveItemType == DriveItemType.Drive)
                    return item.Id + "/root";
            }

            // Reached for ChatMessage, for unknown subclasses and for DriveItems whose type is not
            // handled above.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Get the Posts ID for the item.
        /// </summary>
        /// <returns></returns>
        public string getPostsId(string teamId = null)
        {
            // Only a DriveUser, or a DriveItem with a teamId, yields a posts path. Drive and
            // ChatMessage always throw.
            if (this is DriveUser)
                return "users/" + (this as DriveUser).Id + "/chats/getAllMessages";
            else if (this is DriveItem)
            {
                DriveItem item = this as DriveItem;
                // With teamId "t1" and item "c1" this returns "t1/channels/c1", the same value
                // getFilesId gives for a team item.
                if (!string.IsNullOrWhiteSpace(teamId))
                    return teamId + "/channels/" + item.Id;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Get the drive item type
        /// </summary>
        /// <returns></returns>
        public DriveItemType getDriveItemType()
        {
            // DriveUser and ChatMessage have no drive item type and throw.
            if (this is DriveItem)
                return (this as DriveItem).DriveItemType;
            else if (this is Drive)
                return (this as Drive).DriveItemType;
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Set the Drive Item Files Place only.
        /// </summary>
        /// <param name="checkinPlace">The checkinPlace to set</param>
        public void setFilesPlace(CheckinPlace checkinPlace)
        {
            // For any type other than DriveItem or Drive this does nothing and does not throw,
            // unlike the getters above.
            if (this is DriveItem)
                (this as DriveItem).FilesPlace = checkinPlace;
            if (this is Drive)
                (this as Drive).FilesPlace = checkinPlace;
        }

        /// <summary>
        /// Helper to build either a ChatMessage or a DriveItem from a record.
        /// A record is a DriveItem except for batches, email, teams,  voice and message types.
        /// </summary>
        /// <param name="record"></param>
        public void setRecord(Record record)
        {
            // Only ChatMessage and DriveItem keep the record. Other subclasses ignore it silently.
            if (this is ChatMessage)
                (this as ChatMessage).Record = record;
            if (this is DriveItem)
                (this as DriveItem).Record = record;
        }
    }
}
