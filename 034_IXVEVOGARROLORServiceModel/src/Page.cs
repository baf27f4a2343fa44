/*
 * Declares two contracts used by forms. TextPage is a chunk of text with a total page count and a
 * flag marking the last chunk, so text can be read one page at a time. Page is one data entry
 * page; its PageItems array is typed by the IPageItem interface, so it can hold any item
 * implementation. ChildType records a BaseObjectTypes value for the page.
 */
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class TextPage
    {
        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public long PageCount { get; set; }

        [DataMember]
        public bool IsLastPage { get; set; }
    }

    [DataContract]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class Page
    {
        [DataMember]
        public DataEntryPageType Type { get; set; }

        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public bool CaptionsAbove { get; set; }

        [DataMember]
        public bool HighlightMandatory { get; set; }

        [DataMember]
        public bool Mandatory { get; set; }

        [DataMember]
        public int NotesStyle { get; set; }

        [DataMember]
        public NotesInsertStyles NotesInsertStyle { get; set; }

        [DataMember]
        public IPageItem[] PageItems { get; set; }

        [DataMember]
        public BaseObjectTypes ChildType { get; set; }
    }

}
