/*
 * Read-side counterpart of SignatoryUiInput with the same setting names. Here the bools and the
 * enum are non-nullable, so absent fields read as false or the enum's zero value rather than null.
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
	public class SignatureOrderUI  
	{
		[Newtonsoft.Json.JsonProperty("disableRejection")]
		public bool disableRejection { get; set; }

		[Newtonsoft.Json.JsonProperty("enableCancel")]
		public bool enableCancel { get; set; }

		/// <summary>
		/// Read through TolerantEnumConverter.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("language")]
		[Newtonsoft.Json.JsonConverter(typeof(Lantaza.Signatures.Models.TolerantEnumConverter))]
		public Language language { get; set; }

		/// <summary>
		/// Uses SignatureOrderUILogo, whereas the input side uses SignatureOrderUiLogoInput.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("logo")]
		public SignatureOrderUILogo logo { get; set; }

		[Newtonsoft.Json.JsonProperty("renderPdfAnnotationLayer")]
		public bool renderPdfAnnotationLayer { get; set; }

		[Newtonsoft.Json.JsonProperty("signatoryRedirectUri")]
		public string signatoryRedirectUri { get; set; }

		[Newtonsoft.Json.JsonProperty("stylesheet")]
		public string stylesheet { get; set; }
	}
}
