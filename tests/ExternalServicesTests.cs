using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using WELRETRO.Shared.Models.New.Request.ZalreRo;
using WELRETRO.Shared.Models.Response;
using WELRETRO.Shared.ProjectFunctions.ZalreRoMobile;
using Xunit;
using Mobile = WELRETRO.Shared.ProjectFunctions.ZalreRoMobile.ZalreRoMobileCommonFunctions;
using Status = WELRETRO.Shared.Models.Common.Components.ServiceStatus;
using ZalreRo = WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions.ZalreRoCommonFunctions;

namespace EnterpriseApplications.Tests
{
    /// <summary>
    /// 007 jobs that call the BP Logix form service, geocoding and OneSignal, here the stand-in of
    /// stubs/web-services on https://127.0.0.1:8443.
    /// </summary>
    [Collection("Portal database")]
    public class ExternalServicesTests : PortalData
    {
        /// <summary>
        /// The trailing slash matters: the relative paths below such as "forms/" and
        /// "notifications" resolve under it.
        /// </summary>
        const string Services = "https://127.0.0.1:8443/";
        /// <summary>
        /// One static client is reused across all tests in the class.
        /// </summary>
        static readonly HttpClient stand_in = new HttpClient { BaseAddress = new Uri(Services) };

        /// <summary>
        /// C# runs the `PortalData` constructor before this body, so the data is reloaded before
        /// the URLs are set. Because xUnit builds a new instance per test, a setting changed inside
        /// a test is restored before the next one.
        /// </summary>
        public ExternalServicesTests()
        {
            ConfigurationManager.AppSettings["BPLogixFormServiceURL"] = Services + "wsForm";
            ConfigurationManager.AppSettings["GoogleMapLink"] = Services + "maps/api/geocode/xml?sensor=false";
            ConfigurationManager.AppSettings["GoogleMapKey"] = "map-key";
            ConfigurationManager.AppSettings["AppNotificationOneSignalURL"] = Services + "notifications?c=push";
            ConfigurationManager.AppSettings["AppNotificationOneSignalAPIKey"] = "push-key";
            ConfigurationManager.AppSettings["AppNotificationOneSignalAppID"] = "app-1";
        }

        /// <summary>
        /// The line-item id is the first 15 characters of the quote number plus "901". For quote
        /// "0120030000ABCDEF12" that gives "0120030000ABCDE901", also 18 characters. The corp, loc
        /// and staff ids match the seeded office 12-3.
        /// </summary>
        static SyncElectronicQuoteRequest Quote(string quoteNo) => new SyncElectronicQuoteRequest
        {
            QuoteFormId = "QUOTE_FORM", QuoteNo = quoteNo, CorpCode = "12", LocCode = "3", LocationStaffId = "012003000000000099",
            QuoteDate = "2024-06-01", QuoteDesc = "Summer crew", CustomerNo = "012003000000000001", CustomerContactId = "012003000000000011",
            ContactFirstName = "Ann", ContactLastName = "Lee", ContactTitle = "Buyer", ContactEmail = "ann@globex.test",
            SyncElectronicQuoteLineItemList = new List<SyncElectronicQuoteLineItem> { new SyncElectronicQuoteLineItem { QuoteLineItemId = quoteNo.Substring(0, 15) + "901", Position = "Picker", JobDescription = "Night", AlternativeBillRateAmt = "25.5", PayRateAmt = "17", AlternativeMarkupPct = "50" } }
        };

