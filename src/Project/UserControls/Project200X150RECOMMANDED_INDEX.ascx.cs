/*
 * Keeps a 200x150 card's project in view state and adds its picture path on set. Reads before any
 * set give a fixed-text model with TotalBackPercentage 100.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using QuasaLia.WAModel.Common;

public partial class Project_UserControls_Project200X150RECOMMANDED_INDEX : System.Web.UI.UserControl {
  public ProjectShowModel Project {
    get {
      if (this.ViewState["Project"] != null) {
        return this.ViewState["Project"] as ProjectShowModel;
      } else {
        return new ProjectShowModel() { ProjectName = "test", Category = "category", Address = "address", ProjectDescription = "该项目主要目的是抓取并挖掘，分析互联网数据，提供给用户个性化的，定制的信息，以方便用户生活和工作。", TotalBackPercentage = 100 };
      }
    }
    set {
            // With CreationCode "x7", CategoryID 2 and UserID 40, the file name becomes
            // x7240200x150.jpg.
            value.ImagePath = "../Project/ProjectPics/" + value.CreationCode + value.CategoryID + value.UserID + "200x150.jpg";
            this.ViewState["Project"] = value;
    }
  }


  protected void Page_Load(object sender, EventArgs e) {

  }
}
