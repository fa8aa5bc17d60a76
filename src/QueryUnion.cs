/*
 * Holds either a QueryClass or a string; each implicit conversion sets one field and leaves the
 * other null.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
	public struct QueryUnion
	{
		public QueryClass QueryClass;
		public string String;

		public static implicit operator QueryUnion(QueryClass queryClass) => new QueryUnion { QueryClass = queryClass };
		public static implicit operator QueryUnion(string text) => new QueryUnion { String = text };
	}

}
