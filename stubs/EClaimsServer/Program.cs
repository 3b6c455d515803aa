// Stand-in for PhilHealth's eClaims and the FendavexPH web API, which can't be had here.
// It signs in the one user given by --TokenUserName and --TokenPassword at POST /token, and answers
// every /api/... call that carries a token it issued with what that call sent: method, path, query and body.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net.Http.Headers;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace EClaimsServer {
	public class Program {

		public static WebApplication Build(string[] args) {
			var app = WebApplication.CreateBuilder(args).Build();
			var tokens = new ConcurrentDictionary<string, bool>();

			app.MapPost("/token", async (HttpRequest request) => {
				var form = await request.ReadFormAsync();
				if (form["grant_type"] != "password" || form["username"] != app.Configuration["TokenUserName"]
					|| form["password"] != app.Configuration["TokenPassword"])
					return Results.BadRequest(new { error = "invalid_grant" });
				var token = Guid.NewGuid().ToString("N");
				tokens[token] = true;
				return Results.Ok(new { access_token = token, token_type = "bearer" });
			});

			app.Map("/api/{**path}", async (HttpRequest request) => {
				if (!AuthenticationHeaderValue.TryParse(request.Headers.Authorization, out var authorization)
					|| !authorization.Scheme.Equals("bearer", StringComparison.OrdinalIgnoreCase)
					|| authorization.Parameter == null || !tokens.ContainsKey(authorization.Parameter))
					return Results.Unauthorized();
				return Results.Ok(new {
					method = request.Method,
					path = request.Path.Value,
					query = request.Query.ToDictionary(q => q.Key, q => q.Value.ToString()),
					body = await new StreamReader(request.Body).ReadToEndAsync()
				});
			});

			return app;
		}

		public static void Main(string[] args) {
			Build(args).Run();
		}

	}
}
