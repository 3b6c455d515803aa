/*
 * Empty abstract base that lets RequestBase hold any parameter model.
 */
namespace CalraVo.API.Fendavex.Models {
    abstract public class UriParameterBase { }
}
