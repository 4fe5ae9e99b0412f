/*
 * Maps a placeholder in a template to a list of evidence fields. Both properties are JsonRequired,
 * so GetInputObject always produces exactly these two keys.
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
	public class SignatureAppearanceTemplateReplacementInput  
	{
		/// <summary>
		/// Written even when null. An empty list is kept as an empty list.
		/// </summary>
		[Newtonsoft.Json.JsonRequired]
		[System.ComponentModel.DataAnnotations.Required]
		public List<string> fromEvidence { get; set; }
	
		[Newtonsoft.Json.JsonRequired]
		[System.ComponentModel.DataAnnotations.Required]
		public string placeholder { get; set; }

		/// <summary>
		/// With no optional properties, the default-value check never removes anything here.
		/// Example: placeholder "p" with fromEvidence null gives { fromEvidence: null, placeholder:
		/// "p" }.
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
