/*
 * Reads a JSON array into a new List<T>, passing each element to
 * CompositionTypeConverter.ReadEntry with T as the declared type. Writing is left to the
 * serializer's default handling, since CanWrite is false.
 */
using System;
using System.Collections;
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
	/// Reads a list whose element type is a base type, such as WebhookInvocation, reading each
	/// entry by the rule of CompositionTypeConverter. The list is written as it is.
	/// </summary>
	public class CompositionTypeListConverter : JsonConverter
	{
		public override bool CanWrite => false;

		public override bool CanConvert(Type objectType)
		{
			// Arrays and other collection types don't match; only List<T> does.
			return objectType.IsGenericType && objectType.GetGenericTypeDefinition() == typeof(List<>);
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}
			var elementType = objectType.GetGenericArguments()[0];
			var list = (IList)Activator.CreateInstance(objectType);
			// ReadEntry leaves the reader on each element's last token, so the next Read reaches
			// the following element and the loop ends on EndArray. For example, [] gives an empty
			// list, and [{…}, null] gives two entries, the second null.
			while (reader.Read() && reader.TokenType != JsonToken.EndArray)
			{
				list.Add(CompositionTypeConverter.ReadEntry(reader, elementType, serializer));
			}
			return list;
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}
	}
}
