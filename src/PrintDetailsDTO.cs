namespace ZalvaZo.Cloud.Protocol
{
	public class PrintDetailsDTO
	{
		/// <summary>
		/// Bundles the member, the project and the card needed for one print job.
		/// </summary>
		public MemberDTO Member { get; set; }
		public ProjectDTO Project { get; set; }
		public MemberCardDTO Card { get; set; }
	}
}
