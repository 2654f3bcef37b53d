<%@ Page Language="C#" %>
<%@ Register TagPrefix="cc1" Namespace="WebControlLibrary1" Assembly="WebControlLibrary1" %>
<script runat="server">
    void Set_Click(object sender, EventArgs e)
    {
        listing.Apartment = apartment.Text;
        listing.Space = space.Text;
        listing.Rent = rent.Text;
        listing.PetsAllowed = petsAllowed.Checked;
        listing.LeasePeriod = leasePeriod.Text;
        listing.State = state.Text;
    }
</script>
<html>
<head><title>Apartment listing</title></head>
<body>
    <form runat="server">
        Apartment: <asp:TextBox ID="apartment" runat="server" /><br />
        Space: <asp:TextBox ID="space" runat="server" /><br />
        Rent: <asp:TextBox ID="rent" runat="server" /><br />
        Pets allowed: <asp:CheckBox ID="petsAllowed" runat="server" /><br />
        Lease period: <asp:TextBox ID="leasePeriod" runat="server" /><br />
        State: <asp:TextBox ID="state" runat="server" /><br />
        <asp:Button ID="set" runat="server" Text="Set" OnClick="Set_Click" />
        <asp:Button ID="postBack" runat="server" Text="Post back" />
        <cc1:ApartmentListing ID="listing" runat="server" />
    </form>
</body>
</html>
