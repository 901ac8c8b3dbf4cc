/*
 * Shows one project as a 280x210 card. The page assigns CurProject, which lives in view state, and
 * on the first, non-postback load BindControls copies its name, category, address and description
 * into controls and builds the picture URL. Postbacks do not rebind.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using QuasaLia.WAModel.Common;
using QuasaLia.WAModel.Users;
using QuasaLia.WAModel.Projects;
using QuasaLia.WADAL.Projects;
using QuasaLia.WADAL.Common;
using QuasaLia.WADAL.Users;
using WACommon.Web;
using QuasaLia.WAModel.ViewModels;

public partial class Project_UserControls_ProjectItem280X210 : System.Web.UI.UserControl
{
    public ProjectShowModel CurProject
    {
        set
        {
            this.ViewState["CurProject"]=value;
        }
        get
        {
            if (this.ViewState["CurProject"]==null)
            {
                // When unset, this returns null rather than a default model.
                return null;
            }
            else
            {
                return this.ViewState["CurProject"] as ProjectShowModel;
            }
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            BindControls();
        }
    }
    private void BindControls()
    {
        // CurProject must be set before the first Load, because a null model fails on the next
        // line.
        ProjectShowModel project = CurProject;
        // Same picture naming as the 200x150 cards; the URL is relative to this control's folder.
        imgProject.ImageUrl = "../ProjectPics/" + project.CreationCode + project.CategoryID + project.UserID + "280x210.jpg";
        lblProjectName.Text = project.ProjectName;
        lblCategory.Text = project.Category;
        lblAddress.Text = project.Address;
        lblProjectDescription.Text = project.ProjectDescription;
    }
}
