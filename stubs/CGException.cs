// Stand-in for the maker's ZalvaZo.Common library: an exception that carries an error code.
namespace ZalvaZo.Common
{
	public class CGException : System.Exception
	{
		public int ErrorCode { get; }

		public CGException (int errorCode, string message) : base (message)
		{
			ErrorCode = errorCode;
		}
	}
}
