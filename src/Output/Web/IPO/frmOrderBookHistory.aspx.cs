/*
 * Shows the history of one IPO application as a grid under a set of header labels. On the first
 * request Page_Load reads the IPO code and application number from the query string and passes
 * them to BindHistory. BindHistory fetches a dataset from IPOTransaction.GetOrderBookHistory for
 * the logged-in user, fills the labels from the first row and binds the grid. While each row is
 * bound, the row handler turns the bid status code into words and shows columns 7 to 9 with two
 * decimals. Every handler catches its exceptions and writes them to ErrorLog instead of showing
 * them.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using FTWebControl;
using FT;
using FT.GenericBL;
using FT.IPOBL;

public partial class IPO_frmOrderBookHistory : FT.BasePage
{
    /// <summary>
    /// Zero-based position of the bid status cell in each grid row; the row handler reads and
    /// rewrites only this cell for status text.
    /// </summary>
    private const int iColIndex_BidStatus = 2;

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            if (!Page.IsPostBack)
            {
                // If either query key is missing, Trim is called on null and throws; the catch
                // logs it and the page renders with nothing bound.
                string strIPOCode = Request.QueryString["IPOCode"].Trim();
                string strApplnNo = Request.QueryString["ApplicationNo"].Trim();

                // Binding only when the request is not a postback lets later postbacks reuse the
                // grid and labels from view state.
                BindHistory(strIPOCode, strApplnNo);
            }
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("frmIPOTransactionBook.aspx", "Page_Load", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    protected void grdTransactionBook_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {

            // The checks run one after another on the current cell text, so a later check sees any
            // earlier replacement. No replacement word equals a code, so at most one mapping
            // applies: "CF" becomes "Confirmed". A code with no match is left as it is.
            if (e.Row.Cells[iColIndex_BidStatus].Text.ToString().Trim() == "P")
            {
                (e.Row.Cells[iColIndex_BidStatus].Text) = "Pending";
            }
            if (e.Row.Cells[iColIndex_BidStatus].Text.ToString().Trim() == "M")
            {
                (e.Row.Cells[iColIndex_BidStatus].Text) = "Modified";
            }
            if (e.Row.Cells[iColIndex_BidStatus].Text.ToString().Trim() == "CF")
            {
                (e.Row.Cells[iColIndex_BidStatus].Text) = "Confirmed";
            }
            if (e.Row.Cells[iColIndex_BidStatus].Text.ToString().Trim() == "C")
            {
                (e.Row.Cells[iColIndex_BidStatus].Text) = "Cancelled";
            }
            if (e.Row.Cells[iColIndex_BidStatus].Text.ToString().Trim() == "REJ")
            {
                (e.Row.Cells[iColIndex_BidStatus].Text) = "Rejected";
            }
            if (e.Row.Cells[iColIndex_BidStatus].Text.ToString().Trim() == "RR")
            {
                (e.Row.Cells[iColIndex_BidStatus].Text) = "Revision Request";
            }
            if (e.Row.Cells[iColIndex_BidStatus].Text.ToString().Trim() == "CR")
            {
                (e.Row.Cells[iColIndex_BidStatus].Text) = "Cancellation Request";
            }
            if (e.Row.Cells[iColIndex_BidStatus].Text.ToString().Trim() == "UC")
            {
                (e.Row.Cells[iColIndex_BidStatus].Text) = "User Cancelled";
            }
            if (e.Row.Cells[iColIndex_BidStatus].Text.ToString().Trim() == "AC")
            {
                (e.Row.Cells[iColIndex_BidStatus].Text) = "Admin Cancelled";
            }
            if (e.Row.Cells[iColIndex_BidStatus].Text.ToString().Trim() == "EC")
            {
                (e.Row.Cells[iColIndex_BidStatus].Text) = "Exchange Cancelled";
            }
            if (e.Row.Cells[iColIndex_BidStatus].Text.ToString().Trim() == "RREJ")
            {
                (e.Row.Cells[iColIndex_BidStatus].Text) = "Revision Rejected";
            }
            if (e.Row.Cells[iColIndex_BidStatus].Text.ToString().Trim() == "CREJ")
            {
                (e.Row.Cells[iColIndex_BidStatus].Text) = "Cancellation Rejected";
            }
            if (e.Row.Cells[iColIndex_BidStatus].Text.ToString().Trim() == "PIR")
            {
                (e.Row.Cells[iColIndex_BidStatus].Text) = "Post Issues Rejection";
            }
            if (e.Row.Cells[iColIndex_BidStatus].Text.ToString().Trim() == "PIMR")
            {
                (e.Row.Cells[iColIndex_BidStatus].Text) = "PI Modification Request";
            }
            if (e.Row.Cells[iColIndex_BidStatus].Text.ToString().Trim() == "PIM")
            {
                (e.Row.Cells[iColIndex_BidStatus].Text) = "PI Modified";
            }

            // Columns 7, 8 and 9 are parsed with the current culture and written back with two
            // decimals, so "12.5" becomes "12.50". Text that does not parse throws, which skips
            // the remaining columns for that row and logs the error.
            Double doubleValue = 0.00;
            if (e.Row.Cells[7].Text.Length > 0)
            {
                doubleValue = Convert.ToDouble(e.Row.Cells[7].Text);
                (e.Row.Cells[7].Text) = (doubleValue.ToString("0.00"));
            }
            if (e.Row.Cells[8].Text.Length > 0)
            {
                doubleValue = Convert.ToDouble(e.Row.Cells[8].Text);
                (e.Row.Cells[8].Text) = (doubleValue.ToString("0.00"));
            }
            if (e.Row.Cells[9].Text.Length > 0)
            {
                doubleValue = Convert.ToDouble(e.Row.Cells[9].Text);
                (e.Row.Cells[9].Text) = (doubleValue.ToString("0.00"));
            }
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("frmIPOTransactionBook.aspx", "grdTransactionBook_RowDataBound", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    private void BindHistory(string strIPOCode, string strApplnNo)
    {
        try
        {
            GenericResponse Response;

            // Admin users call the same lookup with a last argument of 0 and all other users with
            // 1; the connection string, user id and group id come from the session user.
            if (GenericConfigManager.IsAdminUser)
            {
                Response = IPOTransaction.GetOrderBookHistory(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString, strIPOCode, strApplnNo, SessionManager.GetLoggedinUser.UserId, SessionManager.GetLoggedinUser.GroupId, 0);
            }
            else
            {
                Response = IPOTransaction.GetOrderBookHistory(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString, strIPOCode, strApplnNo, SessionManager.GetLoggedinUser.UserId, SessionManager.GetLoggedinUser.GroupId, 1);
            }

            // The grid source and labels are set only when the call succeeded and returned a
            // dataset; otherwise the DataBind below binds whatever source the grid already has.
            if ((Response.ResponseDataset != null) && Response.ResponseStatus)
            {
                grdTransactionBook.DataSource = Response.ResponseDataset.Tables[0];
                
                // The header labels take every value from the first row. If the table has no rows,
                // this line throws, so DataBind is skipped and the exception is logged.
                lblApplicationNo.Text = Response.ResponseDataset.Tables[0].Rows[0]["nApplicationNo"].ToString();
                lblBranchId.Text = Response.ResponseDataset.Tables[0].Rows[0]["GroupID"].ToString();
                lblClientId.Text = Response.ResponseDataset.Tables[0].Rows[0]["ClientId"].ToString();
                lblClientName.Text = Response.ResponseDataset.Tables[0].Rows[0]["ClientName"].ToString();
                lblIPOCode.Text = Response.ResponseDataset.Tables[0].Rows[0]["sIPOCode"].ToString();
                lblIPOName.Text = Response.ResponseDataset.Tables[0].Rows[0]["sIPOName"].ToString();
                // Only a trimmed value of "1" is shown as Payment Gateway; any other value,
                // including an empty one, is shown as Cheque.
                if (Response.ResponseDataset.Tables[0].Rows[0]["nPaymentMode"].ToString().Trim() == "1")
                {
                    lblPaymentMode.Text = "Payment Gateway";
                }
                else
                {
                    lblPaymentMode.Text = "Cheque";
                }

            }
            // Binding here fires grdTransactionBook_RowDataBound once per row, which applies the
            // status text and number formats.
            grdTransactionBook.DataBind();
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("frmIPOList.aspx", "BindOrderBook", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        try
        {
            // Passing false lets the request finish without ending the response, so no thread
            // abort reaches the catch below.
            Response.Redirect("frmTransactionBook.aspx", false);
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("frmIPOTransactionBook.aspx", "btnClear_Click", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }
}
