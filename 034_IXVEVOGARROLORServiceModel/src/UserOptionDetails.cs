/*
 * Declares the GET /UserOptions/{UserOptionSet} contract, which returns one set of the user's
 * options, chosen by a path value.
 */
using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    [Route("/UserOptions/{UserOptionSet}", "GET")]
    [Api(Description="Fetch the various options set by the user in the Content Manager client.")]
    public class UserOptions : ISDKObjectRequest, IReturn<UserOptionsResponse>
    {
        [ApiAllowableValues("UserOptionSet", typeof(UserOptionSetIds))]
        [ApiMember(Name="UserOptionSet", Description="Select the option set to return.", ParameterType="path", DataType="string", IsRequired=true, Verb="GET")]
        public UserOptionSetIds UserOptionSet { get; set; }
    }


    public class UserOptionsResponse : IHasResponseStatus
    {
        public UserOptionsResponse()
        {
            this.ResponseStatus = new ResponseStatus{};
        }
        /// <summary>
        /// Typed as an interface and left unset by the constructor, so it stays null until a
        /// service assigns a concrete option set.
        /// </summary>
        public IUserOptions UserOptions { get; set; }
        public ResponseStatus ResponseStatus { get; set; }
    }

}
