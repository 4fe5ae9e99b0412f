/*
 * A WebhookInvocation subclass for an invocation that got an HTTP error response. It has the same
 * fields as WebhookExceptionInvocation, except that the exception text is replaced by the response
 * status code. Time values are kept as strings.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using GraphQL;
using GraphQL.Client;
using GraphQL.Client.Abstractions;
using GraphQL.Client.Abstractions.Websocket;
using GraphQL.Client.Http;
using GraphQL.Client.Serializer.Newtonsoft;
using Newtonsoft.Json;

#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
#pragma warning disable 858 // Disable "CS0858 Using the generic type 'List<T>' requires 1 type arguments"

namespace Lantaza.Signatures.Models
{
	public class WebhookHttpErrorInvocation: WebhookInvocation 
	{
		[Newtonsoft.Json.JsonProperty("correlationId")]
		public string correlationId { get; set; }
	
		/// <summary>
		/// Nullable, so it stays null when absent; read through TolerantEnumConverter.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("event")]
		[Newtonsoft.Json.JsonConverter(typeof(Lantaza.Signatures.Models.TolerantEnumConverter))]
		public WebhookInvocationEvent? @event { get; set; }
	
		[Newtonsoft.Json.JsonProperty("requestBody")]
		public string requestBody { get; set; }
	
		[Newtonsoft.Json.JsonProperty("responseBody")]
		public string responseBody { get; set; }
	
		/// <summary>
		/// A non-nullable int, so it reads as 0 when the field is absent.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("responseStatusCode")]
		public int responseStatusCode { get; set; }
	
		[Newtonsoft.Json.JsonProperty("retryPayload")]
		public string retryPayload { get; set; }
	
		/// <summary>
		/// Kept as the raw string; no date parsing happens here.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("retryingAt")]
		public string retryingAt { get; set; }
	
		[Newtonsoft.Json.JsonProperty("signatureOrderId")]
		public string signatureOrderId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("timestamp")]
		public string timestamp { get; set; }
	
		[Newtonsoft.Json.JsonProperty("url")]
		public string url { get; set; }
	}
}
