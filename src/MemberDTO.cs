/*
 * Carries a member's personal, contact, vehicle and card data, with validation of the ssn.
 * Attribute checks run first through Validator, and Validate is reached only after they pass. The
 * cardCount property is set on its own and is not tied to the length of cards.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System;

namespace ZalvaZo.Cloud.Protocol
{
	public class MemberDTO: IValidatableObject
	{
		public int id { get; set; }
		/// <summary>
		/// RegularExpressionAttribute treats null as valid, so a missing ssn passes. "12345678"
		/// fails because it has only eight digits, and "12345678a" fails because of the letter.
		/// </summary>
		[RegularExpression(@"^[0-9]{9}$")] 
		
		public string ssn { get; set; }
		public string firstName { get; set; }
		public string lastName { get; set; }
		public DateTime? birthday { get; set; }
		public string imageFileName { get; set; }
		public byte[] imageContent { get; set; }
		public string sector { get; set; }
		public int? childCount { get; set; }
		public int cardCount{ get; set; }
		public string email { get; set; }
		public string address { get; set; }
		public string zipCode { get; set; }
		public string buildingNumber { get; set; }
		public string buildingEntry { get; set; }
		public string apartmentNumber { get; set; }
		public string phoneNumber1 { get; set; }
		public string phoneNumber2 { get; set; }
		public string phoneNumber3 { get; set; }
		public string vehicleNumber1 { get; set; }
		public string vehicleNumber2 { get; set; }
		public string vehicleNumber3 { get; set; }
		public string comment { get; set; }
        public string sex { get; set; }
        public string neighborhood { get; set; }
		public MemberCardDTO[] cards { get; set; }
		public string[] allowedCards { get; set; }
		public string cardType { get; set; }
		public int? allowAdvertising { get; set; }
		
		public DateTime? ModifiedDate {get;set;}
		
		/// <summary>
		/// Validator.TryValidateObject calls this only once the attribute on ssn has passed, so it adds no second error.
		/// </summary>
		public IEnumerable<ValidationResult> Validate (ValidationContext validationContext)
		{
			// When called directly, this check catches a wrong length but not letters. "abcdefghi"
			// yields nothing, "12345678" yields one result, and a null ssn yields none.
			if (ssn != null && ssn.Length != 9) {
				yield return new ValidationResult ("SSN must be extact 9 digit length");
			}
		}
	}
}
