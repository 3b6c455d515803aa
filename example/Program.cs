/*
 * Signs in with the token credentials from the command line, stores the returned token and its
 * type on the header, then looks up a member's PIN with that header and prints the status code and
 * body.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using CalraVo.API.Fendavex.Models;
using CalraVo.API.Fendavex.Models.UriParameters;
using CalraVo.API.Fendavex.Requests;

namespace Example {
	// Signs in, then asks a member's PIN.
	// Arguments: server address, token user, token password, ML user, ML password, last name, first name, birth date.
	public class Program {

		public static async Task Main(string[] args) {
			// The same header object goes to both requests, so the token stored after sign-in
			// reaches the PIN call.
			var header = new RequestHeader { EClaimsURI = args[0], TokenUserName = args[1], TokenPassword = args[2], MLUserName = args[3], MLPassword = args[4] };
			var signIn = await new TokenRequest().CreateRequestHeader(header).RequestApi();
			string answer = await signIn.Content.ReadAsStringAsync();
			if (!signIn.IsSuccessStatusCode) {
				Console.WriteLine("Sign-in failed: " + (int)signIn.StatusCode + " " + answer);
				return;
			}
			using (var token = JsonDocument.Parse(answer)) {
				header.Token = token.RootElement.GetProperty("access_token").GetString();
				header.TokenType = token.RootElement.GetProperty("token_type").GetString();
			}

			// Needs eight arguments; middle name and suffix stay unset and so are sent as empty
			// values.
			var parameter = new MembersPINParameter { MemLastName = args[5], MemFirstName = args[6], MemBirthDate = args[7] };
			var response = await new MembersPinRequest().CreateRequestHeader(header).CreateUriParameters(parameter).RequestApi();
			Console.WriteLine((int)response.StatusCode + " " + await response.Content.ReadAsStringAsync());
		}

	}
}
