/*
 * Describes one form field of a project: its display and script names, input and binding names,
 * and limits such as required, length bounds, regex and allowed values.
 */
using System.Collections.Generic;

namespace ZalvaZo.Cloud.Protocol
{

	public class ProjectFieldDTO
	{
		public string Name { get; set; }

		public string NameJavaScript { get; set; }

		public string InputType { get; set; }

		public string InputName { get; set; }

		public string NgModel { get; set; }

		public string NgOptions { get; set; }
		
		public string SearchModel { get; set; }

		public bool Required { get; set; }

		public string Placeholder { get; set; }

		public string CssClass { get; set; }

		public KeyValuePair<string, string>[] AllowedValues { get; set; }

		public int? MinLength { get; set; }

		public string Regex { get; set; }

		public int? MaxLength { get; set; }

		public bool SelectControl { get; set; }

		public int Index { get; set; }

		public bool Searchable { get; set; }
		
		/// <summary>
		/// MemberwiseClone makes a shallow copy, so the clone shares the AllowedValues array with
		/// the original. Replacing the array on one copy leaves the other alone, but assigning an
		/// element inside it shows in both.
		/// </summary>
		public ProjectFieldDTO Clone(){
			return (ProjectFieldDTO)this.MemberwiseClone();
		}
	}
}
