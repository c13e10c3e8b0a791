/*
 * The stand-in's legal pages (REST API v1): its privacy policy and terms of service, which are
 * fixed pages of the service.
 */
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class TwitterApiServer
    {
        [Route("GET", "1/legal/privacy.xml")]
        private ApiResponse LegalPrivacy(ApiRequest request)
        {
            return ApiResponse.Xml(new XElement("privacy", "This stand-in keeps what it is sent in memory only, and forgets it all when it stops."));
        }

        [Route("GET", "1/legal/tos.xml")]
        private ApiResponse LegalTermsOfService(ApiRequest request)
        {
            return ApiResponse.Xml(new XElement("tos", "This stand-in is for tests only; it comes with no promises."));
        }
    }
}
