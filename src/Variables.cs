/*
 * Exposes the auth cookie name as a shared static Variable, built from the strings
 * "AUTH_COOKIE_NAME" and "CloudAuth".
 */
using ZalvaZo.Common.Variables;

namespace ZalvaZo.Cloud.Protocol
{
	public class Variables
	{
		public static Variable<string> AUTH_COOKIE_NAME = new Variable<string>("AUTH_COOKIE_NAME", "CloudAuth");
	}
}
