using System.Collections.Generic;

namespace Common
{
	/// <summary>
	/// Collects the validation messages of one call, with the field each one is about.
	/// </summary>
	public class ErrorData
	{
		public List<string> Fields = new List<string>();
		public List<string> Messages = new List<string>();

		public void Add(string field, string message)
		{
			Fields.Add(field);
			Messages.Add(message);
		}
	}
}
