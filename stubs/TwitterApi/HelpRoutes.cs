/*
 * The stand-in's help test (REST API v1): answers that the service is up, to the query (GET) and
 * to TwitterContext.HelpTest (POST).
 */
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class TwitterApiServer
    {
        [Route("GET", "1/help/test.xml")]
        [Route("POST", "1/help/test.xml")]
        private ApiResponse HelpTest(ApiRequest request)
        {
            return ApiResponse.Xml(new XElement("ok", "true"));
        }
    }
}
