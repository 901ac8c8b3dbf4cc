/*
 * Fills a project's title bar. Assigning Project writes the name, a category link, a place link
 * named from the city code and an owner link from the user record, then keeps only the project id
 * in view state for later requests.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using QuasaLia.WAModel.ViewModels;
using QuasaLia.WAModel.Projects;
using QuasaLia.WAModel.Users;
using QuasaLia.WADAL.Users;
using QuasaLia.WADAL.Common;

public partial class Project_UserControls_ProjectTitle : System.Web.UI.UserControl  {

  #region 从数据源绑定

  /// <summary>
  /// 项目标题中的信息
  /// </summary>
  ///
  public int ProjectID
  {
      get
      {
          if (this.ViewState["ProjectID"]!=null)
          {
              // The id is read back through its text, and 0 means it was never set.
              return int.Parse(this.ViewState["ProjectID"].ToString());
          }
          return 0;
      }
      set
      {
          this.ViewState["ProjectID"] = value;
      }
  }
  private Location locDAL = new Location();
  private QuasaLia.WADAL.Users.User userDAL = new QuasaLia.WADAL.Users.User();

  public Project Project
  {
    set
    {
      lblProjectName.Text = value.ProjectName;
      hylCategoryDesc.Text = value.CategoryDesc;
      hylCategoryDesc.NavigateUrl = "../../Discover/FCategory.aspx?CategoryID=" + value.CategoryID;
      hylCategoryDesc.CssClass = "title_link";

      // The location store turns the city code into a display name, and the code is also passed on
      // the link's query string.
      hylProjectPlace.Text = locDAL.GetLocationByCityID(value.CityCode);
      hylProjectPlace.NavigateUrl = "../../Discover/SCategory.aspx?CityCode=" + value.CityCode;
      hylProjectPlace.CssClass = "title_link";

      // Looks up the owner by UserID to get the nickname and homepage address used in the link.
      QuasaLia.WAModel.Users.User uModel = userDAL.GetModel(value.UserID);
      hylProjectOwnerInTitle.Text = uModel.NickName;
      hylProjectOwnerInTitle.CssClass = "title_link";
      hylProjectOwnerInTitle.NavigateUrl = "../../MyAngels/Index.aspx?adr=" + uModel.HomepageAddress;

      ProjectID = value.ProjectID;
    }
  }

  #endregion

  protected void Page_Load(object sender, EventArgs e) {

  }
}
