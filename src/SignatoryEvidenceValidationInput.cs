/*
 * Describes one key paired with either a text value or a nullable boolean, and flattens itself
 * into a dynamic dictionary through GetInputObject. Only key is always written; value and boolean
 * appear only when set.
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
	public class SignatoryEvidenceValidationInput  
	{
		/// <summary>
		/// Activator.CreateInstance on bool? yields null, so an unset boolean is omitted while an
		/// explicit false is still sent.
		/// </summary>
		public bool? boolean { get; set; }
	
		[Newtonsoft.Json.JsonRequired]
		[System.ComponentModel.DataAnnotations.Required]
		public string key { get; set; }
	
		public string value { get; set; }

		/// <summary>
		/// Example: key "k", value null, boolean false gives { key: "k", boolean: false }.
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
