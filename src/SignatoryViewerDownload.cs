/*
 * Describes the download state shown to a signatory: the documents, whether the download has
 * expired, and whether verification is required first, with the provider to use for it.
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
	public class SignatoryViewerDownload  
	{
		[Newtonsoft.Json.JsonProperty("documents")]
		public SignatoryDocumentConnection documents { get; set; }
	
		/// <summary>
		/// expired and verificationRequired are plain bools, so both read as false when absent.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("expired")]
		public bool expired { get; set; }
	
		/// <summary>
		/// A single provider read through CompositionTypeConverter, the single-value counterpart of
		/// the list converter used on evidenceProviders.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("verificationEvidenceProvider")]
		[Newtonsoft.Json.JsonConverter(typeof(Lantaza.Signatures.Models.CompositionTypeConverter))]
		public SignatureEvidenceProvider verificationEvidenceProvider { get; set; }
	
		[Newtonsoft.Json.JsonProperty("verificationRequired")]
		public bool verificationRequired { get; set; }
	}
}
