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
using Newtonsoft.Json.Linq;

#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
#pragma warning disable 858 // Disable "CS0858 Using the generic type 'List<T>' requires 1 type arguments"

namespace Lantaza.Signatures.Models
{
	/// <summary>
	/// Reads a field whose declared type is a base type, such as Viewer, into the model class that
	/// the object's __typename names (ignoring case) where that class derives from the declared
	/// type, and into the declared type itself otherwise. The value is written as it is.
	/// </summary>
	public class CompositionTypeConverter : JsonConverter
	{
		public override bool CanWrite => false;

		public override bool CanConvert(Type objectType)
		{
			return objectType.IsClass;
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			return ReadEntry(reader, objectType, serializer);
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Reads one object, or null, into the class that its __typename picks. Dates are not
		/// parsed while the object is buffered, so its string fields keep the text as sent.
		/// </summary>
		internal static object ReadEntry(JsonReader reader, Type declaredType, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}
			var dateParseHandling = reader.DateParseHandling;
			reader.DateParseHandling = DateParseHandling.None;
			var entry = JObject.Load(reader);
			reader.DateParseHandling = dateParseHandling;
			var typeName = (string)entry["__typename"];
			var type = declaredType.Assembly.GetTypes().FirstOrDefault(t => declaredType.IsAssignableFrom(t) && string.Equals(t.Name, typeName, StringComparison.OrdinalIgnoreCase)) ?? declaredType;
			var value = Activator.CreateInstance(type);
			using (var entryReader = entry.CreateReader())
			{
				serializer.Populate(entryReader, value);
			}
			return value;
		}
	}
}
