/*
 * Holds a timestamp token read from JSON: the issuing certificate and the time.
 */
using System;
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
	public class TimestampToken  
	{
		[Newtonsoft.Json.JsonProperty("certificate")]
		public Certificate certificate { get; set; }
	
		/// <summary>
		/// Unlike the string timestamps elsewhere, Newtonsoft parses this into a DateTime. An
		/// absent field leaves DateTime.MinValue.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("timestamp")]
		public DateTime timestamp { get; set; }
	}
}
