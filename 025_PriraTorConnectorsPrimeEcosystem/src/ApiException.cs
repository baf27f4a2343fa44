/*
 * Holds an HTTP failure's status code, reason phrase and optional API error text, and builds the
 * message from them on each read instead of passing one to the base constructor.
 */
using System;
using System.Net;

namespace PriraTor.Connectors.PrimeEcosystem.Api
{
	public class ApiException : Exception
	{
		public HttpStatusCode StatusCode { get; }

		public string ReasonPhrase { get; }

		public string ApiErrorMessage { get; }

		public ApiException(HttpStatusCode statusCode, string reasonPhrase, string apiErrorMessage = null)
		{
			StatusCode = statusCode;
			ReasonPhrase = reasonPhrase;
			ApiErrorMessage = apiErrorMessage;
		}

		public override string Message
		{
			get
			{
				// A null or empty API error text drops the API Error clause.
				if (string.IsNullOrEmpty(ApiErrorMessage))
				{
					return $"Server returned HTTP status {(int)StatusCode}. HTTP Error = {ReasonPhrase}.";
				}
				else
				{
					return $"Server returned HTTP status {(int)StatusCode}. HTTP Error = {ReasonPhrase}. API Error = {ApiErrorMessage}";
				}
			}
		}
	}
}
