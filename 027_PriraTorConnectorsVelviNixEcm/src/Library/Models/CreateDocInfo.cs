using System;
using System.Collections.Generic;


namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    /// <summary>
    /// Supporting object for document creation
    /// </summary>
    public class CreateDocInfo
    {
        /// <summary>
        /// Document summary text
        /// </summary>
        public string Precis { get; set; }

        /// <summary>
        /// Document date
        /// </summary>
        /// <value>
        /// Date that the file was either created, or when the data contained is applicable. Format depends upon ECM site settings
        /// </value>
        public DateTime? DocumentDate { get; set; }

        /// <summary>
        /// Document category
        /// </summary>
        /// <remarks>
        /// If specified, this parameter overrides the use of the file extension to identify a specific category for the file. Use the <code>QueryClasses()</code> method to retrieve a list of all classifications.
        /// </remarks>
        public long? ClassID { get; set; }

        /// <summary>
        /// Document author
        /// </summary>
        /// <remarks>
        /// This should be a prior asset reference number of an employee. File owner defaults to current logged in user if left blank.
        /// </remarks>
        public string Author { get; set; }

        /// <summary>
        /// Indexes to add the document to
        /// </summary>
        /// <remarks>
        /// To get a list of all indexes in the system, use the <code>QueryIndexes()</code> method.
        /// </remarks>
        public List<string> Indexes { get; } = new List<string>();

        /// <summary>
        /// Documents to add as a relation to this document
        /// </summary>
        /// <remarks>
        /// A collection of document IDs that are linked to this file. A linked document will appear in the <b>Relations</b> portlet of a document view screen in VelviNix.
        /// </remarks>
        public List<int> RelatedDocuments { get; } = new List<int>();

        /// <summary>
        /// General fields to store on the document that are system supported overrides. That is, this collection can literally contain any ECM API supported field override.
        /// </summary>
        /// <remarks>
        /// Include the field prefixes <b>DOC_</b>, <b>SEC_</b>, <b>HIS_</b>, <b>KSW_</b>, <b>KST_</b>, <b>PBX_</b>.
        /// </remarks>
        public List<FieldValue> Fields { get; } = new List<FieldValue>();

        /// <summary>
        /// Notes to store on the document
        /// </summary>
        /// <remarks>
        /// Documents can have notes (a.k.a. annotations) attached to them that represent notes, remarks, special instructions, etc.
        /// </remarks>
        public List<DocumentNote> Notes { get; } = new List<DocumentNote>();

        /// <summary>
        /// Defines whether to lock the document to create a downstream workflow task
        /// </summary>
        public bool LockDocument { get; set; }

        /// <summary>
        /// Specifies an optional parent compound container to link the document to
        /// </summary>
        public DocumentLink ParentCompoundDocument { get; set; }
    }
}
