/*
 * A request is set up by chaining CreateRequestHeader, CreateJsonBody and CreateUriParameters,
 * each storing its argument and returning the same instance, and is then sent through the
 * subclass's RequestApi. Any Create call that is skipped leaves its value null, and repeating one
 * overwrites the earlier value.
 */
using System.Net.Http;
using System.Threading.Tasks;
using CalraVo.API.Fendavex.Models;

namespace CalraVo.API.Fendavex {
	abstract public class RequestBase {

		#region -- Initializer --

		protected RequestBase() {
		}

		private RequestHeader _requestHeader;
		private string _jsonBody;
		private UriParameterBase _uriParameter;

		#endregion

		#region -- Public Async Methods --
		abstract public Task<HttpResponseMessage> RequestApi();

		#endregion
		#region -- Public Methods --
		public RequestBase CreateRequestHeader(RequestHeader parameter) {
			_requestHeader = parameter;
			return this;
		}

		public RequestBase CreateJsonBody(string jsonBody) {
			_jsonBody = jsonBody;
            return this;
		}

		public RequestBase CreateUriParameters(UriParameterBase uriParameters) {
			_uriParameter = uriParameters;
			return this;
		}

		#endregion

		#region -- Protected Methods --

		protected RequestHeader RequestHeader {
			get { return _requestHeader; }
		}

		protected string JsonBody {
			get { return _jsonBody; }
		}

		/// <summary>
		/// The base type has no members, so a subclass must cast this to its concrete parameter
		/// class to read any field.
		/// </summary>
		protected UriParameterBase UriParameter {
			get { return _uriParameter; }
		}

		#endregion

	}
}
