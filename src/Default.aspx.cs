using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;

namespace Day17___DataSet_to_XML
{
    public class Default : System.Web.UI.Page
    {
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Create a dataset from our file
            DataSet ds = new DataSet();
            // The schema is inferred from the file itself. A file with no row elements yields no
            // table, and nothing is written.
            ds.ReadXml(Server.MapPath(@"~\App_Data\messages.xml"));
            if (ds.Tables.Count == 0) return;

            // Iterate over the collection of Rows on our Table
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // For each Row, assume it has the relevant information
                LiteralControl lc = new LiteralControl();
                // The recipient and sender are read by column name, but the message text is read
                // by position, so it depends on the inferred column order.
                lc.Text = String.Format(@"Message to {0} from {1} reads '{2}'<br />", HttpUtility.HtmlEncode(row["to"]), HttpUtility.HtmlEncode(row["from"]), HttpUtility.HtmlEncode(row[2]));

                // Add our control to the page
                form1.Controls.Add(lc);
            }
        }
    }
}
