/*
 * Gathers optional interface settings for a signatory, each either nullable or a reference type so
 * it can be left unset. GetInputObject flattens the settings into a dynamic dictionary. No
 * property is JsonRequired, so an instance with nothing set yields an empty dictionary.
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
	public class SignatoryUiInput  
	{
		public bool? disableRejection { get; set; }

		public bool? enableCancel { get; set; }
	
		/// <summary>
		/// Unset means null, so the key is omitted. When set, the dictionary holds the bare enum
		/// value, detached from this property's converter attribute.
		/// </summary>
		[Newtonsoft.Json.JsonConverter(typeof(Lantaza.Signatures.Models.TolerantEnumConverter))]
		public Language? language { get; set; }
	
		/// <summary>
		/// The logo object is stored as is; its own GetInputObject is not called here.
		/// </summary>
		public SignatureOrderUiLogoInput logo { get; set; }

		public bool? renderPdfAnnotationLayer { get; set; }

		public string signatoryRedirectUri { get; set; }

		public string stylesheet { get; set; }

		/// <summary>
		/// Example: enableCancel = true with everything else unset gives { enableCancel: true }.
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