        [Fact]
        public void ElectronicQuoteIsSentThroughAFormCancelledAndImported()
        {
            // Ten fixed digits plus 8 uppercase hex characters make a unique 18-character quote
            // number for each run.
            var quoteNo = "0120030000" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            var synced = ZalreRo.SyncElectronicQuote(Quote(quoteNo));

            Assert.Equal("S", synced.ResponseCode);
            var instance = Assert.Single(synced.ResponseObjectList).BPMFormInstanceId;
            // The form service records each form it receives under the instance id it returned, so
            // the fields actually sent can be checked.
            var fields = JObject.Parse(stand_in.GetStringAsync("forms/" + instance).Result);
            Assert.Equal(("QUOTE_FORM", quoteNo), ((string)fields["formId"], (string)fields["QUOTE_NO"]));
            // `Scalar` returns the first column of the first row as a string. The bill rate sent
            // as "25.5" must come back from the database as "25.50".
            Assert.Equal("Summer crew|Ann|Picker|25.50", Scalar("select q.quote_desc || '|' || q.first_name || '|' || i.position || '|' || i.alternative_bill_rate_amt from quotes_r q join quote_line_item_r i on i.quote_no = q.quote_no where q.quote_no = ?", quoteNo));
            // A freshly synced quote has an active form row that is not yet submitted, linked to
            // the returned instance id.
            Assert.Equal(instance + "|Y|N", Scalar("select landing_form_instance_id || '|' || active_ind || '|' || submitted from bpm_forms where entity_id = ?", quoteNo));

            // A second sync of an unsubmitted quote keeps its form.
            Assert.Equal(instance, Assert.Single(ZalreRo.SyncElectronicQuote(Quote(quoteNo)).ResponseObjectList).BPMFormInstanceId);

            // Submission is simulated directly in the database, which is the state that
            // `GetElectronicQuotes` picks up.
            Database.Run("update bpm_forms set submitted = 'Y', submitted_on = now() where entity_id = ?", quoteNo);
            var pending = Assert.Single(ZalreRo.GetElectronicQuotes(new SyncElectronicQuoteRequest { CorpCode = "12", LocCode = "3", QuoteNo = quoteNo }).ResponseObjectList);
            Assert.Equal((quoteNo, instance), (pending.QuoteNo, pending.FormInstanceId));

            // After a quote is marked imported it no longer appears among pending quotes, and the
            // list comes back null rather than empty.
            Assert.Equal("S", ZalreRo.MarkQuoteImported(new SyncElectronicQuoteRequest { QuoteNo = quoteNo, LocationStaffId = "012003000000000099" }).ResponseCode);
            Assert.Null(ZalreRo.GetElectronicQuotes(new SyncElectronicQuoteRequest { CorpCode = "12", LocCode = "3", QuoteNo = quoteNo }).ResponseObjectList);

            // A submitted quote is not cancelled; its form comes back as it is.
            Assert.Equal("Y", Assert.Single(ZalreRo.CancelElectronicQuote(Quote(quoteNo)).ResponseObjectList).HoursSubmitted);
            // Both flags are cleared so that the cancel below is allowed and sets the form
            // inactive.
            Database.Run("update bpm_forms set submitted = 'N', imported = 'N' where entity_id = ?", quoteNo);
            Assert.Equal("S", ZalreRo.CancelElectronicQuote(Quote(quoteNo)).ResponseCode);
            Assert.Equal("N", Scalar("select active_ind from bpm_forms where entity_id = ?", quoteNo));

            // A quote on record for another customer is sent again through a new form.
            var moved = "0120030000" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            // The request still names customer ...001, so after the stored row is moved to
            // customer ...002 the record no longer matches, and the next sync must return a
            // different form instance.
            var first = Assert.Single(ZalreRo.SyncElectronicQuote(Quote(moved)).ResponseObjectList).BPMFormInstanceId;
            Database.Run("update quotes_r set customer_no = '012003000000000002' where quote_no = ?", moved);
            Assert.NotEqual(first, Assert.Single(ZalreRo.SyncElectronicQuote(Quote(moved)).ResponseObjectList).BPMFormInstanceId);
        }

