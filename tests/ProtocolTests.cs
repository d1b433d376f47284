/*
 * Tests of the protocol types' behaviour: how ErrorHelpers maps exceptions to ErrorDTO, how
 * MemberDTO checks ssn through both the validator and its own Validate method, and that
 * ProjectFieldDTO.Clone copies values while sharing AllowedValues. They also check the auth cookie
 * variable's name and default, and that the message DTOs survive a JSON round trip. Each test
 * builds its own objects, so no state is shared. Two private helpers run validation and
 * serialization for the tests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json;
using Xunit;
using ZalvaZo.Common;

namespace ZalvaZo.Cloud.Protocol.Tests
{
	public class ProtocolTests
	{
		[Fact]
		public void ToErrorDTOKeepsCGExceptionCodeAndReportsOthersAsOne ()
		{
			// A CGException's code and message pass through, and UserMessage comes back as an
			// empty string rather than null.
			ErrorDTO cg = ErrorHelpers.ToErrorDTO (new CGException (42, "no such member"));
			Assert.Equal (42, cg.ErrorCode);
			Assert.Equal ("no such member", cg.InternalMessage);
			Assert.Equal ("", cg.UserMessage);

			// Any other exception is reported with code 1.
			ErrorDTO other = ErrorHelpers.ToErrorDTO (new InvalidOperationException ("boom"));
			Assert.Equal (1, other.ErrorCode);
			Assert.Equal ("boom", other.InternalMessage);
			Assert.Equal ("", other.UserMessage);
		}

		/// <summary>
		/// Validates a member with only ssn set and returns every result. The assert ties the
		/// boolean to an empty list, so callers need only inspect the list.
		/// </summary>
		static List<ValidationResult> Check (string ssn)
		{
			MemberDTO member = new MemberDTO { ssn = ssn };
			List<ValidationResult> results = new List<ValidationResult> ();
			bool valid = Validator.TryValidateObject (member, new ValidationContext (member), results, true);
			Assert.Equal (valid, results.Count == 0);
			return results;
		}

		[Fact]
		public void MemberSsnIsCheckedByAttributeAndValidate ()
		{
			Assert.Empty (Check ("123456789"));
			// A null ssn is accepted, whereas an empty one fails on length.
			Assert.Empty (Check (null));
			// One non-digit character yields exactly one result, and it names the ssn member.
			Assert.Equal ("ssn", Assert.Single (Check ("12345678a")).MemberNames.Single ());
			Assert.Equal ("SSN must be extact 9 digit length", Assert.Single (Check ("")).ErrorMessage);

			MemberDTO shortSsn = new MemberDTO { ssn = "1234" };
			// Calling Validate directly, without the validator, still rejects a four-digit ssn
			// with the length message.
			Assert.Equal ("SSN must be extact 9 digit length", Assert.Single (shortSsn.Validate (new ValidationContext (shortSsn))).ErrorMessage);
		}

		[Fact]
		public void CloneCopiesValuesAndSharesAllowedValues ()
		{
			ProjectFieldDTO field = new ProjectFieldDTO { Name = "sector", Required = true, MaxLength = 20, Index = 3,
				AllowedValues = new[] { new KeyValuePair<string, string> ("a", "North") } };
			ProjectFieldDTO copy = field.Clone ();
			Assert.NotSame (field, copy);
			// Matching JSON proves the values were copied, and Same below proves the AllowedValues
			// array is shared.
			Assert.Equal (JsonSerializer.Serialize (field), JsonSerializer.Serialize (copy));
			Assert.Same (field.AllowedValues, copy.AllowedValues);
		}

		[Fact]
		public void AuthCookieVariableHasNameAndDefault ()
		{
			Assert.Equal ("AUTH_COOKIE_NAME", Variables.AUTH_COOKIE_NAME.Name);
			Assert.Equal ("CloudAuth", Variables.AUTH_COOKIE_NAME.DefaultValue);
		}

		static T RoundTrip<T> (T value)
		{
			// Uses default serializer options.
			return JsonSerializer.Deserialize<T> (JsonSerializer.Serialize (value));
		}

		[Fact]
		public void MessagesRoundTripThroughJson ()
		{
			// A time of day down to the second makes the date checks below sensitive to lost time
			// parts.
			DateTime issued = new DateTime (2026, 1, 2, 3, 4, 5);
			MemberCardDTO card = new MemberCardDTO { ID = 7, CardType = "gold", Number = "G-1", IssuedDate = issued, ExpirationDate = issued.AddYears (1) };
			PrintDetailsDTO details = new PrintDetailsDTO {
				Member = new MemberDTO { id = 5, ssn = "123456789", birthday = issued, imageContent = new byte[] { 1, 2 }, cards = new[] { card } },
				Project = new ProjectDTO { ID = 9, Name = "Club", HasCardType = true,
					CardTypes = new[] { new ProjectCardTypeDTO { ID = "gold", Name = "Gold" } },
					Fields = new[] { new ProjectFieldDTO { Name = "sector", AllowedValues = new[] { new KeyValuePair<string, string> ("a", "North") } } },
					Content = new ProjectContentDTO { LastModified = issued, ManifestContent = new byte[] { 3 },
						Cards = new List<ProjectCardDTO> { new ProjectCardDTO { CardType = "gold", FileName = "gold.svg", FileContent = new byte[] { 4, 5 }, SettingsFileContent = new byte[] { 6 } } } } },
				Card = card
			};
			PrintDetailsDTO back = RoundTrip (details);
			// Comparing the re-serialized JSON checks the whole object graph at once. The asserts
			// below then spot-check a derived date, a byte array and a key-value pair on the
			// deserialized object.
			Assert.Equal (JsonSerializer.Serialize (details), JsonSerializer.Serialize (back));
			Assert.Equal (issued.AddYears (1), back.Member.cards[0].ExpirationDate);
			Assert.Equal (new byte[] { 4, 5 }, back.Project.Content.Cards[0].FileContent);
			Assert.Equal ("North", back.Project.Fields[0].AllowedValues[0].Value);

			Assert.Equal (new byte[] { 8, 9 }, RoundTrip (new UpdateImageRequestDTO { Image = new byte[] { 8, 9 } }).Image);
			// A response with nothing set still deserializes to an object.
			Assert.NotNull (RoundTrip (new UpdateImageResponseDTO ()));
			ErrorDTO error = RoundTrip (new ErrorDTO { ErrorCode = 3, UserMessage = "u", InternalMessage = "i" });
			// Comparing tuples checks all three values in one assert.
			Assert.Equal ((3, "u", "i"), (error.ErrorCode, error.UserMessage, error.InternalMessage));
		}
	}
}
