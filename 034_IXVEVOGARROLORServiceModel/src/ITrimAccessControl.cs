namespace IXVEVO.GARROLOR.ServiceModel
{
   /// <summary>
   /// Implemented by objects that expose an access control list.
   /// </summary>
   public interface ITrimAccessControl
   {
      /// <summary>
      /// The Access Control list for this object.
      /// </summary>
      TrimAccessControlList AccessControlList { get; set; }

   }
   /// <summary>
   /// Implemented by objects that carry editable notes.
   /// </summary>
   public interface ITrimNotes
   {
      /// <summary>
      /// The string representing the notes for this object
      /// </summary>
      TrimStringProperty Notes { get; set; }

      /// <summary>
      /// Nullable so that an unknown permission differs from an explicit false.
      /// </summary>
      bool? CanAddToNotes { get; set; }
      bool? CanModifyExistingNotes { get; set; }
      TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

   }

}
