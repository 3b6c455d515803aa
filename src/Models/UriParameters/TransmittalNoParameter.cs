/*
 * Carries a single RequestType string as a request's URI parameter.
 */
namespace CalraVo.API.Fendavex.Models.UriParameters {
    public class TransmittalNoParameter : UriParameterBase {
        public string RequestType { get; set; }
    }
}
