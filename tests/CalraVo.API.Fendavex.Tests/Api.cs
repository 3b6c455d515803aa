/*
 * Gives the tests one signed-in header and helpers that send a request and check what the server
 * echoes back. Get and Post choose the method, expected query and body; Expect sends with the
 * shared header and compares all four echoed parts.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using CalraVo.API.Fendavex.Models;
using CalraVo.API.Fendavex.Requests;
using Xunit;

namespace CalraVo.API.Fendavex.Tests {
	// Starts the stand-in server once, in-process, and signs in to it.
	static class Api {

		/// <summary>
		/// The query the default Arguments produce from the header's ML credentials.
		/// </summary>
		public const string ML = "MLUserName=ml-user&MLPassword=ml-pass";

		/// <summary>
		/// Lazy runs SignIn once even when tests ask concurrently; a failed sign-in stays cached,
		/// so every later test sees the same failure.
		/// </summary>
		private static readonly Lazy<Task<RequestHeader>> _signedIn = new Lazy<Task<RequestHeader>>(SignIn);

		public static Task<RequestHeader> SignedIn {
			get { return _signedIn.Value; }
		}

		private static async Task<RequestHeader> SignIn() {
			// Port 0 lets the system pick a free port, and app.Urls gives the bound address after
			// StartAsync; the credentials become the server's configuration.
			var app = EClaimsServer.Program.Build(new[] { "--urls", "http://127.0.0.1:0", "--TokenUserName=hospital", "--TokenPassword=secret" });
			await app.StartAsync();
			// The trailing slash keeps relative resources appended to the base address instead of
			// replacing its last segment.
			var header = new RequestHeader {
				EClaimsURI = app.Urls.First() + "/", TokenUserName = "hospital", TokenPassword = "secret", MLUserName = "ml-user", MLPassword = "ml-pass"
			};
			var answer = await Read(await new TokenRequest().CreateRequestHeader(header).RequestApi(), HttpStatusCode.OK);
			header.Token = answer.GetProperty("access_token").GetString();
			header.TokenType = answer.GetProperty("token_type").GetString();
			return header;
		}

		public static async Task<JsonElement> Read(HttpResponseMessage response, HttpStatusCode status) {
			Assert.Equal(status, response.StatusCode);
			return JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
		}

		public const string Json = "{\"claim\":\"C-1\"}";

		public static Task Get(RequestBase request, string path, string query) {
			return Expect(request, "GET", path, query, "");
		}

		public static Task Post(RequestBase request, string path) {
			return Expect(request.CreateJsonBody(Json), "POST", path, "", Json);
		}

		// Signs the request in and asserts what the stand-in says it received; query is its names and values as "name=value&...".
		private static async Task Expect(RequestBase request, string method, string path, string query, string body) {
			var received = await Read(await request.CreateRequestHeader(await SignedIn).RequestApi(), HttpStatusCode.OK);
			Assert.Equal(method, received.GetProperty("method").GetString());
			Assert.Equal("/" + path, received.GetProperty("path").GetString());
			// Compares name=value pairs as the server reports them, with values already decoded,
			// so expected strings hold raw text such as "A & B".
			Assert.Equal(query, string.Join("&", received.GetProperty("query").EnumerateObject().Select(value => value.Name + "=" + value.Value.GetString())));
			Assert.Equal(body, received.GetProperty("body").GetString());
		}

	}
}
