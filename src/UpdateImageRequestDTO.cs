/*
 * Pairs a request carrying raw image bytes with an empty response type that carries no data.
 */
namespace ZalvaZo.Cloud.Protocol
{
	public class UpdateImageRequestDTO
	{
		public byte[] Image { get; set; }
	}


	public class UpdateImageResponseDTO
	{}
}