        [Fact]
        public void AddressesAreGeocodedAndJobLocationsSortedByDistance()
        {
            // Each place is registered with the geocode service under the exact address string the
            // lookup is expected to send: city and state, or street, city, state and postal code,
            // joined by commas without spaces.
            foreach (var (address, lat, lng) in new[] { ("Dallas,TX", "32.78", "-96.80"), ("75001", "32.96", "-96.84"), ("1 Main St,Austin,TX,78701", "30.27", "-97.74"), ("Dock #4,TX", "32.70", "-96.90") })
                stand_in.PostAsync("geocode/places", new StringContent(new JObject { ["address"] = address, ["lat"] = lat, ["lng"] = lng }.ToString())).Wait();

            // Coordinates come back as "lat,lng", and `Address` echoes the string that was looked
            // up.
            var dallas = ZalreRo.GetAddressInfo(new GetAddressInfoRequest { city = "Dallas", state = "TX" });
            Assert.Equal((Status.Success, "32.78,-96.80", "Dallas,TX"), (dallas.ResponseCode, dallas.LatLong, dallas.Address));
            var unknown = ZalreRo.GetAddressInfo(new GetAddressInfoRequest { city = "Nowhere", state = "ZZ" });
            Assert.Equal(Status.Failure, unknown.ResponseCode);
            // An unknown place fails with a message starting with the geocoder's status text.
            Assert.StartsWith("ZERO_RESULTS", unknown.ErrorMessage);
            Assert.Equal("Address cannot be blank", ZalreRo.GetAddressInfo(new GetAddressInfoRequest()).ErrorMessage);
            // An address containing "#" must still reach the service intact, since only the
            // unencoded "Dock #4,TX" was registered.
            Assert.Equal("32.70,-96.90", ZalreRo.GetAddressInfo(new GetAddressInfoRequest { address = "Dock #4", state = "TX" }).LatLong);

            string asked = null;
            // This is passed as the distance source. It records the origin and destinations it was
            // asked for and answers 195.4 miles for a destination starting with "30.27" and 12.5
            // for any other, one entry per ';'-separated destination in order.
            DistanceMatrixResponse Distances(WELRETRO.Shared.Models.Request.GetGeoLocationDetailsRequest _, string origin, string destinations)
            {
                asked = origin + "|" + destinations;
                return new DistanceMatrixResponse { DistanceMatrix = destinations.Split(';').Select(d => new DistanceMatrixResponse.DistanceResponse { DrivingDistanceMiles = d.StartsWith("30.27") ? "195.4" : "12.5" }).ToList() };
            }
            var sorted = ZalreRo.SortJobLocations(new SortJobLocationListRequest
            {
                Origin = "Dallas,TX", OriginTypeInd = SortJobLocationListRequest.OriginType.City,
                LocationList = new List<SortJobLocationListRequest.JobLocationDetail>
                {
                    new() { ID = "austin", Address = "1 Main St", City = "Austin", State = "TX", PostalCode = "78701" },
                    new() { ID = "plano", Latitude = "33.02", Longitude = "-96.70" },
                    new() { ID = "unknown" },
                    new() { ID = "lost", City = "Nowhere", State = "ZZ" }
                }
            }, Distances);

            // Only located sites are sent. Austin is geocoded from its address parts and Plano
            // uses its own coordinates, while the site with no address and the one that cannot be
            // geocoded are left out.
            Assert.Equal("32.78,-96.80|30.27,-97.74;33.02,-96.70", asked);
            // Located sites come first in ascending distance. Unlocated ones follow in their
            // original order, with no distance and `IsSorted` false.
            Assert.Equal(new[] { ("plano", "12.5", true), ("austin", "195.4", true), ("unknown", null, false), ("lost", null, false) }, sorted.SortedLocationList.Select(x => (x.ID, x.Distance, x.IsSorted)));
            // An origin postal code that was never registered makes the whole call fail with
            // `Error`.
            Assert.Equal(Status.Error, ZalreRo.SortJobLocations(new SortJobLocationListRequest { Origin = "99999", OriginTypeInd = SortJobLocationListRequest.OriginType.PostalCode, LocationList = new() }, Distances).ResponseCode);
            // Located sites whose distances cannot be had make the call fail rather than vanish.
            Assert.Equal(Status.Error, ZalreRo.SortJobLocations(new SortJobLocationListRequest { Origin = "32.78,-96.80", OriginTypeInd = SortJobLocationListRequest.OriginType.Coordinates, LocationList = new() { new() { ID = "plano", Latitude = "33.02", Longitude = "-96.70" } } }, (_, _, _) => null).ResponseCode);
        }

