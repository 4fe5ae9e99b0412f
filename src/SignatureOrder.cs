/*
 * Models a signature order as read from GraphQL JSON by Newtonsoft. It holds timing strings,
 * documents, evidence providers, signatories, status, the owning tenant, UI settings and webhook
 * details. Nested types such as SignatureOrderUI, SignatureOrderWebhook and Tenant are read the
 * same way, attribute by attribute. Polymorphic lists and enums pass through the converters named
 * on their attributes.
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
	public class SignatureOrder  
	{
		[Newtonsoft.Json.JsonProperty("application")]
		public Application application { get; set; }
	
		/// <summary>
		/// closedAt, createdAt and expiresAt stay as the strings received. This differs from
		/// TimestampToken.timestamp, which is parsed into a DateTime.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("closedAt")]
		public string closedAt { get; set; }
	
		[Newtonsoft.Json.JsonProperty("createdAt")]
		public string createdAt { get; set; }
	
		/// <summary>
		/// documents and evidenceProviders go through CompositionTypeListConverter, while
		/// signatories uses default list handling.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("documents")]
		[Newtonsoft.Json.JsonConverter(typeof(Lantaza.Signatures.Models.CompositionTypeListConverter))]
		public List<Document> documents { get; set; }
	
		[Newtonsoft.Json.JsonProperty("evidenceProviders")]
		[Newtonsoft.Json.JsonConverter(typeof(Lantaza.Signatures.Models.CompositionTypeListConverter))]
		public List<SignatureEvidenceProvider> evidenceProviders { get; set; }
	
		[Newtonsoft.Json.JsonProperty("expiresAt")]
		public string expiresAt { get; set; }
	
		[Newtonsoft.Json.JsonProperty("id")]
		public string id { get; set; }
	
		/// <summary>
		/// A non-nullable int, so it is 0 when the field is absent.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("maxSignatories")]
		public int maxSignatories { get; set; }
	
		[Newtonsoft.Json.JsonProperty("signatories")]
		public List<Signatory> signatories { get; set; }
	
		/// <summary>
		/// Read through TolerantEnumConverter; an absent field leaves the enum's zero value.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("status")]
		[Newtonsoft.Json.JsonConverter(typeof(Lantaza.Signatures.Models.TolerantEnumConverter))]
		public SignatureOrderStatus status { get; set; }
	
		[Newtonsoft.Json.JsonProperty("tenant")]
		public Tenant tenant { get; set; }
	
		[Newtonsoft.Json.JsonProperty("timezone")]
		public string timezone { get; set; }
	
		[Newtonsoft.Json.JsonProperty("title")]
		public string title { get; set; }
	
		[Newtonsoft.Json.JsonProperty("traceId")]
		public string traceId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ui")]
		public SignatureOrderUI ui { get; set; }
	
		[Newtonsoft.Json.JsonProperty("webhook")]
		public SignatureOrderWebhook webhook { get; set; }
	}
}
