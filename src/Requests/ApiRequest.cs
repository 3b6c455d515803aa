/*
 * Builds and sends an authenticated call. The resource is a format string whose placeholders are
 * filled, in order, by the URI-escaped strings from Arguments, and the call is a GET unless a JSON
 * body was set, then a POST.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace CalraVo.API.Fendavex.Requests {
	abstract public class ApiRequest : RequestBase {

		#region -- Initializer --

		protected ApiRequest(string resource) {
			_resource = resource;
		}

		private readonly string _resource;

		#endregion

		#region -- Public Async Methods --

		public override async Task<HttpResponseMessage> RequestApi() {
			using (var client = new HttpClient { BaseAddress = new Uri(RequestHeader.EClaimsURI) }) {
				client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(RequestHeader.TokenType, RequestHeader.Token);
				// Escaping keeps '&', '=' and spaces inside one value, e.g. "A & B" becomes
				// "A%20%26%20B"; a null value becomes empty.
				string uri = string.Format(_resource, Arguments.Select(argument => Uri.EscapeDataString(argument ?? "")).ToArray());
				if (JsonBody == null)
					return await client.GetAsync(uri);
				return await client.PostAsync(uri, new StringContent(JsonBody, Encoding.UTF8, "application/json"));
			}
		}

		#endregion

		#region -- Protected Methods --

		protected virtual string[] Arguments {
			get { return ArgumentsAfterML(); }
		}

		/// <summary>
		/// Puts the ML user and password at {0} and {1}, so the given values fill {2} onward.
		/// </summary>
		protected string[] ArgumentsAfterML(params string[] values) {
			return new[] { RequestHeader.MLUserName, RequestHeader.MLPassword }.Concat(values).ToArray();
		}

		#endregion

	}
}
