/*
 * Carries one member card's ID, type, number, and issue and expiration dates as plain properties,
 * with no checks that relate them.
 */
using System;
namespace ZalvaZo.Cloud.Protocol
{
	public class MemberCardDTO
	{
		public int ID {
			get;
			set;
		}
		
		public string CardType {
			get;
			set;
		}
		
		public string Number {
			get;
			set;
		}
		
		public DateTime IssuedDate {
			get;
			set;
		}

		public DateTime ExpirationDate {
			get;
			set;
		}
	}
}
