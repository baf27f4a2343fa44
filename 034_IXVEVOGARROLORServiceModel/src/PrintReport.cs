using System;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region Request/Response DTO's


    /// <summary>
    /// Request DTO for printing a report over a set of objects chosen by a search. Unlike its
    /// siblings, the class has no DataContract, so every public property binds by its own name.
    /// </summary>
    [Api(Description = "Print a Report for a selection of Main Object types.")]
	[MainActionRoute("PrintToHTML", true)]
	public class PrintReport : IMainObjectActionRequest, IReturnVoid
    {
        /// <summary>
        /// The report is the main object. The objects being printed are picked by q and filter.
        /// </summary>
        public PrintReport() { this.TrimType = BaseObjectTypes.Report; }

		/// <summary>
		/// Because the class has no DataContract, this DataMember name has no effect.
		/// </summary>
		[DataMember(Name = "TrimType")]
		public BaseObjectTypes TrimType { get; set; }
		/// <summary>
		/// Holds the resolved report object for the handler.
		/// </summary>
		public void setMainObject(Object record) { _mainObect = record; }
        public Object getMainObject() { return this._mainObect; }
        private Object _mainObect;

        /// <summary>
        /// Uri or name of the report.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "string", IsRequired = true, Verb = "GET",
         Description = "Uri or name of the report.")]
        public string Id { get; set; }
        /// <summary>
        /// Enter a search query, e.g. 'all' to get all objects.
        /// </summary>
        [ApiMember(Name = "q", DataType = "string", IsRequired = false, Verb = "GET",
         Description = "Enter a search query, e.g. 'all' to get all objects.")]
        public string q { get; set; }

        /// <summary>
        /// Enter a filter clause, e.g. 'extension:txt' to get all 'txt' documents.
        /// </summary>
        [ApiMember(Name = "filter", DataType = "string", IsRequired = false, Verb = "GET",
         Description = "Enter a filter clause, e.g. 'extension:txt' to get all 'txt' documents.")]
        public string filter { get; set; }
    }
    #endregion DTO's
}
