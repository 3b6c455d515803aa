/*
 * Gets a bearer token by posting the token user name and password as an OAuth password-grant form;
 * no Authorization header is sent, since no token exists yet.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace CalraVo.API.Fendavex.Requests {
	public class TokenRequest : RequestBase {

		public override async Task<HttpResponseMessage> RequestApi() {
			using (var client = new HttpClient()) {
				var form = new FormUrlEncodedContent(new Dictionary<string, string> {
					{ "grant_type", "password" },
					{ "username", RequestHeader.TokenUserName },
					{ "password", RequestHeader.TokenPassword }
				});
				return await client.PostAsync(RequestHeader.EClaimsURI + StaticResource.TokenApi, form);
			}
		}

	}
}
