/*
 * Input for starting a verification with the provider. It has four JsonRequired values (acrValue,
 * id, redirectUri, stage) plus an optional device and idTokenHint. GetInputObject flattens it into
 * a dynamic dictionary, always emitting the four required keys and adding the optional ones only
 * when non-null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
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
	public class StartLantazaVerifyEvidenceProviderInput  
	{
		[Newtonsoft.Json.JsonRequired]
		[System.ComponentModel.DataAnnotations.Required]
		public string acrValue { get; set; }

		/// <summary>
		/// A nested DeviceInput, stored as the object itself when set.
		/// </summary>
		public DeviceInput device { get; set; }
	
		[Newtonsoft.Json.JsonRequired]
		[System.ComponentModel.DataAnnotations.Required]
		public string id { get; set; }

		/// <summary>
		/// Omitted when null, but kept when it is an empty string, since that is not the default.
		/// </summary>
		public string idTokenHint { get; set; }
	
		[Newtonsoft.Json.JsonRequired]
		[System.ComponentModel.DataAnnotations.Required]
		public string redirectUri { get; set; }
	
		/// <summary>
		/// A non-nullable enum that is also required, so it is always written; if never assigned,
		/// it goes out as the enum's zero value.
		/// </summary>
		[Newtonsoft.Json.JsonRequired]
		[System.ComponentModel.DataAnnotations.Required]
		[Newtonsoft.Json.JsonConverter(typeof(Lantaza.Signatures.Models.TolerantEnumConverter))]
		public EvidenceValidationStage stage { get; set; }

		/// <summary>
		/// Example: acrValue, id and redirectUri set, with device, idTokenHint and stage unset,
		/// gives four keys, with stage at its zero value.
		/// </summary>
		public object GetInputObject()
		{
			IDictionary<string, object> result = new ExpandoObject();
			foreach (var propertyInfo in GetType().GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
			{
				var value = propertyInfo.GetValue(this);
				var defaultValue = propertyInfo.PropertyType.IsValueType ? Activator.CreateInstance(propertyInfo.PropertyType) : null;
				if(propertyInfo.GetCustomAttributes(typeof(Newtonsoft.Json.JsonRequiredAttribute), false).Length > 0 || value != defaultValue)
				{
					result[propertyInfo.Name] = value;
				}
			}
			return result;
		}
	}
}
