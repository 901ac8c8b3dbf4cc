/*
 * Renders one project update with its comments and lets the signed-in user post a comment.
 * UpdateView, set by the page, is kept in view state and drives the project image, the photo and
 * the comment repeater. The user comes from the session key User_Session_key. Posting saves the
 * comment, clears the box and rebinds the list from a fresh load of the update. IsShowUpdate
 * decides whether backer-only updates are visible, and CurrentUserIsBacker accepts either a backer
 * or the project owner.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using QuasaLia.WAModel.Users;
using QuasaLia.WAModel.Common;
using QuasaLia.WAModel.Projects;
using QuasaLia.WAModel.ViewModels;
using QuasaLia.WADAL.Users;
using WACommon.Web;
using QuasaLia.WADAL.Projects;

public partial class Project_UserControls_UpdateItem : System.Web.UI.UserControl
{
    private QuasaLia.WADAL.Projects.UpdateComments dalComment = new QuasaLia.WADAL.Projects.UpdateComments();
    private QuasaLia.WADAL.Projects.Project dalProject = new QuasaLia.WADAL.Projects.Project();
    private ProjectUpdate dalUpdate = new ProjectUpdate();
    private ProjectBack dalBack = new ProjectBack();

    protected void Page_Load(object sender, EventArgs e)
    { }

    #region 属性

    /// <summary>
    /// 指示当前用户是否已投资此项目。
    /// </summary>
    public bool CurrentUserIsBacker
    {
        get
        {
            if (CurrentUser == null)
            {
                return false;
            }
            else
            {
                // Any back record for this project and user means true; failing that, the project
                // owner also counts. UpdateView.ProjectId must hold a value, or .Value throws.
                if (dalBack.GetList("ProjectID=" + UpdateView.ProjectId.Value + " and  UserID=" + CurrentUser.UserId).Tables[0].Rows.Count <= 0)
                {
                    if (dalProject.GetModel(UpdateView.ProjectId.Value).UserID != CurrentUser.UserId)
                    {
                        return false;
                    }
                }
                return true;
            }

        }
    }

    /// <summary>
    /// 当前用户实属
    /// </summary>
    public SysUser CurrentUser
    {
        get
        {
            if (Session["User_Session_key"] == null)
            {
                return null;
            }
            else
            {
                // This also returns null when the session holds something other than a SysUser.
                return Session["User_Session_key"] as SysUser;
            }
        }
    }

    public UpdateViewModel UpdateView
    {
        get
        {
            if (this.ViewState["UpdateView"] != null)
            {
                return this.ViewState["UpdateView"] as UpdateViewModel;
            }
            else
            {
                return new UpdateViewModel();
            }
        }
        set
        {
            this.ViewState["UpdateView"] = value;
            imgProject.ImageUrl = value.ProjectImage;
            // A missing photo falls back to the default image, and otherwise the 40x40 form is
            // used. Both get a leading ../, so the default becomes
            // ../../images/User_Default_220_220.jpg.
            imgUserPhoto.ImageUrl = "../" + (string.IsNullOrEmpty(value.UserPhoto) ? "../images/User_Default_220_220.jpg" : Utility.GetPictureUrl(value.UserPhoto, "40x40"));
            rCommentList.DataSource = value.Comments;
            rCommentList.DataBind();
        }
    }

    #endregion

    #region 提交评论

    /// <summary>
    /// 提交评论
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSubmitComment_Click(object sender, EventArgs e)
    {
        QuasaLia.WAModel.Projects.UpdateComments cModel = new QuasaLia.WAModel.Projects.UpdateComments();
        cModel.CommentContent = txtComment.Text;
        cModel.CreatedTime = DateTime.Now;
        // The comment is flagged as the owner's only when a signed-in user matches the update's
        // ProjectOwnerId.
        if (CurrentUser != null && CurrentUser.UserId == UpdateView.ProjectOwnerId)
        {
            cModel.IsProjectOwner = true;
        }
        else
        {
            cModel.IsProjectOwner = false;
        }
        cModel.UpdateID = UpdateView.UpdateID;
        // Without a session (expired, or never signed in) there is no user to post as, so nothing is saved.
        if (CurrentUser == null)
        {
            return;
        }
        cModel.UserID = CurrentUser.UserId;
        cModel.UserNickName = CurrentUser.DisplayName;
        dalComment.Add(cModel);
        txtComment.Text = string.Empty;
        // The list is reloaded from storage rather than from the cached UpdateView, whose Comments
        // in view state still lack the new comment.
        rCommentList.DataSource = dalUpdate.GetUpdateView(UpdateView.UpdateID).Comments;
        rCommentList.DataBind();

    }

    #endregion

    /// <summary>
    /// 隐藏更新。
    /// </summary>
    /// <param name="update"></param>
    /// <returns></returns>
    public bool IsShowUpdate(UpdateViewModel update)
    {
        // The update starts visible. Only the backer-only branch can hide it, and the owner check
        // below overrides any hide.
        bool result = true;
        //仅投资者可看的更新。
        if (update.OnlyBacker)
        {
            if (CurrentUser != null && CurrentUser.IsAuthenticated)
            {
                // Only back records whose Status is Rewarded or Completed unlock the update.
                if (dalBack.GetModelList("ProjectID=" + update.ProjectId + " AND UserID=" + CurrentUser.UserId + " AND (Status='" + BackStatus.Rewarded + "' or Status='" + BackStatus.Completed + "')").Count <= 0)
                {
                    //如果不是投资者，则不显示。
                    result = false;
                }
            }
            else
            {
                // Users who are not signed in, or not authenticated, never see backer-only
                // updates.
                result = false;
            }
        }
        //只有作者才能查看自己发的！
        if (CurrentUser != null && update.ProjectOwnerId == CurrentUser.UserId)
        {
            // The project's owner always sees the update, even when it is backer-only.
            result = true;
        }
        return result;
    }
}
