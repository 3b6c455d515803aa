/*
 * Plain settable strings holding a token and its type, a claims URI and three user name and
 * password pairs, handed to a request through CreateRequestHeader.
 */
namespace CalraVo.API.Fendavex.Models {
    public class RequestHeader {

		public string TokenType { get; set; }
        public string Token { get; set; }

        public string EClaimsURI {get;set;}

        public string MLUserName { get; set; }
        public string MLPassword { get; set; }

        public string PHUserName { get; set; }
        public string PHPassword { get; set; }

		public string TokenUserName { get; set; }
        public string TokenPassword { get; set; }

    }
}
