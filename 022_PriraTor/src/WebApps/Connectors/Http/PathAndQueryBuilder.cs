using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PriraTor.WebApps.Connectors.Http;


/// <summary>
/// Builds a path and query string for an HTTP request
/// </summary>
public sealed class PathAndQueryBuilder
{
	private readonly string _basePath;
	private readonly List<Segment> _segments = new();
	private readonly List<IQueryParameter> _parameters = new();

	/// <summary>
	/// Creates a builder with a base path that can have segments appended to it
	/// </summary>
	public PathAndQueryBuilder(string base_path)
	{
		// A null base path is rejected, but an empty one is accepted; Build then starts the path
		// with a slash once a segment is added.
		ArgumentNullException.ThrowIfNull(base_path);

		_basePath = base_path;
	}

	/// <summary>
	/// Appends a path segment to the base path
	/// </summary>
	public PathAndQueryBuilder AppendSegment(string segment)
		=> AppendSegment(new Segment(Value: segment));

	/// <summary>
	/// Appends a path segment to the base path
	/// </summary>
	public PathAndQueryBuilder AppendSegment<T>(T segment)
		=> AppendSegment(new Segment(Value: segment?.ToString()));

	private PathAndQueryBuilder AppendSegment(Segment segment)
	{
		// Segments and keys are checked when added, so Build can assume non-empty values and use
		// the null-forgiving operator.
		segment.Validate();

		_segments.Add(segment);
		return this;
	}

	/// <summary>
	/// Appends a query string parameter to the builder
	/// </summary>
	public PathAndQueryBuilder AppendParameter(string key, string value)
		=> AppendParameter(new SingleValueQueryParameter(Key: key, Value: value));

	/// <summary>
	/// Appends a query string parameter to the builder
	/// </summary>
	public PathAndQueryBuilder AppendParameter<T>(string key, T value)
		=> AppendParameter(new SingleValueQueryParameter(Key: key, Value: value?.ToString()));

	/// <summary>
	/// Appends a query string parameter with multiple values to the builder
	/// </summary>
	/// <param name="delimiter">Defaults to ','</param>
	/// <param name="escape_delimiter">Defaults to false, useful when percent encoded commas aren't resolved correctly by a server</param>
	public PathAndQueryBuilder AppendMultiValueParameter(string key, IEnumerable<string>? values, char delimiter = ',', bool escape_delimiter = false)
		=> AppendParameter(new MultiValueQueryParameter(Key: key, Values: values?.ToArray(), Delimiter: delimiter, EscapeDelimiter: escape_delimiter));

	/// <summary>
	/// Appends a query string parameter with multiple values to the builder
	/// </summary>
	/// <param name="delimiter">Defaults to ','</param>
	/// <param name="escape_delimiter">Defaults to false, useful when percent encoded commas aren't resolved correctly by a server</param>
	/// <returns>The builder</returns>
	public PathAndQueryBuilder AppendMultiValueParameter<T>(string key, IEnumerable<T>? values, char delimiter = ',', bool escape_delimiter = false)
		=> AppendParameter(new MultiValueQueryParameter(Key: key, Values: values?.Select(v => v?.ToString()).ToArray(), Delimiter: delimiter, EscapeDelimiter: escape_delimiter));

	private PathAndQueryBuilder AppendParameter(IQueryParameter parameter)
	{
		parameter.Validate();

		_parameters.Add(parameter);
		return this;
	}

	/// <summary>
	/// Builds the path and query string
	/// </summary>
	/// <returns>The path and query string</returns>
	public string Build()
	{
		StringBuilder sb = new(_basePath);

		foreach (Segment segment in _segments)
		{
			// A slash is added only when the text so far doesn't already end in one. Example:
			// "api/" + "items" + "7" gives "api/items/7", and "api" + "items" gives "api/items".
			if (sb.Length == 0 || sb[^1] != '/')
			{
				sb.Append('/');
			}

			segment.AppendTo(sb);
		}

		// The '?' is written only when there is at least one parameter, so a path with no
		// parameters has no trailing '?'.
		if (_parameters.Count > 0)
		{
			sb.Append('?');

			foreach (IQueryParameter parameter in _parameters)
			{
				// Only add the '&' if this isn't the first parameter
				if (sb[^1] != '?')
				{
					sb.Append('&');
				}

				parameter.AppendTo(sb);
			}
		}

		return sb.ToString();
	}

	private record Segment(string? Value)
	{
		public void Validate()
		{
			if (string.IsNullOrEmpty(Value))
			{
				throw new Exception("Segment is null or empty");
			}
		}

		public void AppendTo(StringBuilder sb)
		{
			// Each segment is escaped whole, so a '/' inside a value becomes %2F instead of adding
			// another level to the path.
			sb.Append(Uri.EscapeDataString(Value!));
		}
	}

	private interface IQueryParameter
	{
		void Validate();
		void AppendTo(StringBuilder sb);
	}

	private record SingleValueQueryParameter(string? Key, string? Value) : IQueryParameter
	{
		public void Validate()
		{
			if (string.IsNullOrEmpty(Key))
			{
				throw new Exception("Parameter key is null or empty");
			}
		}

		public void AppendTo(StringBuilder sb)
		{
			sb.Append(Uri.EscapeDataString(Key!));
			sb.Append('=');
			// A null or empty value still writes "key=" with nothing after it, so the key is never
			// dropped.
			if (!string.IsNullOrEmpty(Value))
			{
				sb.Append(Uri.EscapeDataString(Value));
			}
		}
	}

	private record MultiValueQueryParameter(string? Key, string?[]? Values, char Delimiter, bool EscapeDelimiter = false) : IQueryParameter
	{
		public void Validate()
		{
			if (string.IsNullOrEmpty(Key))
			{
				throw new Exception("Parameter key is null or empty");
			}
		}

		public void AppendTo(StringBuilder sb)
		{
			sb.Append(Uri.EscapeDataString(Key!));
			sb.Append('=');
			// Null or empty Values give just "key=". Null or empty items still get their
			// delimiter. Example: ["a", null, "b"] gives "key=a,,b".
			if (Values?.Length > 0)
			{
				AppendValueTo(sb, Values[0], prepend_delimiter: false);
				foreach (string? value in Values.Skip(1))
				{
					AppendValueTo(sb, value, prepend_delimiter: true);
				}
			}
		}

		private void AppendValueTo(StringBuilder sb, string? value, bool prepend_delimiter)
		{
			if (prepend_delimiter)
			{
				// With EscapeDelimiter a ',' is written as %2C; otherwise the delimiter is written
				// raw and is not escaped.
				if (EscapeDelimiter)
				{
					sb.Append(Uri.EscapeDataString(Delimiter.ToString()));
				}
				else
				{
					sb.Append(Delimiter);
				}
			}

			if(!string.IsNullOrEmpty(value))
			{
				sb.Append(Uri.EscapeDataString(value));
			}
		}

	}

}
