/*
 * A Viewer subclass carrying a subset of the SignatoryViewer fields: authenticated, download,
 * evidenceProviders, id, signatoryId and ui. It has no documents, role, status or traceId.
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
	public class UnvalidatedSignatoryViewer : Viewer
	{
		[Newtonsoft.Json.JsonProperty("authenticated")]
		public bool authenticated { get; set; }
	
		[Newtonsoft.Json.JsonProperty("download")]
		public SignatoryViewerDownload download { get; set; }
	
		/// <summary>
		/// Read through CompositionTypeListConverter, as on SignatoryViewer.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("evidenceProviders")]
		[Newtonsoft.Json.JsonConverter(typeof(Lantaza.Signatures.Models.CompositionTypeListConverter))]
		public List<SignatureEvidenceProvider> evidenceProviders { get; set; }
	
		[Newtonsoft.Json.JsonProperty("id")]
		public string id { get; set; }
	
		[Newtonsoft.Json.JsonProperty("signatoryId")]
		public string signatoryId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ui")]
		public SignatureOrderUI ui { get; set; }
	}
}
