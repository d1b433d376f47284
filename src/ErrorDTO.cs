/*
 * Converts any exception into an error record. A CGException keeps its own ErrorCode, cast to int,
 * while every other exception gets code 1. Both branches copy the message into InternalMessage.
 */
using ZalvaZo.Common;

namespace ZalvaZo.Cloud.Protocol
{
	

	public class ErrorDTO
	{
		public int ErrorCode { get; set; }
		public string UserMessage { get; set; }
		public string InternalMessage { get; set; }
	}

	public class ErrorHelpers {
		public static ErrorDTO ToErrorDTO (System.Exception err)
		{
			if (err is CGException cgErr) {
				// UserMessage is set to an empty string in both branches.
				return new ErrorDTO { ErrorCode = (int)cgErr.ErrorCode, InternalMessage = cgErr.Message, UserMessage = "" };
			} else {
				return new ErrorDTO { ErrorCode = 1, InternalMessage = err.Message, UserMessage = "" };
			}
        }
	}
}
