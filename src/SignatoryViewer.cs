/*
 * Models the viewer returned for a signatory, read by Newtonsoft from a GraphQL response with each
 * property mapped to the same-named field. It derives from Viewer, so fields typed as Viewer, such
 * as the viewer on TrackSignatoryOutput, can hold an instance of it. Enums and provider lists are
 * read through the converters named on their attributes.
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
	public class SignatoryViewer: Viewer
	{
		[Newtonsoft.Json.JsonProperty("authenticated")]
		public bool authenticated { get; set; }
	
		/// <summary>
		/// Kept as the raw string received; no date parsing happens here.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("cooldownExpiresAt")]
		public string cooldownExpiresAt { get; set; }
	
		[Newtonsoft.Json.JsonProperty("documents")]
		public SignatoryDocumentConnection documents { get; set; }
	
		[Newtonsoft.Json.JsonProperty("download")]
		public SignatoryViewerDownload download { get; set; }
	
		/// <summary>
		/// A list of SignatureEvidenceProvider read through CompositionTypeListConverter rather
		/// than the default list handling.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("evidenceProviders")]
		[Newtonsoft.Json.JsonConverter(typeof(Lantaza.Signatures.Models.CompositionTypeListConverter))]
		public List<SignatureEvidenceProvider> evidenceProviders { get; set; }
	
		[Newtonsoft.Json.JsonProperty("id")]
		public string id { get; set; }
	
		/// <summary>
		/// role, signatureOrderStatus and status are non-nullable enums read through
		/// TolerantEnumConverter, so an absent field leaves the enum's zero value.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("role")]
		[Newtonsoft.Json.JsonConverter(typeof(Lantaza.Signatures.Models.TolerantEnumConverter))]
		public SignatoryRole role { get; set; }
	
		[Newtonsoft.Json.JsonProperty("signatoryId")]
		public string signatoryId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("signatureOrderStatus")]
		[Newtonsoft.Json.JsonConverter(typeof(Lantaza.Signatures.Models.TolerantEnumConverter))]
		public SignatureOrderStatus signatureOrderStatus { get; set; }
	
		/// <summary>
		/// A plain bool, false when the response omits it.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("signer")]
		public bool signer { get; set; }
	
		[Newtonsoft.Json.JsonProperty("status")]
		[Newtonsoft.Json.JsonConverter(typeof(Lantaza.Signatures.Models.TolerantEnumConverter))]
		public SignatoryStatus status { get; set; }
	
		[Newtonsoft.Json.JsonProperty("traceId")]
		public string traceId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ui")]
		public SignatureOrderUI ui { get; set; }
	}
}
