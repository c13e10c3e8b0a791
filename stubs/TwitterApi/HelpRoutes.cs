/*
 * The stand-in's help test (REST API v1): answers that the service is up.
 */
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class TwitterApiServer
    {
        [Route("GET", "1/help/test.xml")]
        private ApiResponse HelpTest(ApiRequest request)
        {
            return ApiResponse.Xml(new XElement("ok", "true"));
        }
    }
}
