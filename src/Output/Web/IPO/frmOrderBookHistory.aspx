<%@ Page Language="C#" AutoEventWireup="true" CodeFile="frmOrderBookHistory.aspx.cs" Inherits="IPO_frmOrderBookHistory" %>
<html>
<head runat="server">
    <title>Order Book History</title>
</head>
<body>
    <form id="frmOrderBookHistory" runat="server">
        Application No: <asp:Label ID="lblApplicationNo" runat="server" /><br />
        Branch: <asp:Label ID="lblBranchId" runat="server" /><br />
        Client Id: <asp:Label ID="lblClientId" runat="server" /><br />
        Client Name: <asp:Label ID="lblClientName" runat="server" /><br />
        IPO Code: <asp:Label ID="lblIPOCode" runat="server" /><br />
        IPO Name: <asp:Label ID="lblIPOName" runat="server" /><br />
        Payment Mode: <asp:Label ID="lblPaymentMode" runat="server" /><br />
        <asp:GridView ID="grdTransactionBook" runat="server" AutoGenerateColumns="false" OnRowDataBound="grdTransactionBook_RowDataBound">
            <Columns>
                <asp:BoundField DataField="dtModifiedDate" HeaderText="Modified Date" />
                <asp:BoundField DataField="nOrderNo" HeaderText="Order No" />
                <asp:BoundField DataField="sBidStatus" HeaderText="Bid Status" />
                <asp:BoundField DataField="nQuantity" HeaderText="Quantity" />
                <asp:BoundField DataField="sCutOff" HeaderText="Cut Off" />
                <asp:BoundField DataField="sCategory" HeaderText="Category" />
                <asp:BoundField DataField="sModifiedBy" HeaderText="Modified By" />
                <asp:BoundField DataField="nBidPrice" HeaderText="Bid Price" />
                <asp:BoundField DataField="nBidAmount" HeaderText="Bid Amount" />
                <asp:BoundField DataField="nAmountPaid" HeaderText="Amount Paid" />
            </Columns>
        </asp:GridView>
        <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
    </form>
</body>
</html>
