/*
 * Holds a document validation result: a valid flag, a list of error strings, and three optional
 * flags.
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
	public class ValidateDocumentOutput  
	{
		[Newtonsoft.Json.JsonProperty("errors")]
		public List<string> errors { get; set; }

		/// <summary>
		/// fixable, hasBookmarks and previouslySigned are nullable, so an absent field stays null,
		/// which is distinct from false.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("fixable")]
		public bool? fixable { get; set; }

		[Newtonsoft.Json.JsonProperty("hasBookmarks")]
		public bool? hasBookmarks { get; set; }

		[Newtonsoft.Json.JsonProperty("previouslySigned")]
		public bool? previouslySigned { get; set; }
	
		/// <summary>
		/// Non-nullable, so it reads as false when the field is absent.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("valid")]
		public bool valid { get; set; }
	}
}