        [Fact]
        public void MobilePushGoesToTheAudienceTag()
        {
            // For a corp-loc audience ("L"), "12-3" is split into corp 12 and loc 3, and
            // production adds the "_prod" suffix to the tag. Overriding business hours lets the
            // send go out at any time of day.
            var sent = Mobile.SendZalreRoMobileNotification(new Mobile.ZalreRoMobileNotificationRequest { IsProduction = "Y", Title = "Shift", Message = "Filled " + Guid.NewGuid(), AudienceType = "L", AudienceValue = "12-3", OverrideBusinessHours = "Y", SecurityIcon = "wo", ArgumentString = "a=1" });

            Assert.Equal("S", sent.ResponseCode);
            var details = Assert.Single(sent.ResponseObjectList);
            Assert.Equal(("12", "3", "12-3_prod"), (details.CorpCode, details.LocCode, details.AudienceValue));
            // The notification service keeps every push it receives, so the one sent here is found
            // by the id that came back.
            var push = JArray.Parse(stand_in.GetStringAsync("notifications").Result).Single(x => (string)x["id"] == details.OneSignalNotificationId);
            // The push filters on the "corp-loc" key with the suffixed tag, and the security icon
            // travels in the data field "pr".
            Assert.Equal(("app-1", "corp-loc", "12-3_prod", "wo"), ((string)push["app_id"], (string)push["filters"][0]["key"], (string)push["filters"][0]["value"], (string)push["data"]["pr"]));

            // For a staff audience ("S") the tag is the staff id plus "_qa" outside production,
            // and the corp is looked up from the staff record.
            var staff = Mobile.SendZalreRoMobileNotification(new Mobile.ZalreRoMobileNotificationRequest { IsProduction = "N", Title = "Shift", Message = "x", AudienceType = "S", AudienceValue = "012003000000000099", OverrideBusinessHours = "Y" });
            Assert.Equal(("S", "012003000000000099_qa", "12"), (staff.ResponseCode, staff.ResponseObjectList[0].AudienceValue, staff.ResponseObjectList[0].CorpCode));
        }

        [Fact]
        public void MobilePushIsRefusedOutsideItsRules()
        {
            // Business hours are not overridden unless a caller asks, so each case here is judged
            // by the hours rules as well.
            Mobile.ZalreRoMobileNotificationResult Send(string type, string value, string overrideHours = "N") =>
                Mobile.SendZalreRoMobileNotification(new Mobile.ZalreRoMobileNotificationRequest { Title = "t", Message = "m", AudienceType = type, AudienceValue = value, OverrideBusinessHours = overrideHours });

            // Without a hyphen, "123" cannot be split into corp and loc.
            Assert.StartsWith("Invalid corp-loc format", Send("L", "123").ErrorDescription);
            Assert.StartsWith("Could not retrieve corp-loc", Send("S", "no-such-staff").ErrorDescription);
            Assert.StartsWith("Invalid audience type", Send("X", "12-3").ErrorDescription);
            // The Austin office has no business hours, so it is never open.
            Assert.StartsWith("Outside business hours for 12-4", Send("L", "12-4").ErrorDescription);
            // An empty app id makes the notification service reject the request, and the error
            // text carries the HTTP status name. The constructor sets the id again before the next
            // test.
            ConfigurationManager.AppSettings["AppNotificationOneSignalAppID"] = "";
            Assert.StartsWith("OneSignal API error: BadRequest", Send("L", "12-3", "Y").ErrorDescription);
        }
    }
}
