using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Data arrives as a byte array, so the whole file is held in memory for one request.
    /// </summary>
    [Route("/WriteFile", "POST")]
    [Api(Description="None")]
    public class WriteFile : ISDKObjectRequest, IReturn<WriteFileResponse>
    {
        /// <summary>
        /// The file name to be used when checking in
        /// </summary>
        [ApiMember(Name="FileName", Description="", ParameterType="query", DataType="string", IsRequired=false, Verb="POST")]
        public string FileName { get; set; }


        /// <summary>
        /// The file extension, if not supplied it will be set the same as the record extension
        /// </summary>
        [ApiMember(Name="Extension", Description="", ParameterType="query", DataType="string", IsRequired=false, Verb="POST")]
        public string Extension { get; set; }


        /// <summary>
        /// The Description here reads "The drive item", but the field carries the raw file bytes to
        /// be written.
        /// </summary>
        [ApiMember(Name="Data", Description="The drive item", ParameterType="query", DataType="string", IsRequired=false, Verb="POST")]
        public byte[] Data { get; set; }
    }


    /// <summary>
    /// FileName is returned so the caller learns the name actually used, which may differ from the
    /// one sent.
    /// </summary>
    public class WriteFileResponse : IHasResponseStatus
    {
        public WriteFileResponse()
        {
            this.ResponseStatus = new ResponseStatus{};
        }
        public string FileName { get; set; }
        public ResponseStatus ResponseStatus { get; set; }
    }

}
