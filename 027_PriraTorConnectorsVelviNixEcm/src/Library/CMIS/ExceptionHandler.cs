using System;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
    public static class ExceptionHandler
    {
        /// <summary>
        /// exception must not be null, because every path reads its Message.
        /// </summary>
        public static EcmClientResult ToClientResult(Exception exception)
        {
            // Unfortunately, CmisPermissionDeniedException's parental class doesn't include 'Status'
            // and it doesn't include the API response 'Code', so we can't determine it's a HTTP 401
            switch (exception)
            {
                case UnauthorisedException _:
                    return EcmClientResult.Unauthorised(exception.Message);

                // A CMIS error counts as unauthorised only with code 401 or a wrapped
                // UnauthorisedException. Every other exception becomes a plain error.
                case DotCMIS.Exceptions.CmisBaseException cmis:
                {
                    if (cmis.Code == 401)
                    {
                        return EcmClientResult.Unauthorised(exception.Message);
                    }
	                
                    if (cmis.InnerException is UnauthorisedException unauthorised)
                    {
                        // The inner exception's message is reported, not the wrapper's.
                        return EcmClientResult.Unauthorised(unauthorised.Message);
                    }

                    break;
                }
            }
            
            return EcmClientResult.Error(exception.Message);
        }
        
        /// <summary>
        /// Same mapping as the non-generic overload. Keep both in step.
        /// </summary>
        public static EcmClientResult<TResult> ToClientResult<TResult>(Exception exception)
        {
            // Unfortunately, CmisPermissionDeniedException's parental class doesn't include 'Status'
            // and it doesn't include the API response 'Code', so we can't determine it's a HTTP 401
            switch (exception)
            {
                case UnauthorisedException _:
                    return EcmClientResult<TResult>.Unauthorised(exception.Message);

                case DotCMIS.Exceptions.CmisBaseException cmis:
                {
                    if (cmis.Code == 401)
                    {
                        return EcmClientResult<TResult>.Unauthorised(exception.Message);
                    }
	                
	                if (cmis.InnerException is UnauthorisedException unauthorised)
	                {
		                return EcmClientResult<TResult>.Unauthorised(unauthorised.Message);
	                }
	                
	                break;
                }
            }
            
            return EcmClientResult<TResult>.Error(exception.Message);
        }
    }
}
