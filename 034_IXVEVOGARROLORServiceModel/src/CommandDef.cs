using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// A command entry. IsNavigationCommand and NeedsAnObject reflect the notation used in
    /// MenuEntryString, so they should stay consistent with that string.
    /// </summary>
    [DataContract]
    [SDKObject]
    public class CommandDef : MenuItem
    {

        #region Properties
        [DataMember]
        public string MenuEntryString { get; set; }        //The Record Manager Menu entry string


        [DataMember]
        public string Tooltip { get; set; }                //The tooltip for the command


        [DataMember]
        public string StatusBarMessage { get; set; }       //Return membership of TrimMainObjectSearch  or TrimSearchData  depending on command's search

        [DataMember]
        public bool IsListCommand { get; set; }             //Will be true if this command list is contextual for the current data object's class
        [DataMember]
        public bool IsNavigationCommand { get; set; }       //Has  Menu<<Name> notation in its menu entry string e.g. [Menu]Category.Move To[Object]
        [DataMember]
        public bool NeedsAnObject { get; set; }             //Has [Object] notation in its menu entry string.e.g. [Menu]Category.Move To[Object]
        [DataMember]
        public CommandRefreshTypes RefreshStyle { get; set; }

        [DataMember]
        public CommandIds CommandId { get; set; }          //A command ID 
        #endregion
    }

}
