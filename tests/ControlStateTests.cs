using System;
using System.Web.UI;
using Xunit;

namespace WebControlLibrary1.Tests
{
    public class ControlStateTests
    {
        private class ExposedListing : ApartmentListing
        {
            public void RunInit() { OnInit(EventArgs.Empty); }
            public object Save() { return SaveControlState(); }
            public void Load(object state) { LoadControlState(state); }
        }

        [Fact]
        public void RegistersOnInitAndRoundTripsAllSixValues()
        {
            var page = new Page();
            var first = new ExposedListing
            {
                Apartment = "2BHK",
                Space = "900 sq ft",
                Rent = "1200",
                PetsAllowed = true,
                LeasePeriod = "12 months",
                State = "Texas"
            };
            page.Controls.Add(first);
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
