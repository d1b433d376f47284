/*
 * Describes one card type of a project by a string ID, a name, and an expiration period held as
 * text.
 */
namespace ZalvaZo.Cloud.Protocol
{
	public class ProjectCardTypeDTO
	{
		public string ID { get; set; }

		public string Name { get; set; }

		public string ExpirationPeriod { get; set; }
	}
}
