/*
 * Builds the project page on the first request. It loads the project named by the ProjectID query
 * string and copies it into one ProjectShowModel that the display controls share. It then loads
 * each update with its comments for the update repeater and the comment list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using QuasaLia.WAModel.ViewModels;
using QuasaLia.WAModel.Common;

/// <summary>The project page: Default.aspx?ProjectID=N shows project N through the user controls.</summary>
public partial class _Default : System.Web.UI.Page {
  protected void Page_Load(object sender, EventArgs e) {
    // Postbacks skip all loading.
    if (IsPostBack) {
      return;
    }
    // int.Parse throws when ProjectID is missing or not a number. An unknown ID gives null, which
    // then fails when project.ProjectName is read below.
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
    // One UpdateItem per update; the CommentList gathers the comments on all of them.
    QuasaLia.WADAL.Projects.ProjectUpdate dalUpdate = new QuasaLia.WADAL.Projects.ProjectUpdate();
    List<UpdateViewModel> updates = new List<UpdateViewModel>();
    // Starts with no columns. The first Merge adds the schema of the comment table, so with no
    // updates the comment list gets an empty table with no columns.
    DataTable comments = new DataTable();
    foreach (DataRow row in dalUpdate.GetListByProject(project.ProjectID).Tables[0].Rows) {
      // Each update costs two more queries, so N updates make 1 + 2N queries in all.
      UpdateViewModel update = dalUpdate.GetUpdateView(Convert.ToInt32(row["UpdateID"]));
      updates.Add(update);
      comments.Merge(update.Comments);
    }
    repeaterUpdates.DataSource = updates;
    repeaterUpdates.DataBind();
    commentList.ListComments = comments;
  }
}
