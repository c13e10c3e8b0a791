/*
 * The stand-in's geo routes: reverse geocoding, a place by id, nearby places and place search,
 * all answered from the store's table of places.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace TwitterApi
{
    public partial class TwitterApiServer
    {
        [Route("GET", "1/geo/reverse_geocode.xml")]
        private ApiResponse ReverseGeocode(ApiRequest request)
        {
            double? lat = GeoCoordinate(request, "lat");
            double? lng = GeoCoordinate(request, "long");

            if (lat == null || lng == null)
            {
                throw new ApiException(HttpStatusCode.BadRequest, "lat and long are required.");
            }

            int rank = Math.Max(0, Place.RankOf(request["granularity"]));

            return Places(request, Store.Places
                .Where(p => p.Contains(lat.Value, lng.Value) && p.Rank >= rank)
                .OrderBy(p => p.Rank));
        }

        [Route("GET", "1/geo/id/{id}.xml")]
        private ApiResponse PlaceById(ApiRequest request)
        {
            return ApiResponse.Xml(Store.FindPlace(request["id"]).ToXml());
        }

        [Route("GET", "1/geo/nearby_places.xml")]
        [Route("GET", "1/geo/search.xml")]
        private ApiResponse SearchPlaces(ApiRequest request)
        {
            double? lat = GeoCoordinate(request, "lat");
            double? lng = GeoCoordinate(request, "long");
            string name = request["query"];
            string within = request["contained_within"];
            int rank = Place.RankOf(request["granularity"]);

            IEnumerable<Place> places = Store.Places.Where(p =>
                (name == null || p.Name.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0) &&
                (within == null || p.LiesIn(within)) &&
                (rank < 0 || p.Rank == rank));

            if (lat != null && lng != null)
            {
                places = places.OrderBy(p => p.Contains(lat.Value, lng.Value) ? 0 : 1).ThenBy(p => p.DistanceTo(lat.Value, lng.Value));
            }

            return Places(request, places);
        }

        /// <summary>
        /// A list of places, at most max_results (20 if not given)
        /// </summary>
        private ApiResponse Places(ApiRequest request, IEnumerable<Place> places)
        {
            int max;

            if (!int.TryParse(request["max_results"], out max))
            {
                max = 20;
            }

            lock (Store)
            {
                return ApiResponse.Xml(new XElement("places",
                    new XAttribute("type", "array"),
                    places.Take(max).Select(p => p.ToXml())));
            }
        }

        private static double? GeoCoordinate(ApiRequest request, string name)
        {
            double value;

            if (request[name] == null)
            {
                return null;
            }

            if (!double.TryParse(request[name], NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                throw new ApiException(HttpStatusCode.BadRequest, "Invalid " + name + ".");
            }

            return value;
        }
    }
}
