/*
 * Builds a sample print-details message from a member with two cards, a project with one select
 * field and card artwork, and prints it as indented JSON. It then runs the protocol helpers in
 * turn: SSN validation on that same member, mapping two kinds of exception to error DTOs, cloning
 * the field, and reading the auth cookie variable. The validation loop overwrites member.ssn, so
 * after it the member holds the empty string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using ZalvaZo.Cloud.Protocol;
using ZalvaZo.Common;

DateTime issued = new DateTime (2026, 1, 15);
// Expiration is derived from issued: 2026-01-15 plus one year gives 2027-01-15, and the silver
// card below adds two years.
MemberCardDTO card = new MemberCardDTO { ID = 1, CardType = "gold", Number = "G-100", IssuedDate = issued, ExpirationDate = issued.AddYears (1) };
MemberDTO member = new MemberDTO { id = 5, ssn = "123456789", firstName = "Dana", lastName = "Levi",
	cards = new[] { card, new MemberCardDTO { ID = 2, CardType = "silver", Number = "S-7", IssuedDate = issued, ExpirationDate = issued.AddYears (2) } } };
ProjectFieldDTO field = new ProjectFieldDTO { Name = "sector", InputType = "select", SelectControl = true,
	AllowedValues = new[] { new KeyValuePair<string, string> ("n", "North"), new KeyValuePair<string, string> ("s", "South") } };
ProjectDTO project = new ProjectDTO { ID = 9, Name = "Club", HasCardType = true,
	CardTypes = new[] { new ProjectCardTypeDTO { ID = "gold", Name = "Gold", ExpirationPeriod = "1y" } },
	Fields = new[] { field },
	Content = new ProjectContentDTO { LastModified = issued, ManifestContent = new byte[] { 1 },
		Cards = new List<ProjectCardDTO> { new ProjectCardDTO { CardType = "gold", FileName = "gold.svg", FileContent = new byte[] { 2, 3 }, SettingsFileContent = new byte[] { 4 } } } } };
// Card is the same object as the first entry in member.cards.
PrintDetailsDTO details = new PrintDetailsDTO { Member = member, Project = project, Card = card };
Console.WriteLine ("Print details as JSON:");
Console.WriteLine (JsonSerializer.Serialize (details, new JsonSerializerOptions { WriteIndented = true }));

foreach (string ssn in new[] { "123456789", "" }) {
	member.ssn = ssn;
	List<ValidationResult> results = new List<ValidationResult> ();
	// Passing true makes the validator check every property's attributes, not only the required
	// ones.
	bool valid = Validator.TryValidateObject (member, new ValidationContext (member), results, true);
	// When the ssn is rejected, each error message is joined with "; " on one line.
	Console.WriteLine ("ssn \"{0}\": {1}", ssn, valid ? "valid" : string.Join ("; ", results.ConvertAll (r => r.ErrorMessage)));
}

foreach (Exception err in new Exception[] { new CGException (42, "Member not found"), new InvalidOperationException ("Database is down") }) {
	// The CGException keeps its code 42, and the other exception is reported with code 1, as the
	// tests expect.
	ErrorDTO error = ErrorHelpers.ToErrorDTO (err);
	Console.WriteLine ("{0} -> ErrorCode {1}, InternalMessage \"{2}\"", err.GetType ().Name, error.ErrorCode, error.InternalMessage);
}

ProjectFieldDTO copy = field.Clone ();
// Equal JSON shows the values were copied, and ReferenceEquals shows the copy shares the
// original's AllowedValues array.
Console.WriteLine ("Clone: same values {0}, same AllowedValues array {1}",
	JsonSerializer.Serialize (copy) == JsonSerializer.Serialize (field), ReferenceEquals (copy.AllowedValues, field.AllowedValues));

Console.WriteLine ("Auth cookie: {0} = {1}", Variables.AUTH_COOKIE_NAME.Name, Variables.AUTH_COOKIE_NAME.DefaultValue);
