using System;
using System.Linq;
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
	/// <summary>
	/// Reads an enum, plain or nullable, from the name of one of its members, ignoring case, and
	/// writes the member's name. A name the enum doesn't have, or null, reads as null for a
	/// nullable enum and as the enum's default value for a plain one, so a value that the service
	/// adds later never fails a response.
	/// </summary>
	public class TolerantEnumConverter : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{
			return (Nullable.GetUnderlyingType(objectType) ?? objectType).IsEnum;
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			var enumType = Nullable.GetUnderlyingType(objectType) ?? objectType;
			var text = reader.TokenType == JsonToken.String ? (string)reader.Value : null;
			reader.Skip();
			var name = Enum.GetNames(enumType).FirstOrDefault(n => string.Equals(n, text, StringComparison.OrdinalIgnoreCase));
			if (name != null)
			{
				return Enum.Parse(enumType, name);
			}
			return enumType == objectType ? Activator.CreateInstance(enumType) : null;
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			writer.WriteValue(value.ToString());
		}
	}
}
