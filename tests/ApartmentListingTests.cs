using System.IO;
using System.Web.UI;
using WebControlLibrary1;
using Xunit;

namespace WebControlLibrary1.Tests
{
    public class ApartmentListingTests
    {
        [Fact]
        public void RendersEachValueAfterItsLabel()
        {
            var listing = new ApartmentListing
            {
                Apartment = "2BHK",
                Space = "900 sq ft",
                Rent = "1200",
                PetsAllowed = true,
                LeasePeriod = "12 months",
                State = "Texas"
            };
            var text = new StringWriter();
            listing.RenderControl(new HtmlTextWriter(text));
            string html = text.ToString().Replace("\r", "").Replace("\n", "").Replace("\t", "");

            Assert.Contains("<td>ApartmentType: </td><td>2BHK</td>", html);
            Assert.Contains("<td>Rent: </td><td>1200</td>", html);
            Assert.Contains("<td>Pets Allowed:     </td><td>True</td>", html);
            Assert.Contains("<td>Lease Period: </td><td>12 months</td>", html);
            Assert.Contains("<td>State: </td><td>Texas</td>", html);
        }
    }
}
