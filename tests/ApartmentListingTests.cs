/*
 * Tests the apartment listing control: rendering a filled listing must put each value cell right
 * after its label cell, and after init on a page the listing must require control state and
 * round-trip all six values into a fresh instance.
 */
using System;
using System.IO;
using System.Web.UI;
using Xunit;

namespace WebControlLibrary1.Tests
{
    public class ApartmentListingTests
    {
        /// <summary>
        /// Exposes the protected init and control-state methods to the tests.
        /// </summary>
        private class ExposedListing : ApartmentListing
        {
            public void RunInit() { OnInit(EventArgs.Empty); }
            public object Save() { return SaveControlState(); }
            public void Load(object state) { LoadControlState(state); }
        }

        /// <summary>
        /// Gives both tests the same six values to assert against.
        /// </summary>
        private static T Filled<T>() where T : ApartmentListing, new()
        {
            return new T
            {
                Apartment = "2BHK",
                Space = "900 sq ft",
                Rent = "1200",
                PetsAllowed = true,
                LeasePeriod = "12 months",
                State = "Texas"
            };
        }

        [Fact]
        public void RendersEachValueAfterItsLabel()
        {
            var text = new StringWriter();
            Filled<ApartmentListing>().RenderControl(new HtmlTextWriter(text));
            // Removing line breaks and tabs lets the asserts match cells whatever the writer's
            // indentation.
            string html = text.ToString().Replace("\r", "").Replace("\n", "").Replace("\t", "");

            Assert.Contains("<td>ApartmentType: </td><td>2BHK</td>", html);
            Assert.Contains("<td>Rent: </td><td>1200</td>", html);
            // A true bool renders as "True".
            Assert.Contains("<td>Pets Allowed:     </td><td>True</td>", html);
            Assert.Contains("<td>Lease Period: </td><td>12 months</td>", html);
            Assert.Contains("<td>State: </td><td>Texas</td>", html);
        }

        [Fact]
        public void RegistersOnInitAndRoundTripsAllSixValues()
        {
            var page = new Page();
            var first = Filled<ExposedListing>();
            page.Controls.Add(first);
            // The control joins the page before init, so the page check below can see its
            // registration.
            first.RunInit();
            Assert.True(page.RequiresControlState(first));

            var second = new ExposedListing();
            second.Load(first.Save());
            Assert.Equal("2BHK", second.Apartment);
            Assert.Equal("900 sq ft", second.Space);
            Assert.Equal("1200", second.Rent);
            Assert.True(second.PetsAllowed);
            Assert.Equal("12 months", second.LeasePeriod);
            Assert.Equal("Texas", second.State);
        }
    }
}
