using System;
using QuasaLia.WAModel.Common;

/// <summary>The project page: Default.aspx?ProjectID=N shows project N through the user controls.</summary>
public partial class _Default : System.Web.UI.Page {
  protected void Page_Load(object sender, EventArgs e) {
    if (IsPostBack) {
      return;
    }
    QuasaLia.WAModel.Projects.Project project = new QuasaLia.WADAL.Projects.Project().GetModel(int.Parse(Request.QueryString["ProjectID"]));
    projectTitle.Project = project;
    ProjectShowModel show = new ProjectShowModel() {
      ProjectName = project.ProjectName, Category = project.CategoryDesc,
      Address = new QuasaLia.WADAL.Common.Location().GetLocationByCityID(project.CityCode),
      ProjectDescription = project.ProjectDescription, TotalBackPercentage = project.TotalBackPercentage,
      CreationCode = project.CreationCode, CategoryID = project.CategoryID, UserID = project.UserID
    };
    hotIndex.Project = show;
    hotDiscover.Project = show;
    recommandedIndex.Project = show;
    recommandedDiscover.Project = show;
    succeedIndex.Project = show;
    succeedDiscover.Project = show;
    projectItem.CurProject = show;
  }
}
