/*
 * Binds a comment table to repeaterComments and, for each row whose IsProjectOwner column parses
 * as true, sets the class "hover" on that row's itemLi element.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Project_UserControls_CommentList : System.Web.UI.UserControl {
  protected void Page_Load(object sender, EventArgs e) {

  }

  public System.Data.DataTable ListComments {
    set {
      repeaterComments.DataSource = value;
      repeaterComments.DataBind();
    }
  }

  protected void repeaterComments_ItemDataBound(object sender, RepeaterItemEventArgs e) {
    DataRowView drv = e.Item.DataItem as DataRowView;
    // The column's text must read True or False (any case), or bool.Parse throws.
    if (bool.Parse(drv["IsProjectOwner"].ToString())) {
      HtmlControl itemli = (HtmlControl)e.Item.FindControl("itemLi");
      itemli.Attributes.Add("class", "hover");
    }

  }
}
