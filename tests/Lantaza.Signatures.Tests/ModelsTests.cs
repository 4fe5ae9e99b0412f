/*
 * Pins the models' JSON behaviour: which members GetInputObject writes, reading fields by their
 * JSON names, reading enum names in any case and tolerating unknown or null ones, writing enums by
 * name, and letting __typename pick the class of a single field or of each list entry. Each test
 * deserializes inline raw JSON and compares tuples of fields, so one assertion covers several
 * members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lantaza.Signatures.Models;
using Newtonsoft.Json;
using Xunit;

namespace Lantaza.Signatures.Tests
{
	public class ModelsTests
	{
		[Fact]
		public void GetInputObjectWritesRequiredMembersAlwaysAndOptionalOnesWhenSet()
		{
			var start = (IDictionary<string, object>)new StartLantazaVerifyEvidenceProviderInput { id = "provider-1", idTokenHint = "hint" }.GetInputObject();
			// Keys are sorted, so dictionary order doesn't matter; acrValue, redirectUri and stage
			// appear though unset, while idTokenHint appears because it was set.
			Assert.Equal(new[] { "acrValue", "id", "idTokenHint", "redirectUri", "stage" }, start.Keys.OrderBy(k => k));
			Assert.Null(start["acrValue"]);
			// An unset stage comes out as SIGN, not null.
			Assert.Equal(EvidenceValidationStage.SIGN, start["stage"]);

			var ui = (IDictionary<string, object>)new SignatoryUiInput { enableCancel = true }.GetInputObject();
			// Only the one member that was set is written for this input.
			Assert.Equal(new[] { "enableCancel" }, ui.Keys);
		}

		[Fact]
		public void ReadsAPageOfOrdersByJsonNames()
		{
			var page = JsonConvert.DeserializeObject<SignatureOrderConnection>("""
				{"edges": [{"cursor": "c1", "node": {"id": "o1", "title": "Lease", "createdAt": "2026-01-02T03:04:05Z",
					"ui": {"stylesheet": "a.css", "logo": {"src": "logo.png"}}, "webhook": {"url": "https://hooks.test/x"}}}]}
				""");
			var order = page.edges.Single().node;
			Assert.Equal(("c1", "o1", "Lease"), (page.edges[0].cursor, order.id, order.title));
			// createdAt keeps the exact text sent, not a reformatted date.
			Assert.Equal("2026-01-02T03:04:05Z", order.createdAt);
			Assert.Equal(("a.css", "logo.png", "https://hooks.test/x"), (order.ui.stylesheet, order.ui.logo.src, order.webhook.url));
			// An absent totalCount reads as null, while absent maxSignatories and enableCancel
			// take 0 and false.
			Assert.Null(page.totalCount);
			Assert.Equal((0, false), (order.maxSignatories, order.ui.enableCancel));

			var token = JsonConvert.DeserializeObject<TimestampToken>("""{"timestamp": "2026-01-02T03:04:05Z"}""");
			// Compared after ToUniversalTime so the check holds whatever DateTimeKind the read
			// value carries.
			Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc), token.timestamp.ToUniversalTime());
		}

		[Fact]
		public void ReadsEnumsByNameInAnyCase()
		{
			// "viewer" and "Expired" match VIEWER and EXPIRED ignoring case.
			var viewer = JsonConvert.DeserializeObject<SignatoryViewer>("""{"role": "viewer", "status": "SIGNED", "signatureOrderStatus": "Expired"}""");
			Assert.Equal((SignatoryRole.VIEWER, SignatoryStatus.SIGNED, SignatureOrderStatus.EXPIRED), (viewer.role, viewer.status, viewer.signatureOrderStatus));
		}

		[Fact]
		public void UnknownOrNullEnumNamesReadAsDefaultOrNull()
		{
			var order = JsonConvert.DeserializeObject<SignatureOrder>("""{"status": "ARCHIVED", "ui": {"language": null}}""");
			// ARCHIVED is no member, and language is null, so these plain enums read as their
			// zero-valued members, OPEN and EN_US.
			Assert.Equal((SignatureOrderStatus.OPEN, Language.EN_US), (order.status, order.ui.language));

			var unknown = JsonConvert.DeserializeObject<WebhookExceptionInvocation>("""{"event": "ORDER_ARCHIVED", "url": "u"}""");
			// The event here is nullable, so the unknown name gives null and the rest of the
			// object still reads.
			Assert.Null(unknown.@event);
			Assert.Equal("u", unknown.url);
			Assert.Null(JsonConvert.DeserializeObject<WebhookHttpErrorInvocation>("""{"event": null}""").@event);
			// A lower-case name still matches SIGNATURE_ORDER_EXPIRED.
			Assert.Equal(WebhookInvocationEvent.SIGNATURE_ORDER_EXPIRED, JsonConvert.DeserializeObject<WebhookHttpErrorInvocation>("""{"event": "signature_order_expired"}""").@event);
		}

		[Fact]
		public void WritesEnumsByName()
		{
			Assert.Equal("""{"event":"DOWNLOAD_LINK_OPENED"}""", JsonConvert.SerializeObject(new TrackSignatoryInput { @event = SignatoryFrontendEvent.DOWNLOAD_LINK_OPENED }));
			// NullValueHandling.Ignore drops the unset members, leaving only language.
			Assert.Equal("""{"language":"DE_DE"}""", JsonConvert.SerializeObject(new SignatoryUiInput { language = Language.DE_DE }, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
		}

		[Fact]
		public void ReadsAViewerIntoTheClassItsTypenameNames()
		{
			var output = JsonConvert.DeserializeObject<TrackSignatoryOutput>("""
				{"viewer": {"__typename": "SignatoryViewer", "id": "v1", "role": "SIGNER", "download": {"expired": true}}}
				""");
			// Assert.IsType requires the exact class, not a subclass.
			var viewer = Assert.IsType<SignatoryViewer>(output.viewer);
			Assert.Equal(("v1", SignatoryRole.SIGNER, true), (viewer.id, viewer.role, viewer.download.expired));
		}

		[Fact]
		public void ReadsEachListEntryIntoItsClassKeepingRawStrings()
		{
			var webhook = JsonConvert.DeserializeObject<SignatureOrderWebhook>("""
				{"logs": [
					{"__typename": "WebhookHTTPErrorInvocation", "responseStatusCode": 500, "retryingAt": "2026-01-02T03:04:05Z"},
					{"__typename": "WebhookExceptionInvocation", "event": "SIGNATORY_SIGNED", "exception": "timeout"},
					{"__typename": "WebhookTimeoutInvocation"},
					{},
					null]}
				""");
			// WebhookHTTPErrorInvocation matches the class WebhookHttpErrorInvocation because
			// names are compared ignoring case.
			var httpError = Assert.IsType<WebhookHttpErrorInvocation>(webhook.logs[0]);
			// retryingAt keeps the text as sent rather than a parsed date.
			Assert.Equal((500, "2026-01-02T03:04:05Z"), (httpError.responseStatusCode, httpError.retryingAt));
			var exception = Assert.IsType<WebhookExceptionInvocation>(webhook.logs[1]);
			Assert.Equal((WebhookInvocationEvent.SIGNATORY_SIGNED, "timeout"), (exception.@event, exception.exception));
			// A typename with no matching subclass, and an entry with none, both read as the base
			// WebhookInvocation; a null entry stays null.
			Assert.IsType<WebhookInvocation>(webhook.logs[2]);
			Assert.IsType<WebhookInvocation>(webhook.logs[3]);
			Assert.Null(webhook.logs[4]);
		}

		[Fact]
		public void CompositionKeepsNullAndReadsATypeOutsideTheDeclaredOneAsTheDeclaredType()
		{
			var tenant = JsonConvert.DeserializeObject<Tenant>("""{"id": "t1", "webhookLogs": null}""");
			Assert.Equal("t1", tenant.id);
			// A null list stays null rather than becoming empty.
			Assert.Null(tenant.webhookLogs);
			Assert.Null(JsonConvert.DeserializeObject<UpdateSignatoryDocumentStatusOutput>("""{"viewer": null}""").viewer);
			// SignatureOrder does not derive from Viewer, so ReadEntry falls back to the declared
			// type Viewer.
			Assert.IsType<Viewer>(JsonConvert.DeserializeObject<UpdateSignatoryDocumentStatusOutput>("""{"viewer": {"__typename": "SignatureOrder"}}""").viewer);
		}
	}
}
