/*
 * Holds a 200x150 card's ProjectShowModel in view state, so the model must be serializable. The
 * setter derives ImagePath from the creation code, category id and user id.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using QuasaLia.WAModel.Common;

public partial class Project_UserControls_Project200X150RECOMMANDED_DISCOVER : System.Web.UI.UserControl {
  public ProjectShowModel Project {
    get {
      if (this.ViewState["Project"] != null) {
        return this.ViewState["Project"] as ProjectShowModel;
      } else {
        // Before any set, this fixed-text model is returned instead of null.
        return new ProjectShowModel() { ProjectName = "test", Category = "category", Address = "address", ProjectDescription = "该项目主要是骗人的和假的，哈，生活和工作。" };
      }
    }
    set {
            value.ImagePath = "../Project/ProjectPics/" + value.CreationCode + value.CategoryID + value.UserID + "200x150.jpg";
            this.ViewState["Project"] = value;
    }
  }

  protected void Page_Load(object sender, EventArgs e) {

  }
}
