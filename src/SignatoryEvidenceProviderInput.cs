/*
 * Holds the settings for one evidence provider on a signatory: a required id plus optional
 * sub-inputs, one per provider kind. GetInputObject turns the object into a dynamic dictionary for
 * use as GraphQL variables. It reflects over the public instance properties and always keeps those
 * marked JsonRequired. It keeps any other property whose value differs from its type default, so
 * sub-inputs left null are omitted.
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
	public class SignatoryEvidenceProviderInput  
	{
		public AllOfEvidenceProviderInput allOf { get; set; }
	
		public LantazaVerifyProviderInput lantazaVerify { get; set; }
	
		public DrawableEvidenceProviderInput drawable { get; set; }
	
		/// <summary>
		/// Because id is JsonRequired, GetInputObject writes it even when it is null.
		/// </summary>
		[Newtonsoft.Json.JsonRequired]
		[System.ComponentModel.DataAnnotations.Required]
		public string id { get; set; }
	
		public NoopEvidenceProviderInput noop { get; set; }
	
		public OidcEvidenceProviderInput oidc { get; set; }

		/// <summary>
		/// Keys are the C# property names. Nested inputs such as oidc or allOf are stored as the
		/// objects themselves, not as the results of their own GetInputObject.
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
