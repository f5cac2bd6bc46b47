using System;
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
            // table, and the Tables[0] lookup below then throws.
            ds.ReadXml(Server.MapPath(@"~\App_Data\messages.xml"));

            // Iterate over the collection of Rows on our Table
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // For each Row, assume it has the relevant information
                LiteralControl lc = new LiteralControl();
                // The recipient and sender are read by column name, but the message text is read
                // by position, so it depends on the inferred column order.
                lc.Text = String.Format(@"Message to {0} from {1} reads '{2}'<br />", row["to"], row["from"], row[2]);

                // Add our control to the page
                form1.Controls.Add(lc);
            }
        }
    }
}
