/*
 * Holds the webhook details of an order as read from JSON: the target url and its invocation logs.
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
	public class SignatureOrderWebhook  
	{
		/// <summary>
		/// Typed as the base WebhookInvocation and read through CompositionTypeListConverter.
		/// WebhookExceptionInvocation and WebhookHttpErrorInvocation both derive from that base.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("logs")]
		[Newtonsoft.Json.JsonConverter(typeof(Lantaza.Signatures.Models.CompositionTypeListConverter))]
		public List<WebhookInvocation> logs { get; set; }
	
		[Newtonsoft.Json.JsonProperty("url")]
		public string url { get; set; }
	}
}
