// What a caller of the library does: builds a request's variables, then reads a response's data.
using System;
using Lantaza.Signatures.Models;
using Newtonsoft.Json;

var input = new StartLantazaVerifyEvidenceProviderInput
{
	acrValue = "level-2",
	id = "provider-1",
	redirectUri = "https://example.test/done",
	stage = EvidenceValidationStage.VIEW,
};
// Passing TolerantEnumConverter makes its WriteJson write the stage enum as its member name, VIEW,
// in the printed variables.
Console.WriteLine("Variables: " + JsonConvert.SerializeObject(input.GetInputObject(), new TolerantEnumConverter()));

// The role arrives in lower case; enum names are matched ignoring case, so it still reads as a
// SignatoryRole member.
const string response = """
	{"viewer": {"__typename": "SignatoryViewer", "id": "viewer-1", "role": "signer", "status": "OPEN",
		"download": {"expired": false, "verificationRequired": true}}}
	""";
var output = JsonConvert.DeserializeObject<TrackSignatoryOutput>(response);
// The cast holds only because __typename names SignatoryViewer; an unmatched typename leaves the
// viewer a plain Viewer, and the cast then throws.
var viewer = (SignatoryViewer)output.viewer;
Console.WriteLine($"Read: {viewer.GetType().Name} {viewer.id}, role {viewer.role}, status {viewer.status}, verification required: {viewer.download.verificationRequired}");
