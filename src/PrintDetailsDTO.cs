/*
 * Bundles one member, one project and one card into a single object for printing.
 */
namespace ZalvaZo.Cloud.Protocol
{
	public class PrintDetailsDTO
	{
		public MemberDTO Member { get; set; }
		public ProjectDTO Project { get; set; }
		public MemberCardDTO Card { get; set; }
	}
}
