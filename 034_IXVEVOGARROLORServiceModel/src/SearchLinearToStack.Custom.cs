/*
 * POST request that converts SearchString, read against the object type in the route path, into a
 * TrimSearchStack. The route is /SearchLinearToStack while the class is named LinearToSearchStack.
 */
using ServiceStack;
using System;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [Api(Description = "Convert a linear string search to a search stack.")]
    [Route("/SearchLinearToStack/{TrimType}", "POST")]
    public class LinearToSearchStack : IReturn<TrimSearchStack>
    {
        [ApiMember(DataType = "string", IsRequired = true, Name = "SearchString", Verb = "POST")]
        public string SearchString { get; set; }


        [ApiMember(DataType = "string", IsRequired = true, Name = "TrimType", Verb = "POST", ParameterType = "path")]
        [ApiAllowableValues(nameof(TrimType), typeof(BaseObjectTypes))]
        public BaseObjectTypes TrimType { get; set; }
    }
}
