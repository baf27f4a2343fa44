using System;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Represents a MultiFieldSearchForm (and associated sub classes). A Guide for Webclients as to what SearchClauses to use
    /// to search on which Fields or Properties. Web Clients will have much less control of the generation of this form. That is, it can't
    /// be edited and then deployed
    /// </summary>
    [DataContract]
    [SDKObject]
    public class MultiFieldSearchForm
    {

        /// <summary>
        /// Returns one of several possible pages, each containing page items and controls.
        /// </summary>
        [DataMember]
        public SearchPage[] Pages { get; set; }
    }

    /// <summary>
    /// Represents a particular page in a MultiFieldSearchForm
    /// </summary>
    [DataContract]
    [SDKObject]
    public class SearchPage
    {

        /// <summary>
        /// Returns the caption that should be used when creating this page
        /// </summary>
        [DataMember]
        public string Caption { get; set; }

        /// <summary>
        /// Returns a collection of Label, Property and Field Text Controls that make up this page. 
        /// </summary>
        /// the items in this array can be upto 150 items, too much to be shown on a WebClient UI, they can break it into sections or pages.
        [DataMember]
        public SearchPageItem[] PageItems { get; set; }
    }

    /// <summary>
    /// Represents a particular page in a MultiFieldSearchForm - server side version is PageItemPropertyAndField, and itself descends fro PageItem
    /// </summary>
    [DataContract]
    [SDKObject]
    public class SearchPageItem
    {
        /// <summary>
        /// Type of page item "Text", "Property" or "Field" or "Combo"
        /// </summary>
        [DataMember]
        public string Type { get; set; }

        /// <summary>
        /// Name of property or field or Text without a space in it
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Caption or localised text or Field Caption for this control
        /// </summary>
        [DataMember]
        public string Caption { get; set; }

        /// <summary>
        /// Description of the BaseObjectType of this property
        /// </summary>
        [DataMember]
        public BaseObjectTypes ObjectType { get; set; }

        /// <summary>
        /// All property or field (PropertyOrFieldFormats) formats are supported, although the client can have these formats or yes or , or use the string for all of them
        /// Fields: Text = LongText, Number = Integer, Boolean
        /// Properties: PropertyString = ShortText, AllEnumerations value OR list of property values
        /// </summary>
        [DataMember]
        public PropertyOrFieldFormat Format { get; set; }

        /// <summary>
        /// This is the AllEnumerations of the enum if an enumerated field or property.
        /// This is added to tell the client what type of Combobox to make, and if the controller is boolean, what enum will tell what the true value is
        /// </summary>
        [DataMember]
        public AllEnumerations EnumName { get; set; }

        /// <summary>
        /// This is the name of the Search Clause that is the name search for this field.
        /// Name only, not the uri, since we can simply look up the Uri, or other things off the clause
        /// Name is used ahead of Uri, as Uri is subject to changes, where Clause name is not.
        /// This is useful here, as it tells the client what kind of auto look up search it can provide. The client needs only call dataset.SearchOnClause("ClauseName","value") to get a Dataset with a single table "ClauseName" with the results of the search
        /// </summary>
        [DataMember]
        public string ClauseName { get; set; }

        /// <summary>
        /// The items of the enumeration named in EnumName, given as Caption and Name pairs.
        /// Together with LookupValues and LookupSetUri, this gives a client the choices for a combo
        /// box from the page item itself. No separate enumeration lookup is needed just to draw the
        /// control.
        /// </summary>
        [DataMember]
        public FormEnumItem[] EnumItems { get; set; }

        /// <summary>
        /// An array of LookupSet strings to assist WebClients create combo boxes faster
        /// </summary>
        [DataMember]
        public string[] LookupValues { get; set; }

        /// <summary>
        /// Uri of the LookupSet if this is a LookupSet field
        /// </summary>
        [DataMember]
        public Int64 LookupSetUri { get; set; }
    }
}
