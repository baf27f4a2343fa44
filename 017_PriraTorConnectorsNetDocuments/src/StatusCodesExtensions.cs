/*
 * Turns API client failures and results into the connector SDK's status codes. ApiException HTTP
 * statuses and ClientResult statuses each map to a StatusCodes value, and ClientResult also maps
 * to an ActionResult.
 */
using PriraTor.Connectors.NetDocuments.ApiClients;
using PriraTor.WebApps.Connectors.Sdk;
using System;
using System.Net;

namespace PriraTor.Connectors.NetDocuments;

internal static class ApiExceptionExtensions
{
	#region Internal Methods
	/// <summary>
	/// Only 403, 401, 503 and 404 have their own codes. Any other status, such as 400 or 500,
	/// becomes GenericFailure.
	/// </summary>
	public static StatusCodes GetServiceStatusCode( this ApiException ex )
	{
		switch ( ex.StatusCode )
		{
			case HttpStatusCode.Forbidden:
				return StatusCodes.Forbidden;
			case HttpStatusCode.Unauthorized:
				return StatusCodes.Unauthorised;
			case HttpStatusCode.ServiceUnavailable:
				return StatusCodes.ConnectorOffline;
			case HttpStatusCode.NotFound:
				return StatusCodes.NotFound;
		}

		return StatusCodes.GenericFailure;
	}
	#endregion
}

internal static class ClientResultExtensions
{
	#region Internal Methods
	/// <summary>
	/// The code comes from ToStatusCode, and only Success passes a null message. Any status outside
	/// the four handled throws ArgumentException.
	/// </summary>
	public static ActionResult ToActionResult( this ClientResult client_result )
	{
		switch ( client_result.Status )
		{
			case ResultStatus.Error:
			case ResultStatus.NotFound:
				return new ActionResult( client_result.ToStatusCode(), client_result.ErrorMessage );
			case ResultStatus.Success:
				return new ActionResult( client_result.ToStatusCode(), null );
			case ResultStatus.Unauthorised:
				return new ActionResult( client_result.ToStatusCode(), client_result.ErrorMessage );
			default:
				throw new ArgumentException( "Invalid Result Status" );
		}
	}

	/// <summary>
	/// Error maps to GenericFailure, and any unlisted status throws instead of falling back.
	/// </summary>
	public static StatusCodes ToStatusCode( this ClientResult client_result )
	{
		switch ( client_result.Status )
		{
			case ResultStatus.Error:
				return StatusCodes.GenericFailure;
			case ResultStatus.Success:
				return StatusCodes.OK;
			case ResultStatus.Unauthorised:
				return StatusCodes.Unauthorised;
			case ResultStatus.NotFound:
				return StatusCodes.NotFound;
			default:
				throw new ArgumentException( "Invalid Result Status" );
		}
	}
	#endregion
}
