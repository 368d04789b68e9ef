/*
 * Resolves a request's origin and a list of job sites to "lat,long" strings. It then asks the
 * caller-supplied distance function for driving distances from the origin to every located site.
 * The result lists the located sites nearest first, followed by the sites that could not be
 * located. Sites without a latitude are geocoded through GetAddressInfo, and a failed lookup marks
 * that site unsorted instead of ending the call. An exception anywhere returns an Error response
 * rather than throwing.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System;
using WELRETRO.Shared.Models.New.Request.ZalreRo;
using WELRETRO.Shared.Models.New.Response.ZalreRo;
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions
{
    public static partial class ZalreRoCommonFunctions
    {
        /// <summary>
        /// distanceMatrixFunc is called with a null request, the origin and the destinations joined
        /// by ';'. Its DistanceMatrix entries are matched to the destinations by position, so entry
        /// i must belong to the i-th destination passed in.
        /// </summary>
        public static SortJobLocationListResponse SortJobLocations(SortJobLocationListRequest request, Func<GetGeoLocationDetailsRequest, string, string, DistanceMatrixResponse> distanceMatrixFunc)
        {
            try
            {
                SortJobLocationListResponse response = new SortJobLocationListResponse()
                {
                    ResponseCode = Shared.Models.Common.Components.ServiceStatus.Success,
                    SortedLocationList = new List<SortJobLocationListResponse.SortedJobLocationDetail>()
                };

                // If OriginTypeInd matches none of the cases below, origin stays empty and is
                // still passed to the distance function.
                string origin = "";

                switch (request.OriginTypeInd)
                {
                    case SortJobLocationListRequest.OriginType.Coordinates:
                        // A Coordinates origin is passed through unchanged, so it must already be
                        // in "lat,long" form.
                        origin = request.Origin;
                        break;
                    case SortJobLocationListRequest.OriginType.PostalCode:
                        var originInfo = GetAddressInfo(new GetAddressInfoRequest { postalcode = request.Origin });
                        if (string.IsNullOrWhiteSpace(originInfo?.LatLong))
                            return new SortJobLocationListResponse { ResponseCode = Shared.Models.Common.Components.ServiceStatus.Error, ErrorMessage = originInfo.ErrorMessage };
                        origin = originInfo.LatLong;
                        break;
                    case SortJobLocationListRequest.OriginType.City:
                        // A City origin is written "City,State", so "Austin,TX" gives city Austin
                        // and state TX. Without a comma the [1] index throws, and the outer catch
                        // returns Error.
                        var originInfo2 = GetAddressInfo(new GetAddressInfoRequest { city = request.Origin.Split(',')[0], state = request.Origin.Split(',')[1] });
                        if (string.IsNullOrWhiteSpace(originInfo2?.LatLong))
                            return new SortJobLocationListResponse { ResponseCode = Shared.Models.Common.Components.ServiceStatus.Error, ErrorMessage = originInfo2.ErrorMessage };
                        origin = originInfo2.LatLong;
                        break;
                }

                List<dynamic> locationLatLongList = new List<dynamic>();

                foreach (var location in request.LocationList)
                {
                    // Starts from the supplied coordinates, e.g. "30.2" and "-97.7" give
                    // "30.2,-97.7". When Latitude is blank, this is replaced by a lookup result or
                    // by null.
                    GetAddressInfoResponse destinationInfo = new GetAddressInfoResponse { LatLong = location.Latitude+","+ location.Longitude };
                    if (string.IsNullOrWhiteSpace(location.Latitude))
                    {
                        try
                        {
                            if (!string.IsNullOrWhiteSpace(location.PostalCode) || !string.IsNullOrWhiteSpace(location.City))
                            {
                                
                                // Geocoding is tried only when a postal code or a city is present;
                                // a street address and state alone are not looked up.
                                destinationInfo = GetAddressInfo(new GetAddressInfoRequest { address = location.Address, city = location.City, postalcode = location.PostalCode, state = location.State });
                            }
                            else
                            {
                                destinationInfo = null;
                            }
                        }
                        catch
                        {
                            // A lookup that throws is swallowed, so one bad address only leaves
                            // its own site unsorted.
                            destinationInfo = null;
                        }
                    }
                    // The sorted flag records whether the lookup ran and returned a non-empty LatLong.
                    // A lookup that returns an empty LatLong counts as unsorted.
                    locationLatLongList.Add(new { ID = location.ID, latLong = destinationInfo?.LatLong ?? "", Address = destinationInfo?.Address ?? "", sorted = !string.IsNullOrWhiteSpace(destinationInfo?.LatLong) });
                }
                // Only located sites go to the distance call, and their order here fixes the index
                // pairing with DistanceMatrix used below.
                var latLongData = locationLatLongList.Where(x => x.sorted);

                List<dynamic> locationLatLongList_temp = latLongData?.ToList();

                DistanceMatrixResponse distanceMatrixResponse = distanceMatrixFunc(null, origin, string.Join(";", locationLatLongList_temp?.Select(x => x.latLong)));

                // If the distance call returns nothing while there are located sites, the call
                // returns an Error rather than a partial list.
                if ((distanceMatrixResponse?.DistanceMatrix == null || distanceMatrixResponse.DistanceMatrix.Count == 0) && locationLatLongList_temp?.Count > 0)
                    return new SortJobLocationListResponse { ResponseCode = Shared.Models.Common.Components.ServiceStatus.Error, ErrorMessage = "Distance lookup returned no results." };
                if (distanceMatrixResponse?.DistanceMatrix != null && distanceMatrixResponse.DistanceMatrix.Count > 0)
                {
                    // The loop runs over the located sites, not the matrix, so a matrix shorter
                    // than this list throws and ends in the outer catch.
                    for (int i = 0; i < locationLatLongList_temp.Count(); i++)
                    {
                        // Latitude and Longitude come from splitting the stored "lat,long" string
                        // at its comma; Distance is copied from the matching matrix entry.
                        response.SortedLocationList.Add(new SortJobLocationListResponse.SortedJobLocationDetail()
                        {
                            Origin= request.Origin,
                            ID = locationLatLongList_temp[i].ID,
                            Distance = distanceMatrixResponse.DistanceMatrix[i].DrivingDistanceMiles,
                            Address = locationLatLongList_temp[i].Address,
                            Latitude = locationLatLongList_temp[i].latLong.Split(',')[0],
                            Longitude = locationLatLongList_temp[i].latLong.Split(',')[1],
                            IsSorted=true
                        });
                    }
                }
                if (response?.SortedLocationList != null && response.SortedLocationList.Count > 0)
               {
                   // Distances are parsed to double so the order is numeric: "3" comes before
                   // "12.5", although as text "12.5" would sort first. A distance that cannot be
                   // parsed throws into the outer catch.
                   response.SortedLocationList = response.SortedLocationList.OrderBy(x => double.Parse(x.Distance)).ToList();
                }
                // This is the same list object as response.SortedLocationList. The AddRange
                // therefore appends the unlocated sites after the ordered ones, with IsSorted
                // false and no distance or coordinates.
                var unsortedLocationList = response.SortedLocationList;
                unsortedLocationList.AddRange(locationLatLongList.Where(x => !x.sorted).Select(x => new SortJobLocationListResponse.SortedJobLocationDetail()
                {
                    Origin=request.Origin,
                    ID = x.ID,
                    IsSorted = false
                }));

                return response;
            }
            catch (Exception ex)
            {
                // The error text is the innermost exception's message followed directly by the
                // stack trace, with no separator.
                return new SortJobLocationListResponse { ResponseCode = Shared.Models.Common.Components.ServiceStatus.Error, ErrorMessage = (ex.GetBaseException()?.Message ?? ex.Message) + ex.StackTrace };
            }
        }
    }
}
