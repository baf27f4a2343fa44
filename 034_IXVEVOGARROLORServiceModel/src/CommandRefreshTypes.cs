namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum CommandRefreshTypes
    {
        // no refresh required 
        None =                  0,	// no refresh required 
        //  current item added or changed 
        Current =               1,	// current item added or changed 
        /// <summary>
        /// Each value from Add onward is written out explicitly, and a client reads it to decide
        /// how much of its view to reload.
        /// </summary>
        Add     =               2,	// new item added 
        ChildList =             3,	// child ids changed (incl new child) 
        /// <summary>
        /// Like ChildList, but also reloads the current object.
        /// </summary>
        ChildListCurrent =      4, // child ids changed (incl new child), refresh current obj 
        Parent   =              5,	// parent changed 
        /// <summary>
        /// Reloads every object of the same type as the current one.
        /// </summary>
        AllBobs  =              6,	// all records of same type 
        All      =              7,	// everything changed 
        Delete   =              8,	// object deleted 
        CurrentAndKids =        9,	// refresh current and all child stuff 
        CurrentAndParent =      10,	// refresh current and parent 
        /// <summary>
        /// Up and Down move an item one place within its parent's child list.
        /// </summary>
        Up       =              11,	//  swapping up in child list 
        Down     =              12,	//  swapping down in child list 
        Append   =              13,	//  appending to the end of a child list 
        AddChild =              14,	//  add a new child item 
        AddChildCurrent =       15,	//  add new child/refresh current 
        /// <summary>
        /// Reloads the new child, the current object and its parent, the widest of the add-child
        /// choices.
        /// </summary>
        AddChildCurrentParent = 16	//  add new child/refresh current and parent 
    }
}
