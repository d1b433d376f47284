/*
 * Describes a project with its customer, optional content, form fields and card types.
 */
namespace ZalvaZo.Cloud.Protocol
{

	public class ProjectDTO
	{
		public int ID { get; set; }

		public string Name { get; set; }

		public string Description { get; set; }

		public int CustomerID { get; set; }

		public string CustomerName { get; set; }

		public ProjectContentDTO Content { get; set; }

		/// <summary>
		/// This flag is set separately from CardTypes, so it can disagree with whether that array
		/// is empty.
		/// </summary>
		public bool HasCardType { get; set; }

		public ProjectCardTypeDTO[] CardTypes { get; set; }

		public bool HasBackPanel { get; set; }

		public ProjectFieldDTO[] Fields { get; set; }

		public bool AutoCardType { get; set; }
	}

	
}
